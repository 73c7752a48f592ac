/*
 * Converts the flat data objects of a product-details response into the nested, interface-typed
 * result tree that callers read. Create checks that the incoming info is the shop-item kind and
 * hands its single product to a chain of private Map methods. Each Map method turns one data shape
 * into one result object and calls the next mapper for every nested field or list. Polymorphic
 * parts (information sections, acquire options, purchase options, actions and their follow-ups)
 * are resolved either by comparing the __typename string or by pattern matching on the concrete
 * data class. The factory keeps no state between calls, and a missing required field or an unknown
 * kind aborts the whole mapping with an exception rather than yielding a partial tree.
 */
#nullable enable
#pragma warning disable

using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using StrawberryShake;
using StrawberryShake.Json;

namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    /// <summary>
    /// Implements both the generic and the non-generic result-data factory interfaces, so the
    /// StrawberryShake runtime can request a GetShopItemResult either strongly typed or as a plain
    /// object. The class has no fields, so one instance can be shared and called any number of
    /// times. Every Create call builds a fresh object tree from the info it is given and nothing
    /// else.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public class GetShopItemResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<GetShopItemResult>
        , global::StrawberryShake.IOperationResultDataFactory
    {
        /// <summary>
        /// Takes no dependencies; all mapping input arrives through the dataInfo argument of
        /// Create.
        /// </summary>
        public GetShopItemResultFactory()
        {
        }
        
        /// <summary>
        /// The non-generic interface reports the result interface IGetShopItemResult, not the
        /// concrete GetShopItemResult class. Anything that looks up or casts by this type should
        /// therefore use the interface, and the concrete class returned by Create must keep
        /// implementing it.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItemResult);

        /// <summary>
        /// Entry point for the whole mapping: the info must be a GetShopItemResultInfo, and its
        /// GetProductById data is mapped and wrapped in a new result. A null product is allowed and
        /// gives a result whose product is null. A product with a missing required field or an
        /// unknown kind anywhere below it throws before the result is constructed, so callers never
        /// receive a half-built tree.
        /// </summary>
        public global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItemResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // The pattern match both tests the runtime type and binds the typed variable. Any
            // other IOperationResultDataInfo, including info belonging to a different operation,
            // falls through to the ArgumentException.
            if (dataInfo is global::Pelmerel.Connect.Service.Application.GraphQL.State.GetShopItemResultInfo typedDataInfo)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItemResult(MapIGetShopItem_GetProductById(typedDataInfo.GetProductById));
            }
            // Also reached when dataInfo is null, because an is-pattern never matches null.
            throw new System.ArgumentException("GetShopItemResultInfo expected.");
        }
        /// <summary>
        /// Maps the root product. Null data is returned as null instead of throwing, which is why
        /// the product on the result is nullable. Non-null data must carry the exact type name
        /// "Product"; any other value throws NotSupportedException, so the result never holds a
        /// product of an unexpected kind.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById? MapIGetShopItem_GetProductById(global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData? data)
        {
            if (data is null)
                return null;
            
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById? fieldValue = null;
            // The comparison is ordinal, so the type name must match exactly, including case;
            // "product" in lower case would land in the NotSupportedException branch.
            if (data?.__typename.Equals("Product", System.StringComparison.Ordinal) == true)
                {
                    // Arguments must follow the constructor order. Id, Name and Eula are required
                    // and throw ArgumentNullException when missing, while Claim is passed through
                    // and may be null. Publisher, Ratings, Information and AcquireOptions are
                    // required; Icon and HeroBackground are optional and become null when absent.
                    // Every nested mapper runs before the constructor, so a failure deep inside,
                    // such as an unknown acquire option class, aborts the whole product.
                    fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_Product(
                        data.Id ?? throw new System.ArgumentNullException(),
                        data.Name ?? throw new System.ArgumentNullException(),
                        data.Eula ?? throw new System.ArgumentNullException(),
                        data.Claim,
                        MapNonNullableIGetShopItem_GetProductById_PublisherNonNullableArray(data.Publisher ?? throw new System.ArgumentNullException()),
                        MapIGetShopItem_GetProductById_Icon(data.Icon),
                        MapIGetShopItem_GetProductById_HeroBackground(data.HeroBackground),
                        MapNonNullableIGetShopItem_GetProductById_Ratings(data.Ratings ?? throw new System.ArgumentNullException()),
                        MapNonNullableIGetShopItem_GetProductById_InformationNonNullableArray(data.Information ?? throw new System.ArgumentNullException()),
                        MapNonNullableIGetShopItem_GetProductById_AcquireOptionsNonNullableArray(data.AcquireOptions ?? throw new System.ArgumentNullException()));
                }
            else
            {
                // Reached for any non-null product whose type name is not "Product"; there is no
                // fallback shape.
                throw new System.NotSupportedException();
            }
            return fieldValue;
        }
        
        /// <summary>
        /// Maps the publisher list one element at a time in input order, so result positions match
        /// response positions. An empty list yields an empty result list, while a null list throws.
        /// For example, two Company entries produce a two-element list whose items carry only the
        /// company name.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById_Publisher> MapNonNullableIGetShopItem_GetProductById_PublisherNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.CompanyData> list)
        {
            // The root mapper already applies a null-coalescing throw before calling, so this
            // check only matters if the method is called from somewhere else.
            if (list is null)
            {
                throw new System.ArgumentNullException();
            }

            // A new list is always built, so the result never shares the incoming collection
            // instance and later changes to the data objects cannot reach it through the list.
            var l = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById_Publisher>();
            foreach (global::Pelmerel.Connect.Service.Application.GraphQL.State.CompanyData element in list)
            {
                l.Add(MapNonNullableIGetShopItem_GetProductById_Publisher(element));
            }
            return l;
        }
        
        /// <summary>
        /// Each publisher must have the type name "Company" and a non-null Name, and only the name
        /// is carried into the result. Any other data on the company object is dropped here.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById_Publisher MapNonNullableIGetShopItem_GetProductById_Publisher(global::Pelmerel.Connect.Service.Application.GraphQL.State.CompanyData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById_Publisher fieldValue = null!;
            if (data.__typename.Equals("Company", System.StringComparison.Ordinal))
            {
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_Publisher_Company(
                data.Name ?? throw new System.ArgumentNullException());
            }
            else
            {
                throw new System.NotSupportedException();
            }
            return fieldValue;
        }
        
        /// <summary>
        /// Optional icon: null stays null. A present image needs the type name "Image" and a
        /// non-null Uri, and that Uri becomes the only property of the result.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById_Icon? MapIGetShopItem_GetProductById_Icon(global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? data)
        {
            if (data is null)
                return null;
            
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById_Icon? fieldValue = null;
            if (data?.__typename.Equals("Image", System.StringComparison.Ordinal) == true)
                {
                    fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_Icon_Image(
                        data.Uri ?? throw new System.ArgumentNullException());
                }
            else
            {
                throw new System.NotSupportedException();
            }
            return fieldValue;
        }
        
        /// <summary>
        /// Same rules as the icon mapper, but it produces the hero-background result type. The two
        /// take the same ImageData shape, yet their result interfaces differ, so one cannot be
        /// passed where the other is expected.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById_HeroBackground? MapIGetShopItem_GetProductById_HeroBackground(global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? data)
        {
            if (data is null)
                return null;
            
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById_HeroBackground? fieldValue = null;
            if (data?.__typename.Equals("Image", System.StringComparison.Ordinal) == true)
                {
                    fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_HeroBackground_Image(
                        data.Uri ?? throw new System.ArgumentNullException());
                }
            else
            {
                throw new System.NotSupportedException();
            }
            return fieldValue;
        }
        
        /// <summary>
        /// Ratings are required. Amount, Average, Grouped and ShouldDisplay must all be present,
        /// while FirstRating is passed through and may be null. The grouped list is mapped before
        /// the constructor runs, so one malformed grouped entry aborts the whole ratings object and
        /// with it the product.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById_Ratings MapNonNullableIGetShopItem_GetProductById_Ratings(global::Pelmerel.Connect.Service.Application.GraphQL.State.RatingData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById_Ratings fieldValue = null!;
            if (data.__typename.Equals("Rating", System.StringComparison.Ordinal))
            {
            fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_Ratings_Rating(
            data.Amount ?? throw new System.ArgumentNullException(),
            data.Average ?? throw new System.ArgumentNullException(),
            MapNonNullableIGetShopItem_GetProductById_Ratings_GroupedNonNullableArray(data.Grouped ?? throw new System.ArgumentNullException()),
            data.ShouldDisplay ?? throw new System.ArgumentNullException(),
            data.FirstRating);
            }
            else
            {
                throw new System.NotSupportedException();
            }
            return fieldValue;
        }
        
        /// <summary>
        /// Keeps input order and length. A response with Grouped set to an empty array passes and
        /// yields an empty list; one with Grouped null is rejected by the caller's null-coalescing
        /// throw before this method runs.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById_Ratings_Grouped> MapNonNullableIGetShopItem_GetProductById_Ratings_GroupedNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.GroupedRatingData> list)
        {
            if (list is null)
            {
                throw new System.ArgumentNullException();
            }

            var l = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById_Ratings_Grouped>();
            foreach (global::Pelmerel.Connect.Service.Application.GraphQL.State.GroupedRatingData element in list)
            {
                l.Add(MapNonNullableIGetShopItem_GetProductById_Ratings_Grouped(element));
            }
            return l;
        }
        
        /// <summary>
        /// Each grouped entry needs the type name "GroupedRating" and both Value and Amount. For
        /// example, Value 5 with Amount 12 becomes one result entry carrying those two numbers
        /// unchanged; no totals or averages are derived here.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById_Ratings_Grouped MapNonNullableIGetShopItem_GetProductById_Ratings_Grouped(global::Pelmerel.Connect.Service.Application.GraphQL.State.GroupedRatingData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById_Ratings_Grouped fieldValue = null!;
            if (data.__typename.Equals("GroupedRating", System.StringComparison.Ordinal))
            {
            fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_Ratings_Grouped_GroupedRating(
            data.Value ?? throw new System.ArgumentNullException(),
            data.Amount ?? throw new System.ArgumentNullException());
            }
            else
            {
                throw new System.NotSupportedException();
            }
            return fieldValue;
        }
        
        /// <summary>
        /// Information sections are polymorphic, so each element goes through the class-switching
        /// mapper below. Section order is preserved, and the first unrecognised section aborts the
        /// list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById_Information> MapNonNullableIGetShopItem_GetProductById_InformationNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IInformationData> list)
        {
            if (list is null)
            {
                throw new System.ArgumentNullException();
            }

            var l = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById_Information>();
            foreach (global::Pelmerel.Connect.Service.Application.GraphQL.State.IInformationData element in list)
            {
                l.Add(MapNonNullableIGetShopItem_GetProductById_Information(element));
            }
            return l;
        }
        
        /// <summary>
        /// Unlike the type-name checks elsewhere, this mapper picks the result class by the runtime
        /// data class. It tests ProductMediaData, ProductTextData, ProductRequirementsData and
        /// SimilarProductsData in that order, and the first match wins. A new section class needs
        /// its own branch ahead of the final else, or it throws NotSupportedException.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById_Information MapNonNullableIGetShopItem_GetProductById_Information(global::Pelmerel.Connect.Service.Application.GraphQL.State.IInformationData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById_Information fieldValue = null!;

            // Media sections keep their own __typename and Name, plus the mapped list of media
            // items. The __typename is stored on the result, so consumers can read it without a
            // type test.
            if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductMediaData typedData_0)
            {
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_Information_ProductMedia(
                typedData_0.__typename ?? throw new System.ArgumentNullException(),
                typedData_0.Name ?? throw new System.ArgumentNullException(),
                MapNonNullableIGetShopItem_GetProductById_Information_ItemsNonNullableArray(typedData_0.Items));
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductTextData typedData_1)
            {
                // Text sections carry __typename, Name and Content, and all three are required.
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_Information_ProductText(
                typedData_1.__typename ?? throw new System.ArgumentNullException(),
                typedData_1.Name ?? throw new System.ArgumentNullException(),
                typedData_1.Content ?? throw new System.ArgumentNullException());
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductRequirementsData typedData_2)
            {
                // Requirements sections are recognised, but no field of the data object is copied.
                // The result is an object with no arguments whose only information is its class.
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_Information_ProductRequirements();
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.SimilarProductsData typedData_3)
            {
                // Similar-products sections carry __typename, Name, Slug and a list of related
                // products. Each related product is reduced to id, name and poster by its own
                // mapper.
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_Information_SimilarProducts(
                typedData_3.__typename ?? throw new System.ArgumentNullException(),
                typedData_3.Name ?? throw new System.ArgumentNullException(),
                typedData_3.Slug ?? throw new System.ArgumentNullException(),
                MapNonNullableIGetShopItem_GetProductById_Information_ProductsNonNullableArray(typedData_3.Products));
            }
            else
            {
                // Any other IInformationData implementation ends here and aborts the whole
                // product.
                throw new System.NotSupportedException();
            }

            return fieldValue;
        }
        /// <summary>
        /// The media branch passes Items without its own null guard, so this check is the one that
        /// rejects a missing media list. An empty list is accepted and yields an empty result.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById_Information_Items> MapNonNullableIGetShopItem_GetProductById_Information_ItemsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductMediaItemData> list)
        {
            if (list is null)
            {
                throw new System.ArgumentNullException();
            }

            var l = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById_Information_Items>();
            foreach (global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductMediaItemData element in list)
            {
                // Items are mapped one by one, so a single malformed item throws and no partial
                // list is returned.
                l.Add(MapNonNullableIGetShopItem_GetProductById_Information_Items(element));
            }
            return l;
        }
        
        /// <summary>
        /// Each media item needs the type name "ProductMediaItem" and non-null Media, Thumbnail and
        /// Type. The three values are copied across unchanged.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById_Information_Items MapNonNullableIGetShopItem_GetProductById_Information_Items(global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductMediaItemData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById_Information_Items fieldValue = null!;
            if (data.__typename.Equals("ProductMediaItem", System.StringComparison.Ordinal))
            {
            fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_Information_Items_ProductMediaItem(
            data.Media ?? throw new System.ArgumentNullException(),
            data.Thumbnail ?? throw new System.ArgumentNullException(),
            data.Type ?? throw new System.ArgumentNullException());
            }
            else
            {
                throw new System.NotSupportedException();
            }
            return fieldValue;
        }
        
        /// <summary>
        /// As with media items, the similar-products branch passes Products without a guard, so a
        /// missing related-products list throws here. An empty one yields an empty list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById_Information_Products> MapNonNullableIGetShopItem_GetProductById_Information_ProductsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData> list)
        {
            if (list is null)
            {
                throw new System.ArgumentNullException();
            }

            var l = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById_Information_Products>();
            foreach (global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData element in list)
            {
                l.Add(MapNonNullableIGetShopItem_GetProductById_Information_Products(element));
            }
            return l;
        }
        
        /// <summary>
        /// Related products are a narrow view of ProductData: only Id, Name and an optional Poster
        /// are kept. The root mapper reads the same data class for its full set of fields, but none
        /// of those others are read here.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById_Information_Products MapNonNullableIGetShopItem_GetProductById_Information_Products(global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById_Information_Products fieldValue = null!;
            if (data.__typename.Equals("Product", System.StringComparison.Ordinal))
            {
            fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_Information_Products_Product(
            data.Id ?? throw new System.ArgumentNullException(),
            data.Name ?? throw new System.ArgumentNullException(),
            MapIGetShopItem_GetProductById_Information_Products_Poster(data.Poster));
            }
            else
            {
                throw new System.NotSupportedException();
            }
            return fieldValue;
        }
        
        /// <summary>
        /// Optional poster with the same Image rules as the icon and hero background: null stays
        /// null, and a present image needs the type name "Image" and a Uri.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById_Information_Products_Poster? MapIGetShopItem_GetProductById_Information_Products_Poster(global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? data)
        {
            if (data is null)
                return null;
            
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById_Information_Products_Poster? fieldValue = null;
            if (data?.__typename.Equals("Image", System.StringComparison.Ordinal) == true)
                {
                    fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_Information_Products_Poster_Image(
                        data.Uri ?? throw new System.ArgumentNullException());
                }
            else
            {
                throw new System.NotSupportedException();
            }
            return fieldValue;
        }
        
        /// <summary>
        /// Maps every acquire option in input order. One unrecognised option class aborts the whole
        /// list and, through the root mapper, the whole result.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById_AcquireOptions> MapNonNullableIGetShopItem_GetProductById_AcquireOptionsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireOptionData> list)
        {
            if (list is null)
            {
                throw new System.ArgumentNullException();
            }

            var l = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById_AcquireOptions>();
            foreach (global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireOptionData element in list)
            {
                l.Add(MapNonNullableIGetShopItem_GetProductById_AcquireOptions(element));
            }
            return l;
        }
        
        /// <summary>
        /// Selects the result class by the concrete data class, and each branch copies __typename
        /// plus only the fields its option has. Discounted options add OriginalPrice and Discount,
        /// subscriptions add Duration, and permanent and perpetual purchases add a required Text.
        /// Collection and free options have only actions, select options wrap a nested list of
        /// purchase options, and trials have actions plus a duration. The first matching branch
        /// wins, so order matters if one data class derives from another.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById_AcquireOptions MapNonNullableIGetShopItem_GetProductById_AcquireOptions(global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireOptionData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItem_GetProductById_AcquireOptions fieldValue = null!;

            // Annual subscription with a discount, passed in the order actions, price, original
            // price, discount, duration. Price, original price and discount each arrive as
            // separate preformatted strings and pass through untouched; nothing is calculated from
            // them here.
            if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.AnnualSubscriptionDiscountPurchaseOptionData typedData_4)
            {
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption(
                typedData_4.__typename ?? throw new System.ArgumentNullException(),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(typedData_4.Actions),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(typedData_4.Price),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(typedData_4.OriginalPrice),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(typedData_4.Discount),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(typedData_4.Duration));
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.AnnualSubscriptionPurchaseOptionData typedData_5)
            {
                // Plain annual subscription: actions, price and duration, with no original price
                // or discount.
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_AnnualSubscriptionPurchaseOption(
                typedData_5.__typename ?? throw new System.ArgumentNullException(),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(typedData_5.Actions),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(typedData_5.Price),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(typedData_5.Duration));
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.CollectionAcquireOptionData typedData_6)
            {
                // Collection options use the home-screen Actions_1 mapper, whose result classes
                // differ from those of the campaign action mapper used by the purchase-style
                // options, although the branching rules are the same.
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_CollectionAcquireOption(
                typedData_6.__typename ?? throw new System.ArgumentNullException(),
                MapNonNullableIGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_1NonNullableArray(typedData_6.Actions));
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.FreeAcquireOptionData typedData_7)
            {
                // Free options use the campaign Actions_1 mapper, a third action result family
                // with the same four recognised action classes.
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_FreeAcquireOption(
                typedData_7.__typename ?? throw new System.ArgumentNullException(),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_1NonNullableArray(typedData_7.Actions));
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.FullDiscountPurchaseOptionData typedData_8)
            {
                // Full discount: actions, price, original price and discount, with no duration.
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_FullDiscountPurchaseOption(
                typedData_8.__typename ?? throw new System.ArgumentNullException(),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(typedData_8.Actions),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(typedData_8.Price),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(typedData_8.OriginalPrice),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(typedData_8.Discount));
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.MonthlySubscriptionDiscountPurchaseOptionData typedData_9)
            {
                // Monthly subscription with a discount takes the same five parts, in the same
                // order, as the annual discounted option above.
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption(
                typedData_9.__typename ?? throw new System.ArgumentNullException(),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(typedData_9.Actions),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(typedData_9.Price),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(typedData_9.OriginalPrice),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(typedData_9.Discount),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(typedData_9.Duration));
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.MonthlySubscriptionPurchaseOptionData typedData_10)
            {
                // Plain monthly subscription: actions, price and duration.
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_MonthlySubscriptionPurchaseOption(
                typedData_10.__typename ?? throw new System.ArgumentNullException(),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(typedData_10.Actions),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(typedData_10.Price),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(typedData_10.Duration));
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.PermanentDiscountPurchaseOptionData typedData_11)
            {
                // A permanent discount adds a required Text after the discount, so a missing Text
                // throws even when all prices are present.
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_PermanentDiscountPurchaseOption(
                typedData_11.__typename ?? throw new System.ArgumentNullException(),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(typedData_11.Actions),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(typedData_11.Price),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(typedData_11.OriginalPrice),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(typedData_11.Discount),
                typedData_11.Text ?? throw new System.ArgumentNullException());
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.PerpetualPurchaseOptionData typedData_12)
            {
                // Perpetual purchase: actions, price and a required Text, with no original price,
                // discount or duration.
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_PerpetualPurchaseOption(
                typedData_12.__typename ?? throw new System.ArgumentNullException(),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(typedData_12.Actions),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(typedData_12.Price),
                typedData_12.Text ?? throw new System.ArgumentNullException());
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.PreOrderDiscountPurchaseOptionData typedData_13)
            {
                // Pre-order discount: actions, price, original price and discount.
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_PreOrderDiscountPurchaseOption(
                typedData_13.__typename ?? throw new System.ArgumentNullException(),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(typedData_13.Actions),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(typedData_13.Price),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(typedData_13.OriginalPrice),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(typedData_13.Discount));
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.SelectPurchaseOptionData typedData_14)
            {
                // Select options hold their own list of purchase options, mapped by the
                // purchase-option mapper. That mapper accepts only its nine listed data classes;
                // any other IPurchaseOptionData implementation nested inside a select option
                // throws NotSupportedException there.
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_SelectPurchaseOption(
                typedData_14.__typename ?? throw new System.ArgumentNullException(),
                MapNonNullableIGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptionsNonNullableArray(typedData_14.PurchaseOptions));
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.TrialAcquireOptionData typedData_15)
            {
                // Trials map their actions with the Actions_3 mapper and their duration with
                // Duration_1 instead of the campaign duration mapper. Both duration mappers check
                // the same "Duration" type name and the required Unit and Value.
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_TrialAcquireOption(
                typedData_15.__typename ?? throw new System.ArgumentNullException(),
                MapNonNullableIGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_3NonNullableArray(typedData_15.Actions),
                MapNonNullableIGetHomeScreen_Home_Items_Products_AcquireOptions_Duration_1(typedData_15.Duration));
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.UpgradeDiscountPurchaseOptionData typedData_16)
            {
                // Upgrade discount: actions, price, original price and discount.
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_UpgradeDiscountPurchaseOption(
                typedData_16.__typename ?? throw new System.ArgumentNullException(),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(typedData_16.Actions),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(typedData_16.Price),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(typedData_16.OriginalPrice),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(typedData_16.Discount));
            }
            else
            {
                // Any IAcquireOptionData class not listed above ends here.
                throw new System.NotSupportedException();
            }

            return fieldValue;
        }
        /// <summary>
        /// Shared action-list mapper for every purchase-style option. Those branches pass Actions
        /// without their own guard, so this check is what rejects a missing action list. Order is
        /// kept, and an empty list yields an empty result.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData> list)
        {
            if (list is null)
            {
                throw new System.ArgumentNullException();
            }

            var l = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions>();
            foreach (global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData element in list)
            {
                l.Add(MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions(element));
            }
            return l;
        }
        
        /// <summary>
        /// Recognises four action classes. OpenUri and Navigate carry an optional Text and a
        /// required Uri. ApiCall adds a required Method, an optional Payload and an optional
        /// follow-up OnSuccess action. SubscribeToNewsletter carries a required OptInText and
        /// ProductId plus its own optional follow-up. Text is optional in every action kind.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions(global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions fieldValue = null!;

            if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.OpenUriActionData typedData_17)
            {
                // OpenUri: __typename and Uri are required, and Text may be null.
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OpenUriAction(
                typedData_17.__typename ?? throw new System.ArgumentNullException(),
                typedData_17.Text,
                typedData_17.Uri ?? throw new System.ArgumentNullException());
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallActionData typedData_18)
            {
                // The payload and the follow-up are mapped before construction. A follow-up that
                // is itself an ApiCall is mapped one level deeper, and the chain stops after a
                // fixed depth, as traced on the follow-up mappers below.
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_ApiCallAction(
                typedData_18.__typename ?? throw new System.ArgumentNullException(),
                typedData_18.Text,
                typedData_18.Uri ?? throw new System.ArgumentNullException(),
                typedData_18.Method ?? throw new System.ArgumentNullException(),
                MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload(typedData_18.Payload),
                MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess(typedData_18.OnSuccess));
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.NavigateActionData typedData_19)
            {
                // Navigate has the same three fields as OpenUri but its own result class, so
                // consumers tell the two apart by type rather than by a field.
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_NavigateAction(
                typedData_19.__typename ?? throw new System.ArgumentNullException(),
                typedData_19.Text,
                typedData_19.Uri ?? throw new System.ArgumentNullException());
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.SubscribeToNewsletterActionData typedData_20)
            {
                // The newsletter follow-up goes through the OnSuccess_1 mapper, which accepts only
                // an ApiCall action.
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_SubscribeToNewsletterAction(
                typedData_20.__typename ?? throw new System.ArgumentNullException(),
                typedData_20.Text,
                typedData_20.OptInText ?? throw new System.ArgumentNullException(),
                typedData_20.ProductId ?? throw new System.ArgumentNullException(),
                MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1(typedData_20.OnSuccess));
            }
            else
            {
                // Any other IAcquireActionData class ends here and aborts the option that owns the
                // action.
                throw new System.NotSupportedException();
            }

            return fieldValue;
        }
        /// <summary>
        /// Optional payload: null stays null. A present payload needs the type name
        /// "ApiCallPayload" plus ContentType and Data, both copied unchanged. This mapper is shared
        /// by top-level ApiCall actions in every action family and by the ApiCall inside a
        /// newsletter follow-up.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload? MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload(global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallPayloadData? data)
        {
            if (data is null)
                return null;
            
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload? fieldValue = null;
            if (data?.__typename.Equals("ApiCallPayload", System.StringComparison.Ordinal) == true)
                {
                    fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload_ApiCallPayload(
                        data.ContentType ?? throw new System.ArgumentNullException(),
                        data.Data ?? throw new System.ArgumentNullException());
                }
            else
            {
                throw new System.NotSupportedException();
            }
            return fieldValue;
        }
        
        /// <summary>
        /// First level of follow-up after an ApiCall, where null means no follow-up. An ApiCall
        /// follow-up keeps Text, Uri, Method, its payload and a second-level follow-up, and a
        /// Navigate follow-up keeps Text and Uri. Any other action kind, such as OpenUri or a
        /// newsletter subscription, throws NotSupportedException.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess? MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess(global::Pelmerel.Connect.Service.Application.GraphQL.State.IApiCallOnSuccessActionData? data)
        {
            if (data is null)
                return null;
            
            // The local is declared non-nullable, and every path either assigns it or throws, so
            // non-null input never produces a null return.
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess fieldValue = null!;

            if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallActionData typedData_21)
            {
                // The payload and the second-level follow-up use their own mappers and result
                // types, kept apart from the first level's.
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_ApiCallAction(
                typedData_21.__typename ?? throw new System.ArgumentNullException(),
                typedData_21.Text,
                typedData_21.Uri ?? throw new System.ArgumentNullException(),
                typedData_21.Method ?? throw new System.ArgumentNullException(),
                MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload(typedData_21.Payload),
                MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess(typedData_21.OnSuccess));
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.NavigateActionData typedData_22)
            {
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_NavigateAction(
                typedData_22.__typename ?? throw new System.ArgumentNullException(),
                typedData_22.Text,
                typedData_22.Uri ?? throw new System.ArgumentNullException());
            }
            else
            {
                // Reached for follow-up classes other than ApiCall and Navigate.
                throw new System.NotSupportedException();
            }

            return fieldValue;
        }
        /// <summary>
        /// Same rules as the first-level payload mapper, but it produces the second-level payload
        /// result type.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload? MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload(global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallPayloadData? data)
        {
            if (data is null)
                return null;
            
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload? fieldValue = null;
            if (data?.__typename.Equals("ApiCallPayload", System.StringComparison.Ordinal) == true)
                {
                    fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload_ApiCallPayload(
                        data.ContentType ?? throw new System.ArgumentNullException(),
                        data.Data ?? throw new System.ArgumentNullException());
                }
            else
            {
                throw new System.NotSupportedException();
            }
            return fieldValue;
        }
        
        /// <summary>
        /// Second and last follow-up level. An ApiCall here keeps only its __typename; its Text,
        /// Uri, Method, Payload and any further OnSuccess are not read, which ends the recursion.
        /// For example, ApiCall A followed by ApiCall B followed by ApiCall C gives A and B with
        /// all their fields, and C reduced to its type name, with whatever C points to left out.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess? MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess(global::Pelmerel.Connect.Service.Application.GraphQL.State.IApiCallOnSuccessActionData? data)
        {
            if (data is null)
                return null;
            
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess fieldValue = null!;

            if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallActionData typedData_23)
            {
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess_ApiCallAction(
                typedData_23.__typename ?? throw new System.ArgumentNullException());
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.NavigateActionData typedData_24)
            {
                // A Navigate at this level still keeps its Text and Uri, unlike the ApiCall branch
                // above.
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess_NavigateAction(
                typedData_24.__typename ?? throw new System.ArgumentNullException(),
                typedData_24.Text,
                typedData_24.Uri ?? throw new System.ArgumentNullException());
            }
            else
            {
                throw new System.NotSupportedException();
            }

            return fieldValue;
        }
        /// <summary>
        /// Follow-up after a newsletter subscription. Only an ApiCall is accepted, so a Navigate,
        /// which the ApiCall follow-up mapper allows, throws here. The ApiCall reuses the
        /// first-level payload and follow-up mappers. For example, newsletter then ApiCall X then
        /// ApiCall Y then ApiCall Z gives X and Y with full fields and Z with only its type name.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1? MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1(global::Pelmerel.Connect.Service.Application.GraphQL.State.ISubscribeToNewsletterOnSuccessActionData? data)
        {
            if (data is null)
                return null;
            
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1 fieldValue = null!;

            if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallActionData typedData_25)
            {
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_ApiCallAction_1(
                typedData_25.__typename ?? throw new System.ArgumentNullException(),
                typedData_25.Text,
                typedData_25.Uri ?? throw new System.ArgumentNullException(),
                typedData_25.Method ?? throw new System.ArgumentNullException(),
                MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload(typedData_25.Payload),
                MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess(typedData_25.OnSuccess));
            }
            else
            {
                // Reached for any newsletter follow-up class other than ApiCall.
                throw new System.NotSupportedException();
            }

            return fieldValue;
        }
        /// <summary>
        /// A price needs the type name "Money" and a non-null Formatted string. Only that
        /// preformatted text is kept, so the result carries no separate amount or currency to
        /// compute with.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price fieldValue = null!;
            if (data.__typename.Equals("Money", System.StringComparison.Ordinal))
            {
            fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price_Money(
            data.Formatted ?? throw new System.ArgumentNullException());
            }
            else
            {
                throw new System.NotSupportedException();
            }
            return fieldValue;
        }
        
        /// <summary>
        /// Same Money rules as the price mapper, but it yields the original-price result type, so
        /// passing a price where an original price is expected does not type-check.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice fieldValue = null!;
            if (data.__typename.Equals("Money", System.StringComparison.Ordinal))
            {
            fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice_Money(
            data.Formatted ?? throw new System.ArgumentNullException());
            }
            else
            {
                throw new System.NotSupportedException();
            }
            return fieldValue;
        }
        
        /// <summary>
        /// A discount needs the type name "Discount" and keeps only its required Formatted string,
        /// for display as given.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(global::Pelmerel.Connect.Service.Application.GraphQL.State.DiscountData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount fieldValue = null!;
            if (data.__typename.Equals("Discount", System.StringComparison.Ordinal))
            {
            fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount_Discount(
            data.Formatted ?? throw new System.ArgumentNullException());
            }
            else
            {
                throw new System.NotSupportedException();
            }
            return fieldValue;
        }
        
        /// <summary>
        /// A duration needs the type name "Duration" and both Unit and Value. A pair such as a
        /// value of 12 with a monthly unit is copied as is, and no conversion between units
        /// happens.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(global::Pelmerel.Connect.Service.Application.GraphQL.State.DurationData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration fieldValue = null!;
            if (data.__typename.Equals("Duration", System.StringComparison.Ordinal))
            {
            fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration_Duration(
            data.Unit ?? throw new System.ArgumentNullException(),
            data.Value ?? throw new System.ArgumentNullException());
            }
            else
            {
                throw new System.NotSupportedException();
            }
            return fieldValue;
        }
        /// <summary>
        /// Action-list mapper for collection options, with the same order, empty-list and null-list
        /// rules as the campaign list mapper.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_1> MapNonNullableIGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_1NonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData> list)
        {
            if (list is null)
            {
                throw new System.ArgumentNullException();
            }

            var l = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_1>();
            foreach (global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData element in list)
            {
                l.Add(MapNonNullableIGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_1(element));
            }
            return l;
        }
        
        /// <summary>
        /// Same four action classes and field rules as the campaign action mapper, producing the _1
        /// home-screen result classes. Payloads and follow-ups reuse the campaign mappers, so those
        /// nested objects have the same types in every action family.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_1 MapNonNullableIGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_1(global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_1 fieldValue = null!;

            if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.OpenUriActionData typedData_26)
            {
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_OpenUriAction_1(
                typedData_26.__typename ?? throw new System.ArgumentNullException(),
                typedData_26.Text,
                typedData_26.Uri ?? throw new System.ArgumentNullException());
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallActionData typedData_27)
            {
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_ApiCallAction_1(
                typedData_27.__typename ?? throw new System.ArgumentNullException(),
                typedData_27.Text,
                typedData_27.Uri ?? throw new System.ArgumentNullException(),
                typedData_27.Method ?? throw new System.ArgumentNullException(),
                MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload(typedData_27.Payload),
                MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess(typedData_27.OnSuccess));
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.NavigateActionData typedData_28)
            {
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_NavigateAction_1(
                typedData_28.__typename ?? throw new System.ArgumentNullException(),
                typedData_28.Text,
                typedData_28.Uri ?? throw new System.ArgumentNullException());
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.SubscribeToNewsletterActionData typedData_29)
            {
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_SubscribeToNewsletterAction_1(
                typedData_29.__typename ?? throw new System.ArgumentNullException(),
                typedData_29.Text,
                typedData_29.OptInText ?? throw new System.ArgumentNullException(),
                typedData_29.ProductId ?? throw new System.ArgumentNullException(),
                MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1(typedData_29.OnSuccess));
            }
            else
            {
                throw new System.NotSupportedException();
            }

            return fieldValue;
        }
        /// <summary>
        /// Action-list mapper for free options, producing the campaign _1 result family.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_1> MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_1NonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData> list)
        {
            if (list is null)
            {
                throw new System.ArgumentNullException();
            }

            var l = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_1>();
            foreach (global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData element in list)
            {
                l.Add(MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_1(element));
            }
            return l;
        }
        
        /// <summary>
        /// Same branching and required fields as the other action mappers; only the result classes
        /// differ.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_1 MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_1(global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_1 fieldValue = null!;

            if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.OpenUriActionData typedData_30)
            {
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OpenUriAction_1(
                typedData_30.__typename ?? throw new System.ArgumentNullException(),
                typedData_30.Text,
                typedData_30.Uri ?? throw new System.ArgumentNullException());
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallActionData typedData_31)
            {
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_ApiCallAction_1(
                typedData_31.__typename ?? throw new System.ArgumentNullException(),
                typedData_31.Text,
                typedData_31.Uri ?? throw new System.ArgumentNullException(),
                typedData_31.Method ?? throw new System.ArgumentNullException(),
                MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload(typedData_31.Payload),
                MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess(typedData_31.OnSuccess));
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.NavigateActionData typedData_32)
            {
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_NavigateAction_1(
                typedData_32.__typename ?? throw new System.ArgumentNullException(),
                typedData_32.Text,
                typedData_32.Uri ?? throw new System.ArgumentNullException());
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.SubscribeToNewsletterActionData typedData_33)
            {
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_SubscribeToNewsletterAction_1(
                typedData_33.__typename ?? throw new System.ArgumentNullException(),
                typedData_33.Text,
                typedData_33.OptInText ?? throw new System.ArgumentNullException(),
                typedData_33.ProductId ?? throw new System.ArgumentNullException(),
                MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1(typedData_33.OnSuccess));
            }
            else
            {
                throw new System.NotSupportedException();
            }

            return fieldValue;
        }
        /// <summary>
        /// Nested purchase options of a select option, mapped in input order. The list itself must
        /// be present, because the select branch passes it without a guard.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions> MapNonNullableIGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptionsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IPurchaseOptionData> list)
        {
            if (list is null)
            {
                throw new System.ArgumentNullException();
            }

            var l = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions>();
            foreach (global::Pelmerel.Connect.Service.Application.GraphQL.State.IPurchaseOptionData element in list)
            {
                l.Add(MapNonNullableIGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions(element));
            }
            return l;
        }
        
        /// <summary>
        /// Accepts nine purchase classes. For the two subscription-discount classes here the
        /// constructor order is actions, price, duration, original price, discount. The
        /// acquire-option mapper passes duration last for its own classes. Each follows its own
        /// target constructor, so a branch copied between the two methods needs its argument order
        /// rechecked.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions MapNonNullableIGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions(global::Pelmerel.Connect.Service.Application.GraphQL.State.IPurchaseOptionData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions fieldValue = null!;

            if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.FullDiscountPurchaseOptionData typedData_34)
            {
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_FullDiscountPurchaseOption(
                typedData_34.__typename ?? throw new System.ArgumentNullException(),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(typedData_34.Actions),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(typedData_34.Price),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(typedData_34.OriginalPrice),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(typedData_34.Discount));
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.MonthlySubscriptionPurchaseOptionData typedData_35)
            {
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_MonthlySubscriptionPurchaseOption(
                typedData_35.__typename ?? throw new System.ArgumentNullException(),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(typedData_35.Actions),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(typedData_35.Price),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(typedData_35.Duration));
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.UpgradeDiscountPurchaseOptionData typedData_36)
            {
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_UpgradeDiscountPurchaseOption(
                typedData_36.__typename ?? throw new System.ArgumentNullException(),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(typedData_36.Actions),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(typedData_36.Price),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(typedData_36.OriginalPrice),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(typedData_36.Discount));
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.AnnualSubscriptionPurchaseOptionData typedData_37)
            {
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_AnnualSubscriptionPurchaseOption(
                typedData_37.__typename ?? throw new System.ArgumentNullException(),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(typedData_37.Actions),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(typedData_37.Price),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(typedData_37.Duration));
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.MonthlySubscriptionDiscountPurchaseOptionData typedData_38)
            {
                // Duration comes before OriginalPrice and Discount for this result class.
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_MonthlySubscriptionDiscountPurchaseOption(
                typedData_38.__typename ?? throw new System.ArgumentNullException(),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(typedData_38.Actions),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(typedData_38.Price),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(typedData_38.Duration),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(typedData_38.OriginalPrice),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(typedData_38.Discount));
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.PreOrderDiscountPurchaseOptionData typedData_39)
            {
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_PreOrderDiscountPurchaseOption(
                typedData_39.__typename ?? throw new System.ArgumentNullException(),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(typedData_39.Actions),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(typedData_39.Price),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(typedData_39.OriginalPrice),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(typedData_39.Discount));
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.PermanentDiscountPurchaseOptionData typedData_40)
            {
                // Text is required here, as in the permanent discount branch of the acquire-option
                // mapper.
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_PermanentDiscountPurchaseOption(
                typedData_40.__typename ?? throw new System.ArgumentNullException(),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(typedData_40.Actions),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(typedData_40.Price),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(typedData_40.OriginalPrice),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(typedData_40.Discount),
                typedData_40.Text ?? throw new System.ArgumentNullException());
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.PerpetualPurchaseOptionData typedData_41)
            {
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_PerpetualPurchaseOption(
                typedData_41.__typename ?? throw new System.ArgumentNullException(),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(typedData_41.Actions),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(typedData_41.Price),
                typedData_41.Text ?? throw new System.ArgumentNullException());
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.AnnualSubscriptionDiscountPurchaseOptionData typedData_42)
            {
                // As with the monthly discounted option above, Duration precedes OriginalPrice and
                // Discount for this result class.
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_AnnualSubscriptionDiscountPurchaseOption(
                typedData_42.__typename ?? throw new System.ArgumentNullException(),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(typedData_42.Actions),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(typedData_42.Price),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(typedData_42.Duration),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(typedData_42.OriginalPrice),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(typedData_42.Discount));
            }
            else
            {
                // Any purchase class outside the nine above throws and aborts the enclosing select
                // option.
                throw new System.NotSupportedException();
            }

            return fieldValue;
        }
        /// <summary>
        /// Action-list mapper used only by trial options, with the same order and null rules as the
        /// other list mappers.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_3> MapNonNullableIGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_3NonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData> list)
        {
            if (list is null)
            {
                throw new System.ArgumentNullException();
            }

            var l = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_3>();
            foreach (global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData element in list)
            {
                l.Add(MapNonNullableIGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_3(element));
            }
            return l;
        }
        
        /// <summary>
        /// Same action classes and field rules, producing the _3 home-screen result classes.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_3 MapNonNullableIGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_3(global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_3 fieldValue = null!;

            if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.OpenUriActionData typedData_43)
            {
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_OpenUriAction_3(
                typedData_43.__typename ?? throw new System.ArgumentNullException(),
                typedData_43.Text,
                typedData_43.Uri ?? throw new System.ArgumentNullException());
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallActionData typedData_44)
            {
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_ApiCallAction_3(
                typedData_44.__typename ?? throw new System.ArgumentNullException(),
                typedData_44.Text,
                typedData_44.Uri ?? throw new System.ArgumentNullException(),
                typedData_44.Method ?? throw new System.ArgumentNullException(),
                MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload(typedData_44.Payload),
                MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess(typedData_44.OnSuccess));
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.NavigateActionData typedData_45)
            {
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_NavigateAction_3(
                typedData_45.__typename ?? throw new System.ArgumentNullException(),
                typedData_45.Text,
                typedData_45.Uri ?? throw new System.ArgumentNullException());
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.SubscribeToNewsletterActionData typedData_46)
            {
                fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_SubscribeToNewsletterAction_3(
                typedData_46.__typename ?? throw new System.ArgumentNullException(),
                typedData_46.Text,
                typedData_46.OptInText ?? throw new System.ArgumentNullException(),
                typedData_46.ProductId ?? throw new System.ArgumentNullException(),
                MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1(typedData_46.OnSuccess));
            }
            else
            {
                throw new System.NotSupportedException();
            }

            return fieldValue;
        }
        /// <summary>
        /// Duration mapper used only by trial options, with the same type-name and required-field
        /// checks as the campaign duration mapper.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreen_Home_Items_Products_AcquireOptions_Duration_1 MapNonNullableIGetHomeScreen_Home_Items_Products_AcquireOptions_Duration_1(global::Pelmerel.Connect.Service.Application.GraphQL.State.DurationData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreen_Home_Items_Products_AcquireOptions_Duration_1 fieldValue = null!;
            if (data.__typename.Equals("Duration", System.StringComparison.Ordinal))
            {
            fieldValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetHomeScreen_Home_Items_Products_AcquireOptions_Duration_Duration_1(
            data.Unit ?? throw new System.ArgumentNullException(),
            data.Value ?? throw new System.ArgumentNullException());
            }
            else
            {
                throw new System.NotSupportedException();
            }
            return fieldValue;
        }
        /// <summary>
        /// Non-generic entry for callers that only know the untyped interface. It forwards to the
        /// typed Create, so both paths share the same checks and exceptions.
        /// </summary>
        object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot)
            => Create(dataInfo, snapshot);
    }
}
