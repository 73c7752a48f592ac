/*
 * Maps RefreshToken mutation data into a typed result holding a refresh token and an access token.
 * Create accepts only a RefreshTokenResultInfo whose AccessTokenData has the exact __typename
 * "AccessToken". Both token fields must be non-null, otherwise an ArgumentNullException is thrown
 * and no result is produced. RefreshTokenResultInfo stores that data with no entity ids and
 * version 0.
 */
#nullable enable
namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class RefreshTokenResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.RefreshTokenResult>, global::StrawberryShake.IOperationResultDataFactory
    {
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType =>
            typeof(global::Pelmerel.Connect.Service.Application.GraphQL.IRefreshTokenResult);

        public global::Pelmerel.Connect.Service.Application.GraphQL.RefreshTokenResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // A null info or any other info type fails the cast and reaches the ArgumentException;
            // the snapshot is ignored.
            var typedDataInfo = dataInfo as global::Pelmerel.Connect.Service.Application.GraphQL.State.RefreshTokenResultInfo; if (typedDataInfo != null)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.RefreshTokenResult(
                    MapNonNullableIRefreshToken_RefreshToken(typedDataInfo.RefreshToken));
            }

            throw new global::System.ArgumentException(
                "RefreshTokenResultInfo expected.");
        }

        /// <summary>
        /// This mapper shares its AccessTokenData input with SignInResultFactory but builds
        /// RefreshToken_RefreshToken_AccessToken, and it has no null branch for the data.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IRefreshToken_RefreshToken MapNonNullableIRefreshToken_RefreshToken(global::Pelmerel.Connect.Service.Application.GraphQL.State.AccessTokenData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IRefreshToken_RefreshToken returnValue = null!;

            // RefreshToken is passed and checked before AccessToken, so a response missing both
            // fails on the refresh token.
            if (data.__typename.Equals("AccessToken", global::System.StringComparison.Ordinal))
            {
                // input values must not be null 
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.RefreshToken_RefreshToken_AccessToken(
                    data.RefreshToken ?? throw new System.ArgumentNullException(),
                    data.AccessToken ?? throw new System.ArgumentNullException());
            }
            else
            {
                // Any other type name throws NotSupportedException.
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
    public class RefreshTokenResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public RefreshTokenResultInfo(global::Pelmerel.Connect.Service.Application.GraphQL.State.AccessTokenData refreshToken)
        {
            RefreshToken = refreshToken;
        }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.AccessTokenData RefreshToken { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => global::System.Array.Empty<global::StrawberryShake.EntityId>();

        public ulong Version => 0;

        /// <summary>
        /// Ignores the version argument and returns a copy sharing the same token data, still at
        /// version 0.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.RefreshTokenResultInfo(
                RefreshToken);
        }
    }
}
