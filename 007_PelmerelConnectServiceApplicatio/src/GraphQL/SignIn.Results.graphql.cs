/*
 * Generated-style result types of the SignIn operation: the immutable result classes the result
 * factory builds, with value equality, and the interfaces callers read them through.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface ISignIn_SignIn_AccessToken
        : ISignIn_SignIn
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class SignInResult
        : global::System.IEquatable<SignInResult>
        , ISignInResult
    {
        public SignInResult(
            ISignIn_SignIn signIn)
        {
            SignIn = signIn;
        }

        public ISignIn_SignIn SignIn { get; }

        public virtual global::System.Boolean Equals(SignInResult? other)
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

            return SignIn.Equals(other.SignIn);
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

            return Equals((SignInResult)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * SignIn.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class SignIn_SignIn_AccessToken
        : global::System.IEquatable<SignIn_SignIn_AccessToken>
        , ISignIn_SignIn_AccessToken
    {
        public SignIn_SignIn_AccessToken(
            string refreshToken,
            string accessToken)
        {
            RefreshToken = refreshToken;
            AccessToken = accessToken;
        }

        public string RefreshToken { get; }

        public string AccessToken { get; }

        public virtual global::System.Boolean Equals(SignIn_SignIn_AccessToken? other)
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

            return Equals((SignIn_SignIn_AccessToken)obj);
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
