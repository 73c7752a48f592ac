/*
 * Generated-style result types of the GetTags operation: the immutable result classes the result
 * factory builds, with value equality, and the interfaces callers read them through.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetTags_GetTagCategories_TagCategory
        : ICompanyFragment
        , IGetTags_GetTagCategories
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetTags_GetTagCategories_Tags_Tag
        : ICompanyFragment
        , IGetTags_GetTagCategories_Tags
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetTagsResult
        : global::System.IEquatable<GetTagsResult>
        , IGetTagsResult
    {
        public GetTagsResult(
            IReadOnlyList<IGetTags_GetTagCategories> getTagCategories)
        {
            GetTagCategories = getTagCategories;
        }

        public IReadOnlyList<IGetTags_GetTagCategories> GetTagCategories { get; }

        public virtual global::System.Boolean Equals(GetTagsResult? other)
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

            return global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(GetTagCategories, other.GetTagCategories);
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

            return Equals((GetTagsResult)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                foreach (var GetTagCategories_elm in GetTagCategories)
                {
                    hash ^= 397 * GetTagCategories_elm.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetTags_GetTagCategories_TagCategory
        : global::System.IEquatable<GetTags_GetTagCategories_TagCategory>
        , IGetTags_GetTagCategories_TagCategory
    {
        public GetTags_GetTagCategories_TagCategory(
            string id,
            bool? multiple,
            string name,
            IReadOnlyList<IGetTags_GetTagCategories_Tags> tags)
        {
            Id = id;
            Multiple = multiple;
            Name = name;
            Tags = tags;
        }

        public string Id { get; }

        public bool? Multiple { get; }

        public string Name { get; }

        public IReadOnlyList<IGetTags_GetTagCategories_Tags> Tags { get; }

        public virtual global::System.Boolean Equals(GetTags_GetTagCategories_TagCategory? other)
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
                Multiple.Equals(other.Multiple) &&
                Name.Equals(other.Name) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Tags, other.Tags);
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

            return Equals((GetTags_GetTagCategories_TagCategory)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Id.GetHashCode();
                if (Multiple != null)
                {
                    hash ^= 397 * Multiple.GetHashCode();
                }
                hash ^= 397 * Name.GetHashCode();
                foreach (var Tags_elm in Tags)
                {
                    hash ^= 397 * Tags_elm.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetTags_GetTagCategories_Tags_Tag
        : global::System.IEquatable<GetTags_GetTagCategories_Tags_Tag>
        , IGetTags_GetTagCategories_Tags_Tag
    {
        public GetTags_GetTagCategories_Tags_Tag(
            string id,
            string name)
        {
            Id = id;
            Name = name;
        }

        public string Id { get; }

        public string Name { get; }

        public virtual global::System.Boolean Equals(GetTags_GetTagCategories_Tags_Tag? other)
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
                Name.Equals(other.Name);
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

            return Equals((GetTags_GetTagCategories_Tags_Tag)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * Name.GetHashCode();
                return hash;
            }
        }
    }
}
