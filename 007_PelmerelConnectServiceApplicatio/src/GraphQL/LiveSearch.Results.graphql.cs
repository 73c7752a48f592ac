/*
 * Generated-style result types of the LiveSearch operation: the immutable result classes the result
 * factory builds, with value equality, and the interfaces callers read them through.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface ILiveSearch_Search_Products_Icon_Image
        : ILiveSearch_Search_Products_Icon
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface ILiveSearch_Search_Products_Product
        : ICompanyFragment
        , ILiveSearch_Search_Products
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface ILiveSearch_Search_Products_Publisher_Company
        : ICompanyFragment
        , ILiveSearch_Search_Products_Publisher
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface ILiveSearch_Search_SearchResult
        : ILiveSearch_Search
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class LiveSearchResult
        : global::System.IEquatable<LiveSearchResult>
        , ILiveSearchResult
    {
        public LiveSearchResult(
            ILiveSearch_Search search)
        {
            Search = search;
        }

        public ILiveSearch_Search Search { get; }

        public virtual global::System.Boolean Equals(LiveSearchResult? other)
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

            return Search.Equals(other.Search);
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

            return Equals((LiveSearchResult)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Search.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class LiveSearch_Search_SearchResult
        : global::System.IEquatable<LiveSearch_Search_SearchResult>
        , ILiveSearch_Search_SearchResult
    {
        public LiveSearch_Search_SearchResult(
            IReadOnlyList<ILiveSearch_Search_Products> products)
        {
            Products = products;
        }

        public IReadOnlyList<ILiveSearch_Search_Products> Products { get; }

        public virtual global::System.Boolean Equals(LiveSearch_Search_SearchResult? other)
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

            return global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Products, other.Products);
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

            return Equals((LiveSearch_Search_SearchResult)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                foreach (var Products_elm in Products)
                {
                    hash ^= 397 * Products_elm.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class LiveSearch_Search_Products_Product
        : global::System.IEquatable<LiveSearch_Search_Products_Product>
        , ILiveSearch_Search_Products_Product
    {
        public LiveSearch_Search_Products_Product(
            string id,
            string name,
            ILiveSearch_Search_Products_Icon? icon,
            bool? isOwned,
            IReadOnlyList<ILiveSearch_Search_Products_Publisher> publisher)
        {
            Id = id;
            Name = name;
            Icon = icon;
            IsOwned = isOwned;
            Publisher = publisher;
        }

        public string Id { get; }

        public string Name { get; }

        public ILiveSearch_Search_Products_Icon? Icon { get; }

        public bool? IsOwned { get; }

        public IReadOnlyList<ILiveSearch_Search_Products_Publisher> Publisher { get; }

        public virtual global::System.Boolean Equals(LiveSearch_Search_Products_Product? other)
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
                Name.Equals(other.Name) &&
                ((Icon is null && other.Icon is null) || Icon != null && Icon.Equals(other.Icon)) &&
                IsOwned.Equals(other.IsOwned) &&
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

            return Equals((LiveSearch_Search_Products_Product)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * Name.GetHashCode();
                if (Icon != null)
                {
                    hash ^= 397 * Icon.GetHashCode();
                }
                if (IsOwned != null)
                {
                    hash ^= 397 * IsOwned.GetHashCode();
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
    public partial class LiveSearch_Search_Products_Icon_Image
        : global::System.IEquatable<LiveSearch_Search_Products_Icon_Image>
        , ILiveSearch_Search_Products_Icon_Image
    {
        public LiveSearch_Search_Products_Icon_Image(
            Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; }

        public virtual global::System.Boolean Equals(LiveSearch_Search_Products_Icon_Image? other)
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

            return Equals((LiveSearch_Search_Products_Icon_Image)obj);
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
    public partial class LiveSearch_Search_Products_Publisher_Company
        : global::System.IEquatable<LiveSearch_Search_Products_Publisher_Company>
        , ILiveSearch_Search_Products_Publisher_Company
    {
        public LiveSearch_Search_Products_Publisher_Company(
            string name)
        {
            Name = name;
        }

        public string Name { get; }

        public virtual global::System.Boolean Equals(LiveSearch_Search_Products_Publisher_Company? other)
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

            return Equals((LiveSearch_Search_Products_Publisher_Company)obj);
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
