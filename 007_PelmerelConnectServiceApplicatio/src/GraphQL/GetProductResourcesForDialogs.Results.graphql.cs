/*
 * Generated-style result types of the GetProductResourcesForDialogs operation: the immutable result classes the result
 * factory builds, with value equality, and the interfaces callers read them through.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetProductResourcesForDialogs_GetProductById_Icon_Image
        : IGetProductResourcesForDialogs_GetProductById_Icon
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetProductResourcesForDialogs_GetProductById_Poster_Image
        : IGetProductResourcesForDialogs_GetProductById_Poster
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetProductResourcesForDialogs_GetProductById_Product
        : ICompanyFragment
        , IGetProductResourcesForDialogs_GetProductById
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetProductResourcesForDialogsResult
        : global::System.IEquatable<GetProductResourcesForDialogsResult>
        , IGetProductResourcesForDialogsResult
    {
        public GetProductResourcesForDialogsResult(
            IGetProductResourcesForDialogs_GetProductById? getProductById)
        {
            GetProductById = getProductById;
        }

        public IGetProductResourcesForDialogs_GetProductById? GetProductById { get; }

        public virtual global::System.Boolean Equals(GetProductResourcesForDialogsResult? other)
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

            return Equals((GetProductResourcesForDialogsResult)obj);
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
    public partial class GetProductResourcesForDialogs_GetProductById_Product
        : global::System.IEquatable<GetProductResourcesForDialogs_GetProductById_Product>
        , IGetProductResourcesForDialogs_GetProductById_Product
    {
        public GetProductResourcesForDialogs_GetProductById_Product(
            string name,
            string eula,
            IGetProductResourcesForDialogs_GetProductById_Icon? icon,
            IGetProductResourcesForDialogs_GetProductById_Poster? poster)
        {
            Name = name;
            Eula = eula;
            Icon = icon;
            Poster = poster;
        }

        public string Name { get; }

        public string Eula { get; }

        public IGetProductResourcesForDialogs_GetProductById_Icon? Icon { get; }

        public IGetProductResourcesForDialogs_GetProductById_Poster? Poster { get; }

        public virtual global::System.Boolean Equals(GetProductResourcesForDialogs_GetProductById_Product? other)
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

            return Name.Equals(other.Name) &&
                Eula.Equals(other.Eula) &&
                ((Icon is null && other.Icon is null) || Icon != null && Icon.Equals(other.Icon)) &&
                ((Poster is null && other.Poster is null) || Poster != null && Poster.Equals(other.Poster));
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

            return Equals((GetProductResourcesForDialogs_GetProductById_Product)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Name.GetHashCode();
                hash ^= 397 * Eula.GetHashCode();
                if (Icon != null)
                {
                    hash ^= 397 * Icon.GetHashCode();
                }
                if (Poster != null)
                {
                    hash ^= 397 * Poster.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetProductResourcesForDialogs_GetProductById_Icon_Image
        : global::System.IEquatable<GetProductResourcesForDialogs_GetProductById_Icon_Image>
        , IGetProductResourcesForDialogs_GetProductById_Icon_Image
    {
        public GetProductResourcesForDialogs_GetProductById_Icon_Image(
            Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; }

        public virtual global::System.Boolean Equals(GetProductResourcesForDialogs_GetProductById_Icon_Image? other)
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

            return Equals((GetProductResourcesForDialogs_GetProductById_Icon_Image)obj);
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

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetProductResourcesForDialogs_GetProductById_Poster_Image
        : global::System.IEquatable<GetProductResourcesForDialogs_GetProductById_Poster_Image>
        , IGetProductResourcesForDialogs_GetProductById_Poster_Image
    {
        public GetProductResourcesForDialogs_GetProductById_Poster_Image(
            Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; }

        public virtual global::System.Boolean Equals(GetProductResourcesForDialogs_GetProductById_Poster_Image? other)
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

            return Equals((GetProductResourcesForDialogs_GetProductById_Poster_Image)obj);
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
