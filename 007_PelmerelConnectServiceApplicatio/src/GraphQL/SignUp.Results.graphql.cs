/*
 * Generated-style result types of the SignUp operation: the immutable result classes the result
 * factory builds, with value equality, and the interfaces callers read them through.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface ISignUp_SignUp_Message_Message
        : ISignUp_SignUp_Message
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface ISignUp_SignUp_SignUpResponse
        : ISignUp_SignUp
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class SignUpResult
        : global::System.IEquatable<SignUpResult>
        , ISignUpResult
    {
        public SignUpResult(
            ISignUp_SignUp signUp)
        {
            SignUp = signUp;
        }

        public ISignUp_SignUp SignUp { get; }

        public virtual global::System.Boolean Equals(SignUpResult? other)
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

            return SignUp.Equals(other.SignUp);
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

            return Equals((SignUpResult)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * SignUp.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class SignUp_SignUp_SignUpResponse
        : global::System.IEquatable<SignUp_SignUp_SignUpResponse>
        , ISignUp_SignUp_SignUpResponse
    {
        public SignUp_SignUp_SignUpResponse(
            ISignUp_SignUp_Message message)
        {
            Message = message;
        }

        public ISignUp_SignUp_Message Message { get; }

        public virtual global::System.Boolean Equals(SignUp_SignUp_SignUpResponse? other)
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

            return Equals((SignUp_SignUp_SignUpResponse)obj);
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
    public partial class SignUp_SignUp_Message_Message
        : global::System.IEquatable<SignUp_SignUp_Message_Message>
        , ISignUp_SignUp_Message_Message
    {
        public SignUp_SignUp_Message_Message(
            string text)
        {
            Text = text;
        }

        public string Text { get; }

        public virtual global::System.Boolean Equals(SignUp_SignUp_Message_Message? other)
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

            return Text.Equals(other.Text);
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

            return Equals((SignUp_SignUp_Message_Message)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Text.GetHashCode();
                return hash;
            }
        }
    }
}
