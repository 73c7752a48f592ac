/*
 * Maps SignIn mutation data into a typed result holding a refresh token and an access token.
 * Create accepts only a SignInResultInfo, and the mapper requires AccessTokenData with __typename
 * exactly "AccessToken" and both tokens present. A wrong type name throws NotSupportedException
 * and a null token throws ArgumentNullException. SignInResultInfo holds the data with no entity
 * ids and version 0.
 */
#nullable enable
namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class SignInResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.SignInResult>, global::StrawberryShake.IOperationResultDataFactory
    {
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType =>
            typeof(global::Pelmerel.Connect.Service.Application.GraphQL.ISignInResult);

        public global::Pelmerel.Connect.Service.Application.GraphQL.SignInResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // A null info or a mismatched info type falls through to the ArgumentException; the
            // snapshot is unused.
            var typedDataInfo = dataInfo as global::Pelmerel.Connect.Service.Application.GraphQL.State.SignInResultInfo; if (typedDataInfo != null)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.SignInResult(
                    MapNonNullableISignIn_SignIn(typedDataInfo.SignIn));
            }

            throw new global::System.ArgumentException(
                "SignInResultInfo expected.");
        }

        /// <summary>
        /// The input is non-nullable, so a null data value fails at __typename rather than
        /// returning null.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.ISignIn_SignIn MapNonNullableISignIn_SignIn(global::Pelmerel.Connect.Service.Application.GraphQL.State.AccessTokenData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.ISignIn_SignIn returnValue = null!;

            // The order is the same as in the refresh mapping: RefreshToken is checked first, then
            // AccessToken, and only null fails, so empty strings pass.
            if (data.__typename.Equals("AccessToken", global::System.StringComparison.Ordinal))
            {
                // input values must not be null 
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.SignIn_SignIn_AccessToken(
                    data.RefreshToken ?? throw new System.ArgumentNullException(),
                    data.AccessToken ?? throw new System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// Forwards to the typed Create so both interfaces behave identically.
        /// </summary>
        object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot)
        {
            return Create(dataInfo, snapshot);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class SignInResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public SignInResultInfo(global::Pelmerel.Connect.Service.Application.GraphQL.State.AccessTokenData signIn)
        {
            SignIn = signIn;
        }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.AccessTokenData SignIn { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => global::System.Array.Empty<global::StrawberryShake.EntityId>();

        public ulong Version => 0;

        /// <summary>
        /// The version is discarded; the copy shares the same data and reports 0.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.SignInResultInfo(
                SignIn);
        }
    }
}
