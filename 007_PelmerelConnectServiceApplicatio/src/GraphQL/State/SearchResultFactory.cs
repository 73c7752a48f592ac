/*
 * Turns the raw data of a full search into typed result objects: a search result holding products
 * and recommendations. Create accepts only SearchResultInfo and maps its Search value level by
 * level. Products carry id, name, shop appearance, an optional poster and an ownership flag.
 * Recommendations carry the same fields without the ownership flag. Each level checks __typename
 * exactly and throws NotSupportedException on any other type, and each required field throws
 * ArgumentNullException when absent, so a single bad item fails the whole result. The entity store
 * snapshot is not used.
 */
using System;
using System.Collections.Generic;
using global::StrawberryShake;
using global::StrawberryShake.Transport;
using global::System.Runtime.Serialization;

namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    /// <summary>
    /// Stateless, so one instance can be shared across calls.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class SearchResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.SearchResult>
    {
        public SearchResultFactory()
        {
        }

        /// <summary>
        /// Exposes ISearchResult, not the concrete class, as the result type through the
        /// non-generic interface.
        /// </summary>
        System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Pelmerel.Connect.Service.Application.GraphQL.ISearchResult);

        public global::Pelmerel.Connect.Service.Application.GraphQL.SearchResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            // LiveSearchResultInfo is rejected here even though it wraps the same SearchResultData
            // type; only SearchResultInfo reaches the mapping.
            if (dataInfo is global::Pelmerel.Connect.Service.Application.GraphQL.State.SearchResultInfo typedInfo)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.SearchResult(
                    MapNonNullableISearch_Search(typedInfo.Search)
                );
            }
            throw new global::System.ArgumentException("SearchResultInfo expected.");
        }

        /// <summary>
        /// Expects a non-null value, since __typename is read before anything else. Products are
        /// mapped before Recommendations, so a missing Products list is reported first. For
        /// example, a "SearchResult" with three products and no recommendations gives three mapped
        /// products and an empty recommendation list, as long as Recommendations is an empty list
        /// rather than null.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.ISearch_Search MapNonNullableISearch_Search(
            global::Pelmerel.Connect.Service.Application.GraphQL.State.SearchResultData? data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.ISearch_Search returnValue = null;
            if (data.__typename.Equals("SearchResult", global::System.StringComparison.Ordinal))
            {
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.Search_Search_SearchResult(
                    MapNonNullableISearch_Search_ProductsNonNullableArray(data.Products ?? throw new global::System.ArgumentNullException()),
                    MapNonNullableISearch_Search_RecommendationsNonNullableArray(data.Recommendations ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }

        /// <summary>
        /// Keeps the source order and builds a fresh List. An empty input gives an empty output,
        /// and the first failing product stops the whole search mapping.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.ISearch_Search_Products> MapNonNullableISearch_Search_ProductsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData> list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }
            var returnValue = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.ISearch_Search_Products>();
            foreach (var item in list)
            {
                returnValue.Add(
                    MapNonNullableISearch_Search_Products(
                        item));
            }
            return returnValue;
        }

        private global::Pelmerel.Connect.Service.Application.GraphQL.ISearch_Search_Products MapNonNullableISearch_Search_Products(
            global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.ISearch_Search_Products returnValue = null;
            // Case-sensitive ordinal match, so only exactly "Product" is accepted.
            if (data.__typename.Equals("Product", global::System.StringComparison.Ordinal))
            {
                // Id, Name and ShopAppearance are checked in that order and must be present. The
                // poster may be missing and maps to null, and IsOwned is passed through unchanged.
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.Search_Search_Products_Product(
                    data.Id ?? throw new global::System.ArgumentNullException(),
                    data.Name ?? throw new global::System.ArgumentNullException(),
                    data.ShopAppearance ?? throw new global::System.ArgumentNullException(),
                    MapISearch_Search_Products_Poster(
                        data.Poster),
                    data.IsOwned);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }

        /// <summary>
        /// A null image maps to null. A present image needs __typename "Image" and a non-null Uri,
        /// otherwise it throws.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.ISearch_Search_Products_Poster? MapISearch_Search_Products_Poster(
            global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? data)
        {
            if (data == null) return null;
            global::Pelmerel.Connect.Service.Application.GraphQL.ISearch_Search_Products_Poster returnValue = null;
            if (data?.__typename.Equals("Image", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.Search_Search_Products_Poster_Image(
                    data.Uri ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }

        /// <summary>
        /// Recommendations use the same ProductData input as products but map to a separate
        /// interface, in the original order. An empty list is accepted.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.ISearch_Search_Recommendations> MapNonNullableISearch_Search_RecommendationsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData> list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }
            var returnValue = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.ISearch_Search_Recommendations>();
            foreach (var item in list)
            {
                returnValue.Add(
                    MapNonNullableISearch_Search_Recommendations(
                        item));
            }
            return returnValue;
        }

        /// <summary>
        /// Differs from the product mapping only in leaving out IsOwned; the other required-field
        /// checks are the same.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.ISearch_Search_Recommendations MapNonNullableISearch_Search_Recommendations(
            global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.ISearch_Search_Recommendations returnValue = null;
            if (data.__typename.Equals("Product", global::System.StringComparison.Ordinal))
            {
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.Search_Search_Recommendations_Product(
                    data.Id ?? throw new global::System.ArgumentNullException(),
                    data.Name ?? throw new global::System.ArgumentNullException(),
                    data.ShopAppearance ?? throw new global::System.ArgumentNullException(),
                    MapISearch_Search_Recommendations_Poster(
                        data.Poster));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }

        /// <summary>
        /// Same rules as the product poster mapping: null stays null, any non-"Image" type or
        /// missing Uri throws.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.ISearch_Search_Recommendations_Poster? MapISearch_Search_Recommendations_Poster(
            global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? data)
        {
            if (data == null) return null;
            global::Pelmerel.Connect.Service.Application.GraphQL.ISearch_Search_Recommendations_Poster returnValue = null;
            if (data?.__typename.Equals("Image", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.Search_Search_Recommendations_Poster_Image(
                    data.Uri ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }

        /// <summary>
        /// Forwards to the typed Create, so callers through either interface get the same checks.
        /// </summary>
        object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot) =>
            Create(dataInfo, snapshot);
    }
}
