/*
 * Generated-style result types of the GetLibraryItemDetails operation: the immutable result classes the result
 * factory builds, with value equality, and the interfaces callers read them through.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetLibraryItemDetails_GetProductById_Developer
        : ICompanyFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetLibraryItemDetails_GetProductById_Publisher
        : ICompanyFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetLibraryItemDetails_GetProductById_Developer_Company
        : ICompanyFragment
        , IGetLibraryItemDetails_GetProductById_Developer
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetLibraryItemDetails_GetProductById_Product
        : IGetLibraryItemDetails_GetProductById
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetLibraryItemDetails_GetProductById_Publisher_Company
        : ICompanyFragment
        , IGetLibraryItemDetails_GetProductById_Publisher
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetLibraryItemDetailsResult
        : global::System.IEquatable<GetLibraryItemDetailsResult>
        , IGetLibraryItemDetailsResult
    {
        public GetLibraryItemDetailsResult(
            IGetLibraryItemDetails_GetProductById? getProductById)
        {
            GetProductById = getProductById;
        }

        public IGetLibraryItemDetails_GetProductById? GetProductById { get; }

        public virtual global::System.Boolean Equals(GetLibraryItemDetailsResult? other)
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

            return Equals((GetLibraryItemDetailsResult)obj);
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
    public partial class GetLibraryItemDetails_GetProductById_Product
        : global::System.IEquatable<GetLibraryItemDetails_GetProductById_Product>
        , IGetLibraryItemDetails_GetProductById_Product
    {
        public GetLibraryItemDetails_GetProductById_Product(
            bool isPreorder,
            int userRating,
            IReadOnlyList<IGetLibraryItemDetails_GetProductById_Developer> developer,
            IReadOnlyList<IGetLibraryItemDetails_GetProductById_Publisher> publisher)
        {
            IsPreorder = isPreorder;
            UserRating = userRating;
            Developer = developer;
            Publisher = publisher;
        }

        public bool IsPreorder { get; }

        public int UserRating { get; }

        public IReadOnlyList<IGetLibraryItemDetails_GetProductById_Developer> Developer { get; }

        public IReadOnlyList<IGetLibraryItemDetails_GetProductById_Publisher> Publisher { get; }

        public virtual global::System.Boolean Equals(GetLibraryItemDetails_GetProductById_Product? other)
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

            return IsPreorder == other.IsPreorder &&
                UserRating == other.UserRating &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Developer, other.Developer) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Publisher, other.Publisher);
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

            return Equals((GetLibraryItemDetails_GetProductById_Product)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * IsPreorder.GetHashCode();
                hash ^= 397 * UserRating.GetHashCode();
                foreach (var Developer_elm in Developer)
                {
                    hash ^= 397 * Developer_elm.GetHashCode();
                }
                foreach (var Publisher_elm in Publisher)
                {
                    hash ^= 397 * Publisher_elm.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetLibraryItemDetails_GetProductById_Developer_Company
        : global::System.IEquatable<GetLibraryItemDetails_GetProductById_Developer_Company>
        , IGetLibraryItemDetails_GetProductById_Developer_Company
    {
        public GetLibraryItemDetails_GetProductById_Developer_Company(
            string name)
        {
            Name = name;
        }

        public string Name { get; }

        public virtual global::System.Boolean Equals(GetLibraryItemDetails_GetProductById_Developer_Company? other)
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

            return Name.Equals(other.Name);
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

            return Equals((GetLibraryItemDetails_GetProductById_Developer_Company)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Name.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetLibraryItemDetails_GetProductById_Publisher_Company
        : global::System.IEquatable<GetLibraryItemDetails_GetProductById_Publisher_Company>
        , IGetLibraryItemDetails_GetProductById_Publisher_Company
    {
        public GetLibraryItemDetails_GetProductById_Publisher_Company(
            string name)
        {
            Name = name;
        }

        public string Name { get; }

        public virtual global::System.Boolean Equals(GetLibraryItemDetails_GetProductById_Publisher_Company? other)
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

            return Name.Equals(other.Name);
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

            return Equals((GetLibraryItemDetails_GetProductById_Publisher_Company)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Name.GetHashCode();
                return hash;
            }
        }
    }
}
