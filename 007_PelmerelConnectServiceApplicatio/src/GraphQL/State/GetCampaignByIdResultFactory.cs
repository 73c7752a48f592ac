/*
 * Converts the raw data of the campaign-by-id query into the typed result graph the app reads.
 * Create accepts only a GetCampaignByIdResultInfo and descends level by level: campaign, its
 * products, each product with its poster and acquire options, each option's actions, and up to two
 * levels of nested on-success actions. Each private mapper builds one level and calls the mapper
 * for the next. A mapper picks the result type from the GraphQL __typename or from the runtime
 * class of the data. A missing required field throws ArgumentNullException, and an unknown type
 * throws NotSupportedException, so one bad element fails the whole result. The factory keeps no
 * state between calls, and Create never reads the snapshot.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Buffers;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    /// <inheritdoc />
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class GetCampaignByIdResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<GetCampaignByIdResult>
    {
        /// <summary>
        /// Reports the interface IGetCampaignByIdResult rather than the concrete
        /// GetCampaignByIdResult, so callers that use the non-generic factory interface see the
        /// result by its interface type.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType =>
            typeof(IGetCampaignByIdResult);

        /// <inheritdoc />
        public GetCampaignByIdResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            // Only data info built for this query can be mapped. Any other
            // IOperationResultDataInfo, including null, falls through to the ArgumentException
            // below instead of producing a partial result.
            if (dataInfo is GetCampaignByIdResultInfo typedDataInfo)
            {
                // The whole result is built in one pass from the campaign field; everything below
                // it is reached only through the mapper calls that start here.
                return new GetCampaignByIdResult(
                    MapNonNullableIGetCampaignById_CampaignById(typedDataInfo.CampaignById));
            }
            throw new global::System.ArgumentException("GetCampaignByIdResultInfo expected.");
        }

        /// <summary>
        /// Maps the campaign object. The type name must be exactly "Campaign" under an ordinal,
        /// case-sensitive comparison, so "campaign" gives NotSupportedException. Id, Name, Image
        /// and the product list are all required, and any null among them throws
        /// ArgumentNullException with no parameter name.
        /// </summary>
        private IGetCampaignById_CampaignById MapNonNullableIGetCampaignById_CampaignById(
            CampaignData data)
        {
            // Every branch below either assigns entity or throws, so this method never returns the
            // initial null.
            IGetCampaignById_CampaignById entity = null;
            if (data.__typename.Equals("Campaign", global::System.StringComparison.Ordinal))
            {
                // Arguments are evaluated left to right, so when several required fields are
                // missing, the exception comes from the first one in this order (Id, then Name,
                // then Image, then products).
                entity = new GetCampaignById_CampaignById_Campaign(
                    data.Id ?? throw new global::System.ArgumentNullException(),
                    data.Name ?? throw new global::System.ArgumentNullException(),
                    data.Image ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProductsNonNullableArray(data.CampaignProducts ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                // Any other type name for this field stops the mapping entirely; there is no
                // fallback result type.
                throw new global::System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Maps the product list element by element and keeps the server's order: input item i
        /// becomes output item i. An empty list gives an empty list. A null list throws, and one
        /// failing element throws for the whole list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts> MapNonNullableIGetCampaignById_CampaignById_CampaignProductsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<CampaignProductData> list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            // A new List is built, so the returned list does not share storage with the raw data
            // list.
            global::System.Collections.Generic.List<IGetCampaignById_CampaignById_CampaignProducts> entities =
                new global::System.Collections.Generic.List<IGetCampaignById_CampaignById_CampaignProducts>();
            foreach (CampaignProductData element in list)
            {
                entities.Add(MapNonNullableIGetCampaignById_CampaignById_CampaignProducts(element));
            }

            return entities;
        }

        /// <summary>
        /// Maps one campaign product, which must have the type name "CampaignProduct". Order is
        /// nullable in the raw data but required here: Order = 2 yields 2, and a null Order throws
        /// ArgumentNullException. The value is only copied; nothing here sorts products by it, so
        /// list order stays the input order.
        /// </summary>
        private IGetCampaignById_CampaignById_CampaignProducts MapNonNullableIGetCampaignById_CampaignById_CampaignProducts(
            CampaignProductData data)
        {
            IGetCampaignById_CampaignById_CampaignProducts entity = null;
            if (data.__typename.Equals("CampaignProduct", global::System.StringComparison.Ordinal))
            {
                int? Order = data.Order;
                if (!Order.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                // GetValueOrDefault cannot fall back to 0 at this point, because the HasValue
                // check above already threw for null; the same holds for the other nullable value
                // fields in this class.
                entity = new GetCampaignById_CampaignById_CampaignProducts_CampaignProduct(
                    Order.GetValueOrDefault(),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product(data.Product ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Maps the product, which must have the type name "Product". Id, Name and AcquireOptions
        /// are required. Claim and IsOwned are copied without checks. The poster is optional and
        /// goes through a mapper that returns null when it is missing.
        /// </summary>
        private IGetCampaignById_CampaignById_CampaignProducts_Product MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product(
            ProductData data)
        {
            IGetCampaignById_CampaignById_CampaignProducts_Product entity = null;
            if (data.__typename.Equals("Product", global::System.StringComparison.Ordinal))
            {
                // Argument order here must match the result constructor. Swapping Id and Name
                // would still compile, because both are passed straight from the raw data, and the
                // values would end up in each other's places.
                entity = new GetCampaignById_CampaignById_CampaignProducts_Product_Product(
                    data.Id ?? throw new global::System.ArgumentNullException(),
                    data.Name ?? throw new global::System.ArgumentNullException(),
                    data.Claim,
                    MapIGetCampaignById_CampaignById_CampaignProducts_Product_Poster(data.Poster),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptionsNonNullableArray(data.AcquireOptions ?? throw new global::System.ArgumentNullException()),
                    data.IsOwned);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Maps the optional poster. Null input gives a null poster instead of an exception.
        /// Otherwise the type name must be "Image" and Uri must be present, or the method throws.
        /// </summary>
        private IGetCampaignById_CampaignById_CampaignProducts_Product_Poster MapIGetCampaignById_CampaignById_CampaignProducts_Product_Poster(
            ImageData data)
        {
            if (data is null)
            {
                return null;
            }
            IGetCampaignById_CampaignById_CampaignProducts_Product_Poster entity = null;
            // The type name comparison is ordinal, as for every other type name check in this
            // class.
            if (data?.__typename.Equals("Image", global::System.StringComparison.Ordinal) == true)
            {
                entity = new GetCampaignById_CampaignById_CampaignProducts_Product_Poster_Image(
                    data.Uri ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Maps the acquire options in input order. Each element goes through the non-nullable
        /// option mapper, so an unrecognised option anywhere in the list fails the whole product.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions> MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptionsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<IAcquireOptionData> list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions> entities =
                new global::System.Collections.Generic.List<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions>();
            foreach (IAcquireOptionData element in list)
            {
                entities.Add(MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions(element));
            }

            return entities;
        }

        /// <summary>
        /// Chooses the option result type by the runtime class of the data object, not by comparing
        /// __typename, and tests the classes in the order written. In each branch the __typename
        /// string is copied into the result and must not be null. The variants carry different
        /// fields. Annual and monthly subscriptions carry a Duration. Discount variants carry
        /// OriginalPrice and Discount. Perpetual purchase carries only Price. Collection, select
        /// and trial options carry nothing.
        /// </summary>
        private IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions(
            IAcquireOptionData data)
        {
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions entity;
            // Annual discounted subscriptions carry the most fields: actions, price, duration,
            // original price and discount, each passed to its own non-nullable mapper.
            if (data is AnnualSubscriptionDiscountPurchaseOptionData annualSubscriptionDiscountPurchaseOptionData)
            {
                entity = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption(
                    annualSubscriptionDiscountPurchaseOptionData.__typename ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(annualSubscriptionDiscountPurchaseOptionData.Actions),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(annualSubscriptionDiscountPurchaseOptionData.Price),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(annualSubscriptionDiscountPurchaseOptionData.Duration),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(annualSubscriptionDiscountPurchaseOptionData.OriginalPrice),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(annualSubscriptionDiscountPurchaseOptionData.Discount));
            }
            else if (data is AnnualSubscriptionPurchaseOptionData annualSubscriptionPurchaseOptionData)
            {
                // The plain annual subscription has the same price and duration mapping as the
                // discounted one, but no original price or discount.
                entity = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_AnnualSubscriptionPurchaseOption(
                    annualSubscriptionPurchaseOptionData.__typename ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(annualSubscriptionPurchaseOptionData.Actions),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(annualSubscriptionPurchaseOptionData.Price),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(annualSubscriptionPurchaseOptionData.Duration));
            }
            else if (data is CollectionAcquireOptionData)
            {
                // Constructed with no arguments, so nothing from the data is copied, not even
                // __typename or actions. The same is true of the select and trial branches below.
                entity = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_CollectionAcquireOption();
            }
            else if (data is FreeAcquireOptionData freeAcquireOptionData)
            {
                // Free options use the separate Actions_1 list mapper. It accepts the same four
                // action kinds but produces a distinct result interface, so free-option actions
                // have different types from those of the purchase options.
                entity = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_FreeAcquireOption(
                    freeAcquireOptionData.__typename ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_1NonNullableArray(freeAcquireOptionData.Actions));
            }
            else if (data is FullDiscountPurchaseOptionData fullDiscountPurchaseOptionData)
            {
                // Full discount has price, original price and discount but no duration, in the
                // same argument order as the other discount variants.
                entity = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_FullDiscountPurchaseOption(
                    fullDiscountPurchaseOptionData.__typename ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(fullDiscountPurchaseOptionData.Actions),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(fullDiscountPurchaseOptionData.Price),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(fullDiscountPurchaseOptionData.OriginalPrice),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(fullDiscountPurchaseOptionData.Discount));
            }
            else if (data is MonthlySubscriptionDiscountPurchaseOptionData monthlySubscriptionDiscountPurchaseOptionData)
            {
                // The monthly discounted subscription mirrors the annual discounted branch field
                // for field; only the result type differs.
                entity = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption(
                    monthlySubscriptionDiscountPurchaseOptionData.__typename ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(monthlySubscriptionDiscountPurchaseOptionData.Actions),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(monthlySubscriptionDiscountPurchaseOptionData.Price),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(monthlySubscriptionDiscountPurchaseOptionData.Duration),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(monthlySubscriptionDiscountPurchaseOptionData.OriginalPrice),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(monthlySubscriptionDiscountPurchaseOptionData.Discount));
            }
            else if (data is MonthlySubscriptionPurchaseOptionData monthlySubscriptionPurchaseOptionData)
            {
                // The monthly subscription mirrors the plain annual subscription: actions, price
                // and duration.
                entity = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_MonthlySubscriptionPurchaseOption(
                    monthlySubscriptionPurchaseOptionData.__typename ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(monthlySubscriptionPurchaseOptionData.Actions),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(monthlySubscriptionPurchaseOptionData.Price),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(monthlySubscriptionPurchaseOptionData.Duration));
            }
            else if (data is PermanentDiscountPurchaseOptionData permanentDiscountPurchaseOptionData)
            {
                // The permanent discount has the same field set as the full discount: price,
                // original price and discount, but no duration.
                entity = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_PermanentDiscountPurchaseOption(
                    permanentDiscountPurchaseOptionData.__typename ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(permanentDiscountPurchaseOptionData.Actions),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(permanentDiscountPurchaseOptionData.Price),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(permanentDiscountPurchaseOptionData.OriginalPrice),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(permanentDiscountPurchaseOptionData.Discount));
            }
            else if (data is PerpetualPurchaseOptionData perpetualPurchaseOptionData)
            {
                // Perpetual purchase maps only its actions and price.
                entity = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_PerpetualPurchaseOption(
                    perpetualPurchaseOptionData.__typename ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(perpetualPurchaseOptionData.Actions),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(perpetualPurchaseOptionData.Price));
            }
            else if (data is PreOrderDiscountPurchaseOptionData preOrderDiscountPurchaseOptionData)
            {
                // The pre-order discount has the same field set as the other non-subscription
                // discount variants.
                entity = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_PreOrderDiscountPurchaseOption(
                    preOrderDiscountPurchaseOptionData.__typename ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(preOrderDiscountPurchaseOptionData.Actions),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(preOrderDiscountPurchaseOptionData.Price),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(preOrderDiscountPurchaseOptionData.OriginalPrice),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(preOrderDiscountPurchaseOptionData.Discount));
            }
            else if (data is SelectPurchaseOptionData)
            {
                // Like the collection option, this carries no fields from the data.
                entity = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_SelectPurchaseOption();
            }
            else if (data is TrialAcquireOptionData)
            {
                // The trial option also carries no fields, so a trial's length or actions are not
                // part of this result.
                entity = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_TrialAcquireOption();
            }
            else if (data is UpgradeDiscountPurchaseOptionData upgradeDiscountPurchaseOptionData)
            {
                // The upgrade discount has the same field set as the full and permanent discounts.
                entity = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_UpgradeDiscountPurchaseOption(
                    upgradeDiscountPurchaseOptionData.__typename ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(upgradeDiscountPurchaseOptionData.Actions),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(upgradeDiscountPurchaseOptionData.Price),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(upgradeDiscountPurchaseOptionData.OriginalPrice),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(upgradeDiscountPurchaseOptionData.Discount));
            }
            else
            {
                // Any other IAcquireOptionData class reaches this line. A new option class needs
                // its own branch above, or every product that contains it fails to map.
                throw new global::System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Maps the actions of non-free options in input order. An empty list stays empty, and a
        /// null list throws.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<IAcquireActionData> list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> entities =
                new global::System.Collections.Generic.List<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions>();
            foreach (IAcquireActionData element in list)
            {
                entities.Add(MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions(element));
            }

            return entities;
        }

        /// <summary>
        /// Chooses the action result type by runtime class: open-URI, API call, navigate, or
        /// newsletter subscription. Text is optional in every kind. Uri is required for the
        /// open-URI, API call and navigate kinds. Any other action class throws
        /// NotSupportedException.
        /// </summary>
        private IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions(
            IAcquireActionData data)
        {
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions entity;
            if (data is OpenUriActionData openUriActionData)
            {
                entity = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OpenUriAction(
                    openUriActionData.__typename ?? throw new global::System.ArgumentNullException(),
                    openUriActionData.Text,
                    openUriActionData.Uri ?? throw new global::System.ArgumentNullException());
            }
            else if (data is ApiCallActionData apiCallActionData)
            {
                // Method is nullable in the raw data but required for an API call action. A null
                // Method throws before any other field of this action is read.
                HttpMethod? apiCallActionDataMethodNullableSelection = apiCallActionData.Method;
                if (!apiCallActionDataMethodNullableSelection.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                // Payload and OnSuccess are optional and map to null when absent. The OnSuccess
                // mapper can recurse into a further API call, which forms the chain of follow-up
                // actions.
                entity = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_ApiCallAction(
                    apiCallActionData.__typename ?? throw new global::System.ArgumentNullException(),
                    apiCallActionData.Text,
                    apiCallActionData.Uri ?? throw new global::System.ArgumentNullException(),
                    apiCallActionDataMethodNullableSelection.GetValueOrDefault(),
                    MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload(apiCallActionData.Payload),
                    MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess(apiCallActionData.OnSuccess));
            }
            else if (data is NavigateActionData navigateActionData)
            {
                // A navigate action keeps only its type name, optional text and required Uri.
                entity = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_NavigateAction(
                    navigateActionData.__typename ?? throw new global::System.ArgumentNullException(),
                    navigateActionData.Text,
                    navigateActionData.Uri ?? throw new global::System.ArgumentNullException());
            }
            else if (data is SubscribeToNewsletterActionData subscribeToNewsletterActionData)
            {
                // A newsletter action requires OptInText and ProductId. Its optional OnSuccess
                // goes through the _1 mapper, which accepts only an API call as the follow-up.
                entity = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_SubscribeToNewsletterAction(
                    subscribeToNewsletterActionData.__typename ?? throw new global::System.ArgumentNullException(),
                    subscribeToNewsletterActionData.Text,
                    subscribeToNewsletterActionData.OptInText ?? throw new global::System.ArgumentNullException(),
                    subscribeToNewsletterActionData.ProductId ?? throw new global::System.ArgumentNullException(),
                    MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1(subscribeToNewsletterActionData.OnSuccess));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Maps an optional API call payload. Null gives null. Otherwise the type name must be
        /// "ApiCallPayload", and both ContentType and Data must be present.
        /// </summary>
        private IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload(
            ApiCallPayloadData data)
        {
            if (data is null)
            {
                return null;
            }
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload entity = null;
            // The ordinal type name check rejects any other payload type with
            // NotSupportedException rather than skipping it.
            if (data?.__typename.Equals("ApiCallPayload", global::System.StringComparison.Ordinal) == true)
            {
                entity = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload_ApiCallPayload(
                    data.ContentType ?? throw new global::System.ArgumentNullException(),
                    data.Data ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Maps the follow-up of a top-level API call. Only API call and navigate actions are
        /// accepted here; open-URI or newsletter actions throw NotSupportedException. A missing
        /// follow-up gives null.
        /// </summary>
        private IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess(
            IApiCallOnSuccessActionData data)
        {
            if (data is null)
            {
                return null;
            }
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess entity;
            // An API call at this second level still carries its full fields. Its own follow-up
            // goes to the OnSuccess_OnSuccess mapper, which is where nesting ends.
            if (data is ApiCallActionData apiCallActionData)
            {
                HttpMethod? apiCallActionDataMethodNullableSelection = apiCallActionData.Method;
                if (!apiCallActionDataMethodNullableSelection.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                // This level has its own payload mapper, OnSuccess_Payload, with the same rules as
                // the top-level payload mapper but a separate result type.
                entity = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_ApiCallAction(
                    apiCallActionData.__typename ?? throw new global::System.ArgumentNullException(),
                    apiCallActionData.Text,
                    apiCallActionData.Uri ?? throw new global::System.ArgumentNullException(),
                    apiCallActionDataMethodNullableSelection.GetValueOrDefault(),
                    MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload(apiCallActionData.Payload),
                    MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess(apiCallActionData.OnSuccess));
            }
            else if (data is NavigateActionData navigateActionData)
            {
                entity = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_NavigateAction(
                    navigateActionData.__typename ?? throw new global::System.ArgumentNullException(),
                    navigateActionData.Text,
                    navigateActionData.Uri ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Same checks as the top-level payload mapper: null gives null, the type name must be
        /// "ApiCallPayload", and ContentType and Data are required.
        /// </summary>
        private IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload(
            ApiCallPayloadData data)
        {
            if (data is null)
            {
                return null;
            }
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload entity = null;
            if (data?.__typename.Equals("ApiCallPayload", global::System.StringComparison.Ordinal) == true)
            {
                entity = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload_ApiCallPayload(
                    data.ContentType ?? throw new global::System.ArgumentNullException(),
                    data.Data ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Maps the third and deepest follow-up level. An API call here keeps only its __typename;
        /// Text, Uri, Method, Payload and OnSuccess are dropped. For example, in the chain API call
        /// → API call → API call X, X arrives with its type name only. A navigate action here still
        /// keeps its text and Uri.
        /// </summary>
        private IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess(
            IApiCallOnSuccessActionData data)
        {
            if (data is null)
            {
                return null;
            }
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess entity;
            // No Method check is made at this level, because Method is not copied into the result.
            if (data is ApiCallActionData apiCallActionData)
            {
                entity = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess_ApiCallAction(
                    apiCallActionData.__typename ?? throw new global::System.ArgumentNullException());
            }
            else if (data is NavigateActionData navigateActionData)
            {
                entity = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess_NavigateAction(
                    navigateActionData.__typename ?? throw new global::System.ArgumentNullException(),
                    navigateActionData.Text,
                    navigateActionData.Uri ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Maps the follow-up of a newsletter action, which must be an API call. A navigate action
        /// here throws NotSupportedException even though other follow-up mappers accept it. Null
        /// gives null.
        /// </summary>
        private IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1 MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1(
            ISubscribeToNewsletterOnSuccessActionData data)
        {
            if (data is null)
            {
                return null;
            }
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1 entity;
            if (data is ApiCallActionData apiCallActionData)
            {
                HttpMethod? apiCallActionDataMethodNullableSelection = apiCallActionData.Method;
                if (!apiCallActionDataMethodNullableSelection.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                // The payload and follow-up reuse the top-level Actions_Payload and
                // Actions_OnSuccess mappers. From here, nesting therefore continues exactly as
                // under a top-level API call, down to the depth limit set by OnSuccess_OnSuccess.
                entity = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_ApiCallAction_1(
                    apiCallActionData.__typename ?? throw new global::System.ArgumentNullException(),
                    apiCallActionData.Text,
                    apiCallActionData.Uri ?? throw new global::System.ArgumentNullException(),
                    apiCallActionDataMethodNullableSelection.GetValueOrDefault(),
                    MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload(apiCallActionData.Payload),
                    MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess(apiCallActionData.OnSuccess));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Maps a price. The type name must be "Money" and Formatted must be present. Only the
        /// formatted text is kept, so no numeric amount or currency is available in the result.
        /// </summary>
        private IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
            MoneyData data)
        {
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price entity = null;
            // Price, original price and discount share this shape of mapping but produce separate
            // result interfaces, so a change to one does not reach the others.
            if (data.__typename.Equals("Money", global::System.StringComparison.Ordinal))
            {
                entity = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price_Money(
                    data.Formatted ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Maps a duration. The type name must be "Duration", and both Unit and Value are required.
        /// For example, Value = 12 with a Unit set gives a duration holding that unit and 12, while
        /// a set Unit with a null Value throws.
        /// </summary>
        private IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(
            DurationData data)
        {
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration entity = null;
            if (data.__typename.Equals("Duration", global::System.StringComparison.Ordinal))
            {
                // Unit is checked before Value, so when both are missing the exception comes from
                // Unit; both cases throw the same exception type.
                DurationUnit? Unit = data.Unit;
                if (!Unit.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                int? Value = data.Value;
                if (!Value.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                // Value is copied as given; nothing here checks it for zero or negative numbers.
                entity = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration_Duration(
                    Unit.GetValueOrDefault(),
                    Value.GetValueOrDefault());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Same rules as the price mapper: the type name must be "Money" and Formatted is required.
        /// Only the result type differs.
        /// </summary>
        private IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(
            MoneyData data)
        {
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice entity = null;
            if (data.__typename.Equals("Money", global::System.StringComparison.Ordinal))
            {
                entity = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice_Money(
                    data.Formatted ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Maps a discount. The type name must be "Discount" and its Formatted text is the only
        /// value kept.
        /// </summary>
        private IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(
            DiscountData data)
        {
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount entity = null;
            if (data.__typename.Equals("Discount", global::System.StringComparison.Ordinal))
            {
                entity = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount_Discount(
                    data.Formatted ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Maps the actions of free options in input order. The null and empty rules are the same
        /// as for the other action list, but each element goes through the _1 action mapper.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_1> MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_1NonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<IAcquireActionData> list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_1> entities =
                new global::System.Collections.Generic.List<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_1>();
            foreach (IAcquireActionData element in list)
            {
                entities.Add(MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_1(element));
            }

            return entities;
        }

        /// <summary>
        /// Handles the same four action kinds with the same required fields as the general action
        /// mapper, but builds the _1 result types. A change to the rules for one action kind has to
        /// be made in both mappers.
        /// </summary>
        private IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_1 MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_1(
            IAcquireActionData data)
        {
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_1 entity;
            if (data is OpenUriActionData openUriActionData)
            {
                entity = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OpenUriAction_1(
                    openUriActionData.__typename ?? throw new global::System.ArgumentNullException(),
                    openUriActionData.Text,
                    openUriActionData.Uri ?? throw new global::System.ArgumentNullException());
            }
            else if (data is ApiCallActionData apiCallActionData)
            {
                HttpMethod? apiCallActionDataMethodNullableSelection = apiCallActionData.Method;
                if (!apiCallActionDataMethodNullableSelection.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                // API call actions of free options share the top-level Payload and OnSuccess
                // mappers, so their follow-up chains nest the same way as those of purchase
                // options.
                entity = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_ApiCallAction_1(
                    apiCallActionData.__typename ?? throw new global::System.ArgumentNullException(),
                    apiCallActionData.Text,
                    apiCallActionData.Uri ?? throw new global::System.ArgumentNullException(),
                    apiCallActionDataMethodNullableSelection.GetValueOrDefault(),
                    MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload(apiCallActionData.Payload),
                    MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess(apiCallActionData.OnSuccess));
            }
            else if (data is NavigateActionData navigateActionData)
            {
                entity = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_NavigateAction_1(
                    navigateActionData.__typename ?? throw new global::System.ArgumentNullException(),
                    navigateActionData.Text,
                    navigateActionData.Uri ?? throw new global::System.ArgumentNullException());
            }
            else if (data is SubscribeToNewsletterActionData subscribeToNewsletterActionData)
            {
                // The newsletter follow-up again goes through the _1 on-success mapper, so only an
                // API call is accepted after a newsletter sign-up.
                entity = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_SubscribeToNewsletterAction_1(
                    subscribeToNewsletterActionData.__typename ?? throw new global::System.ArgumentNullException(),
                    subscribeToNewsletterActionData.Text,
                    subscribeToNewsletterActionData.OptInText ?? throw new global::System.ArgumentNullException(),
                    subscribeToNewsletterActionData.ProductId ?? throw new global::System.ArgumentNullException(),
                    MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1(subscribeToNewsletterActionData.OnSuccess));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// The non-generic entry point forwards to the typed Create, passing the snapshot through,
        /// and returns the result as object.
        /// </summary>
        object global::StrawberryShake.IOperationResultDataFactory.Create(IOperationResultDataInfo dataInfo, IEntityStoreSnapshot snapshot) => Create(dataInfo, snapshot);
    }
}
