/*
 * Generated-style result types of the ActivateAccount operation: the immutable result classes the result
 * factory builds, with value equality, and the interfaces callers read them through.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IActivateAccount_ActivateAccount_ActivateAccountResponse
        : IActivateAccount_ActivateAccount
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class ActivateAccountResult
        : global::System.IEquatable<ActivateAccountResult>
        , IActivateAccountResult
    {
        public ActivateAccountResult(
            IActivateAccount_ActivateAccount activateAccount)
        {
            ActivateAccount = activateAccount;
        }

        public IActivateAccount_ActivateAccount ActivateAccount { get; }

        public virtual global::System.Boolean Equals(ActivateAccountResult? other)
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

            return ActivateAccount.Equals(other.ActivateAccount);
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

            return Equals((ActivateAccountResult)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * ActivateAccount.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class ActivateAccount_ActivateAccount_ActivateAccountResponse
        : global::System.IEquatable<ActivateAccount_ActivateAccount_ActivateAccountResponse>
        , IActivateAccount_ActivateAccount_ActivateAccountResponse
    {
        public ActivateAccount_ActivateAccount_ActivateAccountResponse(
            string accessToken)
        {
            AccessToken = accessToken;
        }

        public string AccessToken { get; }

        public virtual global::System.Boolean Equals(ActivateAccount_ActivateAccount_ActivateAccountResponse? other)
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

            return AccessToken.Equals(other.AccessToken);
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

            return Equals((ActivateAccount_ActivateAccount_ActivateAccountResponse)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * AccessToken.GetHashCode();
                return hash;
            }
        }
    }
}
