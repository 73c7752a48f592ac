/*
 * Generated-style result types of the ResetPassword operation: the immutable result classes the result
 * factory builds, with value equality, and the interfaces callers read them through.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IResetPassword_ResetPassword_Message_Message
        : IMessageFragment
        , IResetPassword_ResetPassword_Message
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IResetPassword_ResetPassword_ResetPasswordResponse
        : IResetPassword_ResetPassword
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class ResetPasswordResult
        : global::System.IEquatable<ResetPasswordResult>
        , IResetPasswordResult
    {
        public ResetPasswordResult(
            IResetPassword_ResetPassword resetPassword)
        {
            ResetPassword = resetPassword;
        }

        public IResetPassword_ResetPassword ResetPassword { get; }

        public virtual global::System.Boolean Equals(ResetPasswordResult? other)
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

            return ResetPassword.Equals(other.ResetPassword);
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

            return Equals((ResetPasswordResult)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * ResetPassword.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class ResetPassword_ResetPassword_ResetPasswordResponse
        : global::System.IEquatable<ResetPassword_ResetPassword_ResetPasswordResponse>
        , IResetPassword_ResetPassword_ResetPasswordResponse
    {
        public ResetPassword_ResetPassword_ResetPasswordResponse(
            IResetPassword_ResetPassword_Message message)
        {
            Message = message;
        }

        public IResetPassword_ResetPassword_Message Message { get; }

        public virtual global::System.Boolean Equals(ResetPassword_ResetPassword_ResetPasswordResponse? other)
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

            return Message.Equals(other.Message);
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

            return Equals((ResetPassword_ResetPassword_ResetPasswordResponse)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Message.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class ResetPassword_ResetPassword_Message_Message
        : global::System.IEquatable<ResetPassword_ResetPassword_Message_Message>
        , IResetPassword_ResetPassword_Message_Message
    {
        public ResetPassword_ResetPassword_Message_Message(
            MessageType type,
            string text)
        {
            Type = type;
            Text = text;
        }

        public MessageType Type { get; }

        public string Text { get; }

        public virtual global::System.Boolean Equals(ResetPassword_ResetPassword_Message_Message? other)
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

            return Type == other.Type &&
                Text.Equals(other.Text);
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

            return Equals((ResetPassword_ResetPassword_Message_Message)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Type.GetHashCode();
                hash ^= 397 * Text.GetHashCode();
                return hash;
            }
        }
    }
}
