/*
 * Generated-style result types of the CheckSignInStatus operation: the immutable result classes the result
 * factory builds, with value equality, and the interfaces callers read them through.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface ICheckSignInStatus_CheckSignInStatus_CheckSignInStatusResponse
        : ICheckSignInStatus_CheckSignInStatus
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class CheckSignInStatusResult
        : global::System.IEquatable<CheckSignInStatusResult>
        , ICheckSignInStatusResult
    {
        public CheckSignInStatusResult(
            ICheckSignInStatus_CheckSignInStatus checkSignInStatus)
        {
            CheckSignInStatus = checkSignInStatus;
        }

        public ICheckSignInStatus_CheckSignInStatus CheckSignInStatus { get; }

        public virtual global::System.Boolean Equals(CheckSignInStatusResult? other)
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

            return CheckSignInStatus.Equals(other.CheckSignInStatus);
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

            return Equals((CheckSignInStatusResult)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * CheckSignInStatus.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class CheckSignInStatus_CheckSignInStatus_CheckSignInStatusResponse
        : global::System.IEquatable<CheckSignInStatus_CheckSignInStatus_CheckSignInStatusResponse>
        , ICheckSignInStatus_CheckSignInStatus_CheckSignInStatusResponse
    {
        public CheckSignInStatus_CheckSignInStatus_CheckSignInStatusResponse(
            SignInStatus status)
        {
            Status = status;
        }

        public SignInStatus Status { get; }

        public virtual global::System.Boolean Equals(CheckSignInStatus_CheckSignInStatus_CheckSignInStatusResponse? other)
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

            return Status == other.Status;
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

            return Equals((CheckSignInStatus_CheckSignInStatus_CheckSignInStatusResponse)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Status.GetHashCode();
                return hash;
            }
        }
    }
}
