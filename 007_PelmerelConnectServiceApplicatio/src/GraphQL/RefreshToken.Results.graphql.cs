/*
 * Generated-style result types of the RefreshToken operation: the immutable result classes the result
 * factory builds, with value equality, and the interfaces callers read them through.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IRefreshToken_RefreshToken_AccessToken
        : IRefreshToken_RefreshToken
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class RefreshTokenResult
        : global::System.IEquatable<RefreshTokenResult>
        , IRefreshTokenResult
    {
        public RefreshTokenResult(
            IRefreshToken_RefreshToken refreshToken)
        {
            RefreshToken = refreshToken;
        }

        public IRefreshToken_RefreshToken RefreshToken { get; }

        public virtual global::System.Boolean Equals(RefreshTokenResult? other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return RefreshToken.Equals(other.RefreshToken);
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((RefreshTokenResult)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * RefreshToken.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class RefreshToken_RefreshToken_AccessToken
        : global::System.IEquatable<RefreshToken_RefreshToken_AccessToken>
        , IRefreshToken_RefreshToken_AccessToken
    {
        public RefreshToken_RefreshToken_AccessToken(
            string refreshToken,
            string accessToken)
        {
            RefreshToken = refreshToken;
            AccessToken = accessToken;
        }

        public string RefreshToken { get; }

        public string AccessToken { get; }

        public virtual global::System.Boolean Equals(RefreshToken_RefreshToken_AccessToken? other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return RefreshToken.Equals(other.RefreshToken) &&
                AccessToken.Equals(other.AccessToken);
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((RefreshToken_RefreshToken_AccessToken)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * RefreshToken.GetHashCode();
                hash ^= 397 * AccessToken.GetHashCode();
                return hash;
            }
        }
    }
}
