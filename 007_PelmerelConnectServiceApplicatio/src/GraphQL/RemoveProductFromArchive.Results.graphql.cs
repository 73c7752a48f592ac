/*
 * Generated-style result types of the RemoveProductFromArchive operation: the immutable result classes the result
 * factory builds, with value equality, and the interfaces callers read them through.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IRemoveProductFromArchive_RemoveProductFromArchive_Product
        : IRemoveProductFromArchive_RemoveProductFromArchive
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class RemoveProductFromArchiveResult
        : global::System.IEquatable<RemoveProductFromArchiveResult>
        , IRemoveProductFromArchiveResult
    {
        public RemoveProductFromArchiveResult(
            IRemoveProductFromArchive_RemoveProductFromArchive removeProductFromArchive)
        {
            RemoveProductFromArchive = removeProductFromArchive;
        }

        public IRemoveProductFromArchive_RemoveProductFromArchive RemoveProductFromArchive { get; }

        public virtual global::System.Boolean Equals(RemoveProductFromArchiveResult? other)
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

            return RemoveProductFromArchive.Equals(other.RemoveProductFromArchive);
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

            return Equals((RemoveProductFromArchiveResult)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * RemoveProductFromArchive.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class RemoveProductFromArchive_RemoveProductFromArchive_Product
        : global::System.IEquatable<RemoveProductFromArchive_RemoveProductFromArchive_Product>
        , IRemoveProductFromArchive_RemoveProductFromArchive_Product
    {
        public RemoveProductFromArchive_RemoveProductFromArchive_Product(
            string id)
        {
            Id = id;
        }

        public string Id { get; }

        public virtual global::System.Boolean Equals(RemoveProductFromArchive_RemoveProductFromArchive_Product? other)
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

            return Id.Equals(other.Id);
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

            return Equals((RemoveProductFromArchive_RemoveProductFromArchive_Product)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Id.GetHashCode();
                return hash;
            }
        }
    }
}
