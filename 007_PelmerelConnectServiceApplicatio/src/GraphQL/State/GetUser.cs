/*
 * Maps GetUser data into a typed user result holding id, email, first name and last name. Create
 * accepts only a GetUserResultInfo, and the mapper requires UserData whose __typename is exactly
 * "User" and whose four fields are all non-null; otherwise it throws. GetUserResultInfo carries
 * the raw UserData with no entity ids and version 0.
 */
#nullable enable
namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class GetUserResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.GetUserResult>, global::StrawberryShake.IOperationResultDataFactory
    {
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType =>
            typeof(global::Pelmerel.Connect.Service.Application.GraphQL.IGetUserResult);

        public global::Pelmerel.Connect.Service.Application.GraphQL.GetUserResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // A null info or any other info type falls through to the ArgumentException; the
            // snapshot is not consulted.
            var typedDataInfo = dataInfo as global::Pelmerel.Connect.Service.Application.GraphQL.State.GetUserResultInfo; if (typedDataInfo != null)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.GetUserResult(
                    MapNonNullableIGetUser_User(typedDataInfo.User));
            }

            throw new global::System.ArgumentException(
                "GetUserResultInfo expected.");
        }

        /// <summary>
        /// UserData is treated as non-nullable, so there is no early return for null.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetUser_User MapNonNullableIGetUser_User(global::Pelmerel.Connect.Service.Application.GraphQL.State.UserData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetUser_User returnValue = null!;

            // Fields are checked in argument order: Id, Email, Firstname, Lastname. The first null
            // throws an ArgumentNullException without a parameter name, so the exception does not
            // say which field was missing. For example, with Email null, Id passes and Firstname
            // and Lastname are never examined.
            if (data.__typename.Equals("User", global::System.StringComparison.Ordinal))
            {
                // input values must not be null 
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetUser_User_User(
                    data.Id ?? throw new System.ArgumentNullException(),
                    data.Email ?? throw new System.ArgumentNullException(),
                    data.Firstname ?? throw new System.ArgumentNullException(),
                    data.Lastname ?? throw new System.ArgumentNullException());
            }
            else
            {
                // Type names other than "User", compared case-sensitively, throw
                // NotSupportedException.
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot)
        {
            return Create(dataInfo, snapshot);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class GetUserResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public GetUserResultInfo(global::Pelmerel.Connect.Service.Application.GraphQL.State.UserData user)
        {
            User = user;
        }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.UserData User { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => global::System.Array.Empty<global::StrawberryShake.EntityId>();

        public ulong Version => 0;

        /// <summary>
        /// The version argument is dropped, and the copy shares the same UserData and reports 0.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.GetUserResultInfo(
                User);
        }
    }
}
