/*
 * Converts the raw data of the shop query into the typed, read-only result objects the app works
 * with. GetShopResultInfo carries the list of ProductData as parsed. GetShopResultFactory.Create
 * takes that info and walks it from the top down: the product list, each product, its optional
 * poster, its acquire options, each option's actions, and each action's optional payload and chain
 * of follow-up actions, along with price, duration, original price and discount values. Each step
 * picks a result class from the data's exact __typename or from its concrete data class. It throws
 * NotSupportedException for anything else and ArgumentNullException when a required field is null.
 * The factory has no fields, so every call builds new objects from the info alone.
 */
namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    /// <summary>
    /// Each private Map method handles one level of the result tree and calls the method for the
    /// next level down. Because the class keeps no state, one instance can serve any number of
    /// Create calls, in any order.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public class GetShopResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.GetShopResult>
    {
        public GetShopResultFactory()
        {
        }

        /// <summary>
        /// Reports the interface IGetShopResult as the result type, while the typed Create below
        /// returns the concrete GetShopResult class.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopResult);

        /// <summary>
        /// Builds the whole result in one pass. Any exception thrown by a lower Map method
        /// propagates out of this call, so a single unknown option or action, or one missing
        /// required field, fails the whole shop result instead of dropping only that item.
        /// </summary>
        public global::Pelmerel.Connect.Service.Application.GraphQL.GetShopResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // The pattern match checks the runtime type and binds it in one step, so obj0 is typed
            // as GetShopResultInfo inside this block.
            if (dataInfo is global::Pelmerel.Connect.Service.Application.GraphQL.State.GetShopResultInfo obj0)
            {
                // A null product list gives a result whose product list is default, which is null.
                // A non-null list is mapped element by element, keeping its order and its length.
                return new global::Pelmerel.Connect.Service.Application.GraphQL.GetShopResult(
                     obj0.GetProducts is null ? default : MapIGetShop_GetProductsArray(obj0.GetProducts));
            }
            // Any other IOperationResultDataInfo is rejected here, including the info of a
            // different query.
            throw new global::System.ArgumentException("GetShopResultInfo expected.");
        }

        /// <summary>
        /// Maps the optional product list. Null input returns null. Otherwise it returns a new List
        /// with one entry per input item in the same order; for example, three ProductData give
        /// three entries. An empty input gives an empty list, not null.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetShop_GetProducts>? MapIGetShop_GetProductsArray(global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData>? list)
        {
            if (list == null)
            {
                return null;
            }
            var new_list = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.IGetShop_GetProducts>();
            // Each item is mapped on its own, so a null item does not stop the loop; it becomes a
            // null entry at the same position.
            foreach (var item in list)
            {
                new_list.Add(MapIGetShop_GetProducts(item));
            }
            return new_list;
        }
        /// <summary>
        /// Maps one product. A null item becomes null instead of throwing, so the returned product
        /// list can hold nulls wherever the input did.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetShop_GetProducts? MapIGetShop_GetProducts(global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData? data)
        {
            if (data == null)
            {
                return null;
            }
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetShop_GetProducts? entityType = null;
            // The comparison is ordinal and case-sensitive, so only the exact text "Product"
            // passes. For example, "product" or any other type name ends in the
            // NotSupportedException below.
            if (data?.__typename.Equals("Product", global::System.StringComparison.Ordinal) == true)
            {
                // Id, Name and AcquireOptions are required and throw ArgumentNullException when
                // null. Poster is optional and becomes null when missing. Arguments are evaluated
                // left to right, so a null Id throws before the poster or the options are mapped.
                entityType = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShop_GetProducts_Product(
                    data.Id ?? throw new global::System.ArgumentNullException(),
                    data.Name ?? throw new global::System.ArgumentNullException(),
                    MapIGetShop_GetProducts_Poster(
                        data.Poster),
                    MapNonNullableIGetShop_GetProducts_AcquireOptionsNonNullableArray(
                        data.AcquireOptions ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entityType;
        }
        /// <summary>
        /// Maps the optional poster. Null stays null. Only the exact type name "Image" is accepted,
        /// and its Uri must not be null. Any other type name throws NotSupportedException.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetShop_GetProducts_Poster? MapIGetShop_GetProducts_Poster(global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? data)
        {
            if (data == null)
            {
                return null;
            }
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetShop_GetProducts_Poster? entityType = null;
            if (data?.__typename.Equals("Image", global::System.StringComparison.Ordinal) == true)
            {
                entityType = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShop_GetProducts_Poster_Image(
                    data.Uri ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entityType;
        }

        /// <summary>
        /// Maps a product's acquire options. Unlike the product list, a null list here throws
        /// ArgumentNullException, so the result is never null. Each item goes through the option
        /// mapper below, and the output keeps the input's order; an empty input gives an empty
        /// list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetShop_GetProducts_AcquireOptions> MapNonNullableIGetShop_GetProducts_AcquireOptionsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireOptionData>? list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }
            var new_list = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.IGetShop_GetProducts_AcquireOptions>();
            foreach (var item in list)
            {
                new_list.Add(MapNonNullableIGetShop_GetProducts_AcquireOptions(item));
            }
            return new_list;
        }
        /// <summary>
        /// Chooses the result class from the runtime class of the option data, not from __typename.
        /// Thirteen data classes are recognised, tested from top to bottom, and the first matching
        /// branch wins. Anything else throws NotSupportedException, and so does a null item,
        /// because a type pattern never matches null.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetShop_GetProducts_AcquireOptions MapNonNullableIGetShop_GetProducts_AcquireOptions(global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireOptionData? data)
        {
            // The variable has no initial value, so the compiler's definite-assignment rule forces
            // every branch either to assign it or to throw. A new branch therefore cannot leave it
            // unset.
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetShop_GetProducts_AcquireOptions entityType;
            if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.AnnualSubscriptionDiscountPurchaseOptionData AnnualSubscriptionDiscountPurchaseOptionData)
            {
                // Discount subscription options carry the most fields: actions, price, duration,
                // original price and discount, each built by its own mapper. __typename is copied
                // onto the result and must not be null.
                entityType = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShop_GetProducts_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption(
                    AnnualSubscriptionDiscountPurchaseOptionData.__typename ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(
                        AnnualSubscriptionDiscountPurchaseOptionData.Actions),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                        AnnualSubscriptionDiscountPurchaseOptionData.Price),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(
                        AnnualSubscriptionDiscountPurchaseOptionData.Duration),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(
                        AnnualSubscriptionDiscountPurchaseOptionData.OriginalPrice),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(
                        AnnualSubscriptionDiscountPurchaseOptionData.Discount));
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.AnnualSubscriptionPurchaseOptionData AnnualSubscriptionPurchaseOptionData)
            {
                // Plain subscription options carry actions, price and duration, but no original
                // price or discount.
                entityType = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShop_GetProducts_AcquireOptions_AnnualSubscriptionPurchaseOption(
                    AnnualSubscriptionPurchaseOptionData.__typename ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(
                        AnnualSubscriptionPurchaseOptionData.Actions),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                        AnnualSubscriptionPurchaseOptionData.Price),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(
                        AnnualSubscriptionPurchaseOptionData.Duration));
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.CollectionAcquireOptionData CollectionAcquireOptionData)
            {
                // Collection options are created with no arguments, so none of the data object's
                // fields reach the result.
                entityType = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShop_GetProducts_AcquireOptions_CollectionAcquireOption();
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.FreeAcquireOptionData FreeAcquireOptionData)
            {
                // Free options keep only __typename and actions. Their actions go through the _1
                // list mapper, which builds the ..._Actions_1 result types instead of the ones
                // used by paid options.
                entityType = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShop_GetProducts_AcquireOptions_FreeAcquireOption(
                    FreeAcquireOptionData.__typename ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_1NonNullableArray(
                        FreeAcquireOptionData.Actions));
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.FullDiscountPurchaseOptionData FullDiscountPurchaseOptionData)
            {
                // Full, permanent, pre-order and upgrade discount options all share one shape:
                // actions, price, original price and discount, with no duration.
                entityType = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShop_GetProducts_AcquireOptions_FullDiscountPurchaseOption(
                    FullDiscountPurchaseOptionData.__typename ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(
                        FullDiscountPurchaseOptionData.Actions),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                        FullDiscountPurchaseOptionData.Price),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(
                        FullDiscountPurchaseOptionData.OriginalPrice),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(
                        FullDiscountPurchaseOptionData.Discount));
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.MonthlySubscriptionDiscountPurchaseOptionData MonthlySubscriptionDiscountPurchaseOptionData)
            {
                // Has the same fields as the annual discount option: actions, price, duration,
                // original price and discount.
                entityType = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShop_GetProducts_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption(
                    MonthlySubscriptionDiscountPurchaseOptionData.__typename ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(
                        MonthlySubscriptionDiscountPurchaseOptionData.Actions),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                        MonthlySubscriptionDiscountPurchaseOptionData.Price),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(
                        MonthlySubscriptionDiscountPurchaseOptionData.Duration),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(
                        MonthlySubscriptionDiscountPurchaseOptionData.OriginalPrice),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(
                        MonthlySubscriptionDiscountPurchaseOptionData.Discount));
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.MonthlySubscriptionPurchaseOptionData MonthlySubscriptionPurchaseOptionData)
            {
                // Has the same fields as the annual plain subscription: actions, price and
                // duration.
                entityType = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShop_GetProducts_AcquireOptions_MonthlySubscriptionPurchaseOption(
                    MonthlySubscriptionPurchaseOptionData.__typename ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(
                        MonthlySubscriptionPurchaseOptionData.Actions),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                        MonthlySubscriptionPurchaseOptionData.Price),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(
                        MonthlySubscriptionPurchaseOptionData.Duration));
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.PermanentDiscountPurchaseOptionData PermanentDiscountPurchaseOptionData)
            {
                entityType = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShop_GetProducts_AcquireOptions_PermanentDiscountPurchaseOption(
                    PermanentDiscountPurchaseOptionData.__typename ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(
                        PermanentDiscountPurchaseOptionData.Actions),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                        PermanentDiscountPurchaseOptionData.Price),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(
                        PermanentDiscountPurchaseOptionData.OriginalPrice),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(
                        PermanentDiscountPurchaseOptionData.Discount));
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.PerpetualPurchaseOptionData PerpetualPurchaseOptionData)
            {
                // Perpetual options carry only actions and a price.
                entityType = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShop_GetProducts_AcquireOptions_PerpetualPurchaseOption(
                    PerpetualPurchaseOptionData.__typename ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(
                        PerpetualPurchaseOptionData.Actions),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                        PerpetualPurchaseOptionData.Price));
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.PreOrderDiscountPurchaseOptionData PreOrderDiscountPurchaseOptionData)
            {
                entityType = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShop_GetProducts_AcquireOptions_PreOrderDiscountPurchaseOption(
                    PreOrderDiscountPurchaseOptionData.__typename ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(
                        PreOrderDiscountPurchaseOptionData.Actions),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                        PreOrderDiscountPurchaseOptionData.Price),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(
                        PreOrderDiscountPurchaseOptionData.OriginalPrice),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(
                        PreOrderDiscountPurchaseOptionData.Discount));
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.SelectPurchaseOptionData SelectPurchaseOptionData)
            {
                // Select options and trial options, like collection options, take no arguments, so
                // none of their data fields are carried into the result.
                entityType = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShop_GetProducts_AcquireOptions_SelectPurchaseOption();
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.TrialAcquireOptionData TrialAcquireOptionData)
            {
                entityType = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShop_GetProducts_AcquireOptions_TrialAcquireOption();
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.UpgradeDiscountPurchaseOptionData UpgradeDiscountPurchaseOptionData)
            {
                entityType = new global::Pelmerel.Connect.Service.Application.GraphQL.GetShop_GetProducts_AcquireOptions_UpgradeDiscountPurchaseOption(
                    UpgradeDiscountPurchaseOptionData.__typename ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(
                        UpgradeDiscountPurchaseOptionData.Actions),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                        UpgradeDiscountPurchaseOptionData.Price),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(
                        UpgradeDiscountPurchaseOptionData.OriginalPrice),
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(
                        UpgradeDiscountPurchaseOptionData.Discount));
            }
            else
            {
                // Reached for any option class not listed above and for a null item.
                throw new global::System.NotSupportedException();
            }
            return entityType;
        }

        /// <summary>
        /// Maps the actions list of every option type except free ones. A null list throws
        /// ArgumentNullException. An empty list gives an empty result, and the order of the input
        /// is kept.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData>? list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }
            var new_list = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions>();
            foreach (var item in list)
            {
                new_list.Add(MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions(item));
            }
            return new_list;
        }
        /// <summary>
        /// Picks the action class from the runtime data class: open-URI, API call, navigate or
        /// newsletter subscription. Any other class, or a null item, throws NotSupportedException.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions(global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData? data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions entityType;
            if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.OpenUriActionData OpenUriActionData)
            {
                // Text is passed through without a check and may be null, while Uri is required.
                entityType = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OpenUriAction(
                    OpenUriActionData.__typename ?? throw new global::System.ArgumentNullException(),
                    OpenUriActionData.Text,
                    OpenUriActionData.Uri ?? throw new global::System.ArgumentNullException());
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallActionData ApiCallActionData)
            {
                // An API call needs both Uri and Method. Its Payload and OnSuccess are optional;
                // each goes through its own mapper, and each of those mappers returns null when
                // the field is null.
                entityType = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_ApiCallAction(
                    ApiCallActionData.__typename ?? throw new global::System.ArgumentNullException(),
                    ApiCallActionData.Text,
                    ApiCallActionData.Uri ?? throw new global::System.ArgumentNullException(),
                    ApiCallActionData.Method ?? throw new global::System.ArgumentNullException(),
                    MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload(
                        ApiCallActionData.Payload),
                    MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess(
                        ApiCallActionData.OnSuccess));
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.NavigateActionData NavigateActionData)
            {
                // Takes the same fields as open-URI: Text is optional and Uri is required.
                entityType = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_NavigateAction(
                    NavigateActionData.__typename ?? throw new global::System.ArgumentNullException(),
                    NavigateActionData.Text,
                    NavigateActionData.Uri ?? throw new global::System.ArgumentNullException());
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.SubscribeToNewsletterActionData SubscribeToNewsletterActionData)
            {
                // A newsletter action needs OptInText and ProductId. Its optional OnSuccess goes
                // through the _1 mapper, which accepts only an API call as the follow-up action.
                entityType = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_SubscribeToNewsletterAction(
                    SubscribeToNewsletterActionData.__typename ?? throw new global::System.ArgumentNullException(),
                    SubscribeToNewsletterActionData.Text,
                    SubscribeToNewsletterActionData.OptInText ?? throw new global::System.ArgumentNullException(),
                    SubscribeToNewsletterActionData.ProductId ?? throw new global::System.ArgumentNullException(),
                    MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1(
                        SubscribeToNewsletterActionData.OnSuccess));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entityType;
        }

        /// <summary>
        /// Maps an API call's optional payload. Null stays null. Only the exact type name
        /// "ApiCallPayload" is accepted, and it needs both ContentType and Data; any other type
        /// name throws NotSupportedException.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload? MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload(global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallPayloadData? data)
        {
            if (data == null)
            {
                return null;
            }
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload? entityType = null;
            if (data?.__typename.Equals("ApiCallPayload", global::System.StringComparison.Ordinal) == true)
            {
                entityType = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload_ApiCallPayload(
                    data.ContentType ?? throw new global::System.ArgumentNullException(),
                    data.Data ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entityType;
        }

        /// <summary>
        /// Maps the first follow-up of an API call. Null stays null, an API call or a navigate
        /// action is mapped, and any other class throws NotSupportedException. A follow-up API call
        /// gets its own payload, plus its own follow-up built one level deeper by the
        /// OnSuccess_OnSuccess mapper.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess? MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess(global::Pelmerel.Connect.Service.Application.GraphQL.State.IApiCallOnSuccessActionData? data)
        {
            if (data == null)
            {
                return null;
            }
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess entityType;
            if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallActionData ApiCallActionData)
            {
                // A follow-up API call keeps the same fields as a top-level one: type, text, Uri,
                // Method, payload and next follow-up.
                entityType = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_ApiCallAction(
                    ApiCallActionData.__typename ?? throw new global::System.ArgumentNullException(),
                    ApiCallActionData.Text,
                    ApiCallActionData.Uri ?? throw new global::System.ArgumentNullException(),
                    ApiCallActionData.Method ?? throw new global::System.ArgumentNullException(),
                    MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload(
                        ApiCallActionData.Payload),
                    MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess(
                        ApiCallActionData.OnSuccess));
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.NavigateActionData NavigateActionData)
            {
                // A follow-up navigate action keeps its optional text and its required Uri.
                entityType = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_NavigateAction(
                    NavigateActionData.__typename ?? throw new global::System.ArgumentNullException(),
                    NavigateActionData.Text,
                    NavigateActionData.Uri ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entityType;
        }

        /// <summary>
        /// Follows the same rules as the top-level payload mapper but builds the OnSuccess_Payload
        /// result type, which is used under a follow-up API call.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload? MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload(global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallPayloadData? data)
        {
            if (data == null)
            {
                return null;
            }
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload? entityType = null;
            if (data?.__typename.Equals("ApiCallPayload", global::System.StringComparison.Ordinal) == true)
            {
                entityType = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload_ApiCallPayload(
                    data.ContentType ?? throw new global::System.ArgumentNullException(),
                    data.Data ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entityType;
        }

        /// <summary>
        /// Maps the second-level follow-up, where the chain ends: no mapper is called from here, so
        /// the result tree has a fixed depth. For example, call A whose OnSuccess is call B, whose
        /// OnSuccess is call C, maps to A containing B containing C, and C keeps only its
        /// __typename.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess? MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess(global::Pelmerel.Connect.Service.Application.GraphQL.State.IApiCallOnSuccessActionData? data)
        {
            if (data == null)
            {
                return null;
            }
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess entityType;
            if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallActionData ApiCallActionData)
            {
                // At this depth an API call keeps only its __typename. Its text, Uri, method,
                // payload and any further follow-up are not mapped.
                entityType = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess_ApiCallAction(
                    ApiCallActionData.__typename ?? throw new global::System.ArgumentNullException());
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.NavigateActionData NavigateActionData)
            {
                // A navigate action at this depth still keeps its optional text and its required
                // Uri.
                entityType = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess_NavigateAction(
                    NavigateActionData.__typename ?? throw new global::System.ArgumentNullException(),
                    NavigateActionData.Text,
                    NavigateActionData.Uri ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entityType;
        }

        /// <summary>
        /// Maps a newsletter action's follow-up. Only an API call is accepted; a navigate action,
        /// or any other class, throws NotSupportedException. Null stays null.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1? MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1(global::Pelmerel.Connect.Service.Application.GraphQL.State.ISubscribeToNewsletterOnSuccessActionData? data)
        {
            if (data == null)
            {
                return null;
            }
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1 entityType;
            if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallActionData ApiCallActionData)
            {
                // The payload and follow-up here reuse the top-level mappers, so a newsletter's
                // follow-up can itself chain two more levels: first through the OnSuccess mapper
                // and then through OnSuccess_OnSuccess, where the chain stops.
                entityType = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_ApiCallAction_1(
                    ApiCallActionData.__typename ?? throw new global::System.ArgumentNullException(),
                    ApiCallActionData.Text,
                    ApiCallActionData.Uri ?? throw new global::System.ArgumentNullException(),
                    ApiCallActionData.Method ?? throw new global::System.ArgumentNullException(),
                    MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload(
                        ApiCallActionData.Payload),
                    MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess(
                        ApiCallActionData.OnSuccess));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entityType;
        }

        /// <summary>
        /// Maps a required price. The data is read directly without a null check, so the caller
        /// must pass a value. Only the exact type name "Money" is accepted, and only its Formatted
        /// text is kept, which must not be null.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price? entityType = null;
            if (data.__typename.Equals("Money", global::System.StringComparison.Ordinal))
            {
                entityType = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price_Money(
                    data.Formatted ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entityType;
        }

        /// <summary>
        /// Maps a required duration. It accepts only the exact type name "Duration" and requires
        /// both Unit and Value to be non-null; anything else throws.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(global::Pelmerel.Connect.Service.Application.GraphQL.State.DurationData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration? entityType = null;
            if (data.__typename.Equals("Duration", global::System.StringComparison.Ordinal))
            {
                entityType = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration_Duration(
                    data.Unit ?? throw new global::System.ArgumentNullException(),
                    data.Value ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entityType;
        }

        /// <summary>
        /// Follows the same rules as the price mapper, but builds the OriginalPrice result type
        /// from the Money data.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice? entityType = null;
            if (data.__typename.Equals("Money", global::System.StringComparison.Ordinal))
            {
                entityType = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice_Money(
                    data.Formatted ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entityType;
        }

        /// <summary>
        /// Maps a required discount. Only the exact type name "Discount" passes, and only its
        /// Formatted text is kept, which must not be null.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(global::Pelmerel.Connect.Service.Application.GraphQL.State.DiscountData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount? entityType = null;
            if (data.__typename.Equals("Discount", global::System.StringComparison.Ordinal))
            {
                entityType = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount_Discount(
                    data.Formatted ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entityType;
        }

        /// <summary>
        /// Maps the actions of a free option. It has the same null, empty and order rules as the
        /// other actions-list mapper, but each item goes through the _1 action mapper.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_1> MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_1NonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData>? list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }
            var new_list = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_1>();
            foreach (var item in list)
            {
                new_list.Add(MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_1(item));
            }
            return new_list;
        }
        /// <summary>
        /// Handles the same four action classes with the same field rules as the other action
        /// mapper, but builds the ..._1 result classes. The payload, follow-up and newsletter
        /// follow-up mappers are shared between the two.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_1 MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_1(global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData? data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_1 entityType;
            if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.OpenUriActionData OpenUriActionData)
            {
                entityType = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OpenUriAction_1(
                    OpenUriActionData.__typename ?? throw new global::System.ArgumentNullException(),
                    OpenUriActionData.Text,
                    OpenUriActionData.Uri ?? throw new global::System.ArgumentNullException());
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallActionData ApiCallActionData)
            {
                // The payload and first follow-up use the same mappers as a paid option's API
                // call, so both trees have the same depth.
                entityType = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_ApiCallAction_1(
                    ApiCallActionData.__typename ?? throw new global::System.ArgumentNullException(),
                    ApiCallActionData.Text,
                    ApiCallActionData.Uri ?? throw new global::System.ArgumentNullException(),
                    ApiCallActionData.Method ?? throw new global::System.ArgumentNullException(),
                    MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload(
                        ApiCallActionData.Payload),
                    MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess(
                        ApiCallActionData.OnSuccess));
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.NavigateActionData NavigateActionData)
            {
                entityType = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_NavigateAction_1(
                    NavigateActionData.__typename ?? throw new global::System.ArgumentNullException(),
                    NavigateActionData.Text,
                    NavigateActionData.Uri ?? throw new global::System.ArgumentNullException());
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.SubscribeToNewsletterActionData SubscribeToNewsletterActionData)
            {
                entityType = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_SubscribeToNewsletterAction_1(
                    SubscribeToNewsletterActionData.__typename ?? throw new global::System.ArgumentNullException(),
                    SubscribeToNewsletterActionData.Text,
                    SubscribeToNewsletterActionData.OptInText ?? throw new global::System.ArgumentNullException(),
                    SubscribeToNewsletterActionData.ProductId ?? throw new global::System.ArgumentNullException(),
                    MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1(
                        SubscribeToNewsletterActionData.OnSuccess));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entityType;
        }

        /// <summary>
        /// This is the non-generic entry point of the StrawberryShake interface. It forwards to the
        /// typed Create, so both paths build the same result and throw the same exceptions.
        /// </summary>
        global::System.Object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot)
        {
            return Create(dataInfo, snapshot);
        }
    }
}
namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    /// <summary>
    /// Holds the product data from the shop query until the factory turns it into a GetShopResult.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public class GetShopResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// Stores the list reference as given. Null is allowed, and it later gives a null product
        /// list in the result.
        /// </summary>
        public GetShopResultInfo(global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData>? getProducts)
        {
            GetProducts = getProducts;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData>? GetProducts { get; }

        /// <summary>
        /// Always an empty array, so this info reports no entity ids.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds { get; }
            = global::System.Array.Empty<global::StrawberryShake.EntityId>();

        /// <summary>
        /// The version is the constant 0 for every instance.
        /// </summary>
        public ulong Version => 0;

        /// <summary>
        /// Builds a new info around the same GetProducts list reference; the product data is not
        /// copied.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new GetShopResultInfo(GetProducts);
        }
    }
}
