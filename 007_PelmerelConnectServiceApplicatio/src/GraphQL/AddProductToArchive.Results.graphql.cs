/*
 * Generated-style result types of the AddProductToArchive operation: the immutable result classes the result
 * factory builds, with value equality, and the interfaces callers read them through.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IAddProductToArchive_AddProductToArchive_Product
        : IAddProductToArchive_AddProductToArchive
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class AddProductToArchiveResult
        : global::System.IEquatable<AddProductToArchiveResult>
        , IAddProductToArchiveResult
    {
        public AddProductToArchiveResult(
            IAddProductToArchive_AddProductToArchive addProductToArchive)
        {
            AddProductToArchive = addProductToArchive;
        }

        public IAddProductToArchive_AddProductToArchive AddProductToArchive { get; }

        public virtual global::System.Boolean Equals(AddProductToArchiveResult? other)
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

            return AddProductToArchive.Equals(other.AddProductToArchive);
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

            return Equals((AddProductToArchiveResult)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * AddProductToArchive.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class AddProductToArchive_AddProductToArchive_Product
        : global::System.IEquatable<AddProductToArchive_AddProductToArchive_Product>
        , IAddProductToArchive_AddProductToArchive_Product
    {
        public AddProductToArchive_AddProductToArchive_Product(
            string id)
        {
            Id = id;
        }

        public string Id { get; }

        public virtual global::System.Boolean Equals(AddProductToArchive_AddProductToArchive_Product? other)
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

            return Equals((AddProductToArchive_AddProductToArchive_Product)obj);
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
