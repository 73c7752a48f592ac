/*
 * Generated-style result types of the GetUser operation: the immutable result classes the result
 * factory builds, with value equality, and the interfaces callers read them through.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetUser_User_User
        : IGetUser_User
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetUserResult
        : global::System.IEquatable<GetUserResult>
        , IGetUserResult
    {
        public GetUserResult(
            IGetUser_User user)
        {
            User = user;
        }

        public IGetUser_User User { get; }

        public virtual global::System.Boolean Equals(GetUserResult? other)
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

            return User.Equals(other.User);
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

            return Equals((GetUserResult)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * User.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetUser_User_User
        : global::System.IEquatable<GetUser_User_User>
        , IGetUser_User_User
    {
        public GetUser_User_User(
            string id,
            string email,
            string firstname,
            string lastname)
        {
            Id = id;
            Email = email;
            Firstname = firstname;
            Lastname = lastname;
        }

        public string Id { get; }

        public string Email { get; }

        public string Firstname { get; }

        public string Lastname { get; }

        public virtual global::System.Boolean Equals(GetUser_User_User? other)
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

            return Id.Equals(other.Id) &&
                Email.Equals(other.Email) &&
                Firstname.Equals(other.Firstname) &&
                Lastname.Equals(other.Lastname);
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

            return Equals((GetUser_User_User)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * Email.GetHashCode();
                hash ^= 397 * Firstname.GetHashCode();
                hash ^= 397 * Lastname.GetHashCode();
                return hash;
            }
        }
    }
}
