/*
 * Generated-style result types of the GetLibraryItemEula operation: the immutable result classes the result
 * factory builds, with value equality, and the interfaces callers read them through.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetLibraryItemEula_GetProductById_Product
        : IGetLibraryItemEula_GetProductById
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetLibraryItemEulaResult
        : global::System.IEquatable<GetLibraryItemEulaResult>
        , IGetLibraryItemEulaResult
    {
        public GetLibraryItemEulaResult(
            IGetLibraryItemEula_GetProductById? getProductById)
        {
            GetProductById = getProductById;
        }

        public IGetLibraryItemEula_GetProductById? GetProductById { get; }

        public virtual global::System.Boolean Equals(GetLibraryItemEulaResult? other)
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

            return ((GetProductById is null && other.GetProductById is null) || GetProductById != null && GetProductById.Equals(other.GetProductById));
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

            return Equals((GetLibraryItemEulaResult)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                if (GetProductById != null)
                {
                    hash ^= 397 * GetProductById.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetLibraryItemEula_GetProductById_Product
        : global::System.IEquatable<GetLibraryItemEula_GetProductById_Product>
        , IGetLibraryItemEula_GetProductById_Product
    {
        public GetLibraryItemEula_GetProductById_Product(
            string eula)
        {
            Eula = eula;
        }

        public string Eula { get; }

        public virtual global::System.Boolean Equals(GetLibraryItemEula_GetProductById_Product? other)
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

            return Eula.Equals(other.Eula);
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

            return Equals((GetLibraryItemEula_GetProductById_Product)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Eula.GetHashCode();
                return hash;
            }
        }
    }
}
