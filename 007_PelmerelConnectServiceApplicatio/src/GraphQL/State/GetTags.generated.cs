/*
 * Converts the raw data of the tags query into typed result objects. GetTagsResultFactory.Create
 * takes a GetTagsResultInfo and maps its tag categories and then each category's tags, one level
 * at a time. Both lists, every id and every name must be present, each item must be non-null, and
 * each __typename must match exactly. Otherwise the call throws, and no partial result is
 * returned.
 */
namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    /// <summary>
    /// Has no fields, so one instance can serve any number of Create calls.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public class GetTagsResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.GetTagsResult>
    {
        public GetTagsResultFactory()
        {
        }

        /// <summary>
        /// Reports the interface IGetTagsResult as the result type, while Create returns the
        /// concrete class.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Pelmerel.Connect.Service.Application.GraphQL.IGetTagsResult);

        public global::Pelmerel.Connect.Service.Application.GraphQL.GetTagsResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // Only a GetTagsResultInfo is accepted; any other info throws the ArgumentException
            // below.
            if (dataInfo is global::Pelmerel.Connect.Service.Application.GraphQL.State.GetTagsResultInfo obj0)
            {
                // Unlike the shop query, the category list is required: a null list throws
                // ArgumentNullException, so the result never holds a null list.
                return new global::Pelmerel.Connect.Service.Application.GraphQL.GetTagsResult(
                     MapNonNullableIGetTags_GetTagCategoriesNonNullableArray(obj0.GetTagCategories));
            }
            throw new global::System.ArgumentException("GetTagsResultInfo expected.");
        }

        /// <summary>
        /// Maps categories one for one and keeps their order; for example, two categories give two
        /// entries, and an empty list gives an empty list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetTags_GetTagCategories> MapNonNullableIGetTags_GetTagCategoriesNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.TagCategoryData>? list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }
            var new_list = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.IGetTags_GetTagCategories>();
            foreach (var item in list)
            {
                new_list.Add(MapNonNullableIGetTags_GetTagCategories(item));
            }
            return new_list;
        }
        /// <summary>
        /// Reads __typename directly, so each item must be non-null. Only the exact, case-sensitive
        /// text "TagCategory" passes.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetTags_GetTagCategories MapNonNullableIGetTags_GetTagCategories(global::Pelmerel.Connect.Service.Application.GraphQL.State.TagCategoryData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetTags_GetTagCategories? entityType = null;
            if (data.__typename.Equals("TagCategory", global::System.StringComparison.Ordinal))
            {
                // Id, Name and Tags are required, and Multiple is passed through unchanged. A null
                // Tags list throws here, before the tag mapper is called.
                entityType = new global::Pelmerel.Connect.Service.Application.GraphQL.GetTags_GetTagCategories_TagCategory(
                    data.Id ?? throw new global::System.ArgumentNullException(),
                    data.Multiple,
                    data.Name ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIGetTags_GetTagCategories_TagsNonNullableArray(
                        data.Tags ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entityType;
        }

        /// <summary>
        /// Follows the same rules as the category list: a null list throws, and the count and order
        /// of the items are kept.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetTags_GetTagCategories_Tags> MapNonNullableIGetTags_GetTagCategories_TagsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.TagData>? list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }
            var new_list = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.IGetTags_GetTagCategories_Tags>();
            foreach (var item in list)
            {
                new_list.Add(MapNonNullableIGetTags_GetTagCategories_Tags(item));
            }
            return new_list;
        }
        /// <summary>
        /// Each tag must be non-null and named exactly "Tag", and both its Id and Name are
        /// required.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetTags_GetTagCategories_Tags MapNonNullableIGetTags_GetTagCategories_Tags(global::Pelmerel.Connect.Service.Application.GraphQL.State.TagData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetTags_GetTagCategories_Tags? entityType = null;
            if (data.__typename.Equals("Tag", global::System.StringComparison.Ordinal))
            {
                entityType = new global::Pelmerel.Connect.Service.Application.GraphQL.GetTags_GetTagCategories_Tags_Tag(
                    data.Id ?? throw new global::System.ArgumentNullException(),
                    data.Name ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entityType;
        }

        /// <summary>
        /// Forwards to the typed Create, so non-generic callers get the same result and the same
        /// exceptions.
        /// </summary>
        global::System.Object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot)
        {
            return Create(dataInfo, snapshot);
        }
    }
}
