/*
 * Generated-style result types of the GetProductPosterById operation: the immutable result classes the result
 * factory builds, with value equality, and the interfaces callers read them through.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetProductPosterById_GetProductById_Poster_Image
        : IGetProductPosterById_GetProductById_Poster
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetProductPosterById_GetProductById_Product
        : IGetProductPosterById_GetProductById
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetProductPosterByIdResult
        : global::System.IEquatable<GetProductPosterByIdResult>
        , IGetProductPosterByIdResult
    {
        public GetProductPosterByIdResult(
            IGetProductPosterById_GetProductById? getProductById)
        {
            GetProductById = getProductById;
        }

        public IGetProductPosterById_GetProductById? GetProductById { get; }

        public virtual global::System.Boolean Equals(GetProductPosterByIdResult? other)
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

            return Equals((GetProductPosterByIdResult)obj);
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
    public partial class GetProductPosterById_GetProductById_Product
        : global::System.IEquatable<GetProductPosterById_GetProductById_Product>
        , IGetProductPosterById_GetProductById_Product
    {
        public GetProductPosterById_GetProductById_Product(
            IGetProductPosterById_GetProductById_Poster? poster)
        {
            Poster = poster;
        }

        public IGetProductPosterById_GetProductById_Poster? Poster { get; }

        public virtual global::System.Boolean Equals(GetProductPosterById_GetProductById_Product? other)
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

            return ((Poster is null && other.Poster is null) || Poster != null && Poster.Equals(other.Poster));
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

            return Equals((GetProductPosterById_GetProductById_Product)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                if (Poster != null)
                {
                    hash ^= 397 * Poster.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetProductPosterById_GetProductById_Poster_Image
        : global::System.IEquatable<GetProductPosterById_GetProductById_Poster_Image>
        , IGetProductPosterById_GetProductById_Poster_Image
    {
        public GetProductPosterById_GetProductById_Poster_Image(
            Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; }

        public virtual global::System.Boolean Equals(GetProductPosterById_GetProductById_Poster_Image? other)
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

            return Uri.Equals(other.Uri);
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

            return Equals((GetProductPosterById_GetProductById_Poster_Image)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Uri.GetHashCode();
                return hash;
            }
        }
    }
}
