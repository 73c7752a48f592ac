/*
 * Turns the raw data of a live search into typed result objects. Create accepts only
 * LiveSearchResultInfo, then maps its Search value from the top down: the search result becomes an
 * object holding its products, and each product carries its id, name, optional icon, ownership
 * flag and a list of publisher names. Every level checks __typename with an ordinal comparison and
 * throws NotSupportedException on any other type, and every required field throws
 * ArgumentNullException when missing. One bad item therefore fails the whole result rather than
 * yielding a partial one. Nothing is read from the entity store.
 */
using System;
using System.Collections.Generic;
using global::Pelmerel.Connect.Service.Application.GraphQL.State;
using global::StrawberryShake;
using global::StrawberryShake.Transport;
using global::System.Runtime.Serialization;

namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    /// <summary>
    /// Holds no fields, so one instance can serve any number of Create calls.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class LiveSearchResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.LiveSearchResult>
    {
        public LiveSearchResultFactory()
        {
        }

        /// <summary>
        /// Reports the interface ILiveSearchResult, not the concrete class, as the result type seen
        /// through the non-generic interface.
        /// </summary>
        System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Pelmerel.Connect.Service.Application.GraphQL.ILiveSearchResult);

        public global::Pelmerel.Connect.Service.Application.GraphQL.LiveSearchResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            // Any other info type, including SearchResultInfo from the full search, falls through
            // to the ArgumentException below; the snapshot is never read.
            if (dataInfo is global::Pelmerel.Connect.Service.Application.GraphQL.State.LiveSearchResultInfo typedInfo)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.LiveSearchResult(
                    MapNonNullableILiveSearch_Search(typedInfo.Search)
                );
            }
            throw new global::System.ArgumentException("LiveSearchResultInfo expected.");
        }

        /// <summary>
        /// Expects a non-null value, because __typename is read first and a null Search fails
        /// before any check. For example, data with __typename "SearchResult" and two products
        /// gives a LiveSearch_Search_SearchResult wrapping two mapped products.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.ILiveSearch_Search MapNonNullableILiveSearch_Search(
            global::Pelmerel.Connect.Service.Application.GraphQL.State.SearchResultData? data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.ILiveSearch_Search returnValue = null;
            // The ordinal comparison makes the match exact and case-sensitive, so "searchResult"
            // would fall through to NotSupportedException.
            if (data.__typename.Equals("SearchResult", global::System.StringComparison.Ordinal))
            {
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.LiveSearch_Search_SearchResult(
                    MapNonNullableILiveSearch_Search_ProductsNonNullableArray(data.Products ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }

        /// <summary>
        /// Copies the items into a new List in their original order, mapping each one. An empty
        /// list gives an empty result, and one failing item aborts the whole mapping.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.ILiveSearch_Search_Products> MapNonNullableILiveSearch_Search_ProductsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData> list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }
            var returnValue = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.ILiveSearch_Search_Products>();
            foreach (var item in list)
            {
                returnValue.Add(
                    MapNonNullableILiveSearch_Search_Products(
                        item));
            }
            return returnValue;
        }

        private global::Pelmerel.Connect.Service.Application.GraphQL.ILiveSearch_Search_Products MapNonNullableILiveSearch_Search_Products(
            global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.ILiveSearch_Search_Products returnValue = null;
            // Constructor arguments are evaluated left to right, so a missing Id is reported
            // before a missing Name or Publisher list. IsOwned is passed through as is, and the
            // icon may be null.
            if (data.__typename.Equals("Product", global::System.StringComparison.Ordinal))
            {
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.LiveSearch_Search_Products_Product(
                    data.Id ?? throw new global::System.ArgumentNullException(),
                    data.Name ?? throw new global::System.ArgumentNullException(),
                    MapILiveSearch_Search_Products_Icon(
                        data.Icon),
                    data.IsOwned,
                    MapNonNullableILiveSearch_Search_Products_PublisherNonNullableArray(
                        data.Publisher ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }

        /// <summary>
        /// Maps an optional image: null in gives null out. A present image must have __typename
        /// "Image" and a non-null Uri, otherwise the call throws.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.ILiveSearch_Search_Products_Icon? MapILiveSearch_Search_Products_Icon(
            global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? data)
        {
            if (data == null) return null;
            global::Pelmerel.Connect.Service.Application.GraphQL.ILiveSearch_Search_Products_Icon returnValue = null;
            if (data?.__typename.Equals("Image", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.LiveSearch_Search_Products_Icon_Image(
                    data.Uri ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }

        /// <summary>
        /// Publishers keep their source order. A product with two companies yields two publisher
        /// objects, and an empty list is allowed.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.ILiveSearch_Search_Products_Publisher> MapNonNullableILiveSearch_Search_Products_PublisherNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.CompanyData> list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }
            var returnValue = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.ILiveSearch_Search_Products_Publisher>();
            foreach (var item in list)
            {
                returnValue.Add(
                    MapNonNullableILiveSearch_Search_Products_Publisher(
                        item));
            }
            return returnValue;
        }

        private global::Pelmerel.Connect.Service.Application.GraphQL.ILiveSearch_Search_Products_Publisher MapNonNullableILiveSearch_Search_Products_Publisher(
            global::Pelmerel.Connect.Service.Application.GraphQL.State.CompanyData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.ILiveSearch_Search_Products_Publisher returnValue = null;
            // Only the company name is carried over; a Company with a null Name throws
            // ArgumentNullException.
            if (data.__typename.Equals("Company", global::System.StringComparison.Ordinal))
            {
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.LiveSearch_Search_Products_Publisher_Company(
                    data.Name ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }

        /// <summary>
        /// Non-generic entry point that forwards to the typed Create, so both paths apply the same
        /// type check and mapping.
        /// </summary>
        object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot) =>
            Create(dataInfo, snapshot);
    }
}
