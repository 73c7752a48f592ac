/*
 * Generated-style result types of the Search operation: the immutable result classes the result
 * factory builds, with value equality, and the interfaces callers read them through.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface ISearch_Search_Products_Poster_Image
        : ISearch_Search_Products_Poster
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface ISearch_Search_Products_Product
        : ICompanyFragment
        , ISearch_Search_Products
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface ISearch_Search_Recommendations_Poster_Image
        : ISearch_Search_Recommendations_Poster
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface ISearch_Search_Recommendations_Product
        : ICompanyFragment
        , ISearch_Search_Recommendations
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface ISearch_Search_SearchResult
        : ISearch_Search
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class SearchResult
        : global::System.IEquatable<SearchResult>
        , ISearchResult
    {
        public SearchResult(
            ISearch_Search search)
        {
            Search = search;
        }

        public ISearch_Search Search { get; }

        public virtual global::System.Boolean Equals(SearchResult? other)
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

            return Equals((SearchResult)obj);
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
    public partial class Search_Search_SearchResult
        : global::System.IEquatable<Search_Search_SearchResult>
        , ISearch_Search_SearchResult
    {
        public Search_Search_SearchResult(
            IReadOnlyList<ISearch_Search_Products> products,
            IReadOnlyList<ISearch_Search_Recommendations> recommendations)
        {
            Products = products;
            Recommendations = recommendations;
        }

        public IReadOnlyList<ISearch_Search_Products> Products { get; }

        public IReadOnlyList<ISearch_Search_Recommendations> Recommendations { get; }

        public virtual global::System.Boolean Equals(Search_Search_SearchResult? other)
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

            return global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Products, other.Products) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Recommendations, other.Recommendations);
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

            return Equals((Search_Search_SearchResult)obj);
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
                foreach (var Recommendations_elm in Recommendations)
                {
                    hash ^= 397 * Recommendations_elm.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class Search_Search_Products_Product
        : global::System.IEquatable<Search_Search_Products_Product>
        , ISearch_Search_Products_Product
    {
        public Search_Search_Products_Product(
            string id,
            string name,
            string shopAppearance,
            ISearch_Search_Products_Poster? poster,
            bool? isOwned)
        {
            Id = id;
            Name = name;
            ShopAppearance = shopAppearance;
            Poster = poster;
            IsOwned = isOwned;
        }

        public string Id { get; }

        public string Name { get; }

        public string ShopAppearance { get; }

        public ISearch_Search_Products_Poster? Poster { get; }

        public bool? IsOwned { get; }

        public virtual global::System.Boolean Equals(Search_Search_Products_Product? other)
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
                ShopAppearance.Equals(other.ShopAppearance) &&
                ((Poster is null && other.Poster is null) || Poster != null && Poster.Equals(other.Poster)) &&
                IsOwned.Equals(other.IsOwned);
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

            return Equals((Search_Search_Products_Product)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * Name.GetHashCode();
                hash ^= 397 * ShopAppearance.GetHashCode();
                if (Poster != null)
                {
                    hash ^= 397 * Poster.GetHashCode();
                }
                if (IsOwned != null)
                {
                    hash ^= 397 * IsOwned.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class Search_Search_Products_Poster_Image
        : global::System.IEquatable<Search_Search_Products_Poster_Image>
        , ISearch_Search_Products_Poster_Image
    {
        public Search_Search_Products_Poster_Image(
            Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; }

        public virtual global::System.Boolean Equals(Search_Search_Products_Poster_Image? other)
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

            return Equals((Search_Search_Products_Poster_Image)obj);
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
    public partial class Search_Search_Recommendations_Product
        : global::System.IEquatable<Search_Search_Recommendations_Product>
        , ISearch_Search_Recommendations_Product
    {
        public Search_Search_Recommendations_Product(
            string id,
            string name,
            string shopAppearance,
            ISearch_Search_Recommendations_Poster? poster)
        {
            Id = id;
            Name = name;
            ShopAppearance = shopAppearance;
            Poster = poster;
        }

        public string Id { get; }

        public string Name { get; }

        public string ShopAppearance { get; }

        public ISearch_Search_Recommendations_Poster? Poster { get; }

        public virtual global::System.Boolean Equals(Search_Search_Recommendations_Product? other)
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
                ShopAppearance.Equals(other.ShopAppearance) &&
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

            return Equals((Search_Search_Recommendations_Product)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * Name.GetHashCode();
                hash ^= 397 * ShopAppearance.GetHashCode();
                if (Poster != null)
                {
                    hash ^= 397 * Poster.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class Search_Search_Recommendations_Poster_Image
        : global::System.IEquatable<Search_Search_Recommendations_Poster_Image>
        , ISearch_Search_Recommendations_Poster_Image
    {
        public Search_Search_Recommendations_Poster_Image(
            Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; }

        public virtual global::System.Boolean Equals(Search_Search_Recommendations_Poster_Image? other)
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

            return Equals((Search_Search_Recommendations_Poster_Image)obj);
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
