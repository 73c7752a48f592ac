/*
 * Maps ActivateAccount response data into a typed result holding an access token. Create accepts
 * only an ActivateAccountResultInfo, checks that the data's __typename is exactly
 * "ActivateAccountResponse", and builds the result from its AccessToken. A wrong type name throws
 * NotSupportedException and a null token throws ArgumentNullException. ActivateAccountResultInfo
 * keeps the raw data with no entity ids and a version that is always 0.
 */
#nullable enable
namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class ActivateAccountResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.ActivateAccountResult>, global::StrawberryShake.IOperationResultDataFactory
    {
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType =>
            typeof(global::Pelmerel.Connect.Service.Application.GraphQL.IActivateAccountResult);

        public global::Pelmerel.Connect.Service.Application.GraphQL.ActivateAccountResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // A null info or a different info type fails the cast and ends in the
            // ArgumentException; the snapshot is unused.
            var typedDataInfo = dataInfo as global::Pelmerel.Connect.Service.Application.GraphQL.State.ActivateAccountResultInfo; if (typedDataInfo != null)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.ActivateAccountResult(
                    MapNonNullableIActivateAccount_ActivateAccount(typedDataInfo.ActivateAccount));
            }

            throw new global::System.ArgumentException(
                "ActivateAccountResultInfo expected.");
        }

        /// <summary>
        /// The data is not checked for null, because the response is non-nullable; a null value
        /// fails at the __typename access.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IActivateAccount_ActivateAccount MapNonNullableIActivateAccount_ActivateAccount(global::Pelmerel.Connect.Service.Application.GraphQL.State.ActivateAccountResponseData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IActivateAccount_ActivateAccount returnValue = null!;

            // The comparison is ordinal and case-sensitive; only AccessToken is read, and an empty
            // token string passes because only null is rejected.
            if (data.__typename.Equals("ActivateAccountResponse", global::System.StringComparison.Ordinal))
            {
                // input value must not be null 
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.ActivateAccount_ActivateAccount_ActivateAccountResponse(
                    data.AccessToken ?? throw new System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// The non-generic entry point forwards to the typed Create with the same arguments.
        /// </summary>
        object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot)
        {
            return Create(dataInfo, snapshot);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class ActivateAccountResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public ActivateAccountResultInfo(global::Pelmerel.Connect.Service.Application.GraphQL.State.ActivateAccountResponseData activateAccount)
        {
            ActivateAccount = activateAccount;
        }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.ActivateAccountResponseData ActivateAccount { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => global::System.Array.Empty<global::StrawberryShake.EntityId>();

        public ulong Version => 0;

        /// <summary>
        /// Ignores the requested version and returns a new info sharing the same data, still at
        /// version 0.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ActivateAccountResultInfo(
                ActivateAccount);
        }
    }
}
