using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL.State;

[System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
public class RemoveProductFromCartResultInfo(
    ShoppingCartData removeProductFromShoppingCart)
    : IOperationResultDataInfo
{
    public ShoppingCartData RemoveProductFromShoppingCart { get; } = removeProductFromShoppingCart;

    public IReadOnlyCollection<EntityId> EntityIds { get; } = [];

    public ulong Version { get; } = 0UL;

    public IOperationResultDataInfo WithVersion(ulong version)
        => new RemoveProductFromCartResultInfo(RemoveProductFromShoppingCart);
}

[System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
public class RemoveProductFromCartResultFactory : IOperationResultDataFactory<RemoveProductFromCartResult>
{
    Type IOperationResultDataFactory.ResultType => typeof(IRemoveProductFromCartResult);

    public RemoveProductFromCartResult Create(IOperationResultDataInfo dataInfo, IEntityStoreSnapshot? snapshot = null)
    {
        if (dataInfo is RemoveProductFromCartResultInfo removeProductFromCartRootInfo)
        {
            return new RemoveProductFromCartResult(
                MapIRemoveProductFromCart_RemoveProductFromShoppingCart(removeProductFromCartRootInfo.RemoveProductFromShoppingCart)
            );
        }

        throw new ArgumentException("RemoveProductFromCartResultInfo expected.");
    }

    private IRemoveProductFromCart_RemoveProductFromShoppingCart? MapIRemoveProductFromCart_RemoveProductFromShoppingCart(ShoppingCartData? data)
    {
        if (data is null)
        {
            return null;
        }

        IRemoveProductFromCart_RemoveProductFromShoppingCart? rtn = default;

        if (data?.__typename.Equals("ShoppingCart", StringComparison.Ordinal) == true)
        {
            rtn = new RemoveProductFromCart_RemoveProductFromShoppingCart_ShoppingCart
            (
                data.CheckoutUrl,
                data.Discount,
                data.TotalDiscounted,
                data.Total ?? throw new ArgumentNullException(),
                data.TotalQuantity ?? throw new ArgumentNullException(),
                MapNonNullableIAddProductToCart_AddProductToShoppingCart_PositionsNonNullableArray(
                    data.Positions ?? throw new ArgumentNullException()
                )
            );
        }
        else
        {
            throw new NotSupportedException();
        }

        return rtn;
    }

    private IReadOnlyList<IAddProductToCart_AddProductToShoppingCart_Positions> MapNonNullableIAddProductToCart_AddProductToShoppingCart_PositionsNonNullableArray(IReadOnlyList<ShoppingCartPositionData?> list)
    {
        if (list is null) { throw new ArgumentNullException(); }

        List<IAddProductToCart_AddProductToShoppingCart_Positions> rtn = [];

        foreach (ShoppingCartPositionData? item in list)
        {
            rtn.Add(MapNonNullableIAddProductToCart_AddProductToShoppingCart_Positions(item));
        }

        return rtn;
    }

    private IAddProductToCart_AddProductToShoppingCart_Positions MapNonNullableIAddProductToCart_AddProductToShoppingCart_Positions(ShoppingCartPositionData data)
    {
        IAddProductToCart_AddProductToShoppingCart_Positions rtn = default!;

        if (data.__typename.Equals("ShoppingCartPosition", StringComparison.Ordinal))
        {
            rtn = new AddProductToCart_AddProductToShoppingCart_Positions_ShoppingCartPosition
            (
                data.TotalPrice ?? throw new ArgumentNullException(),
                data.TotalDiscountedPrice,
                data.Discount,
                MapNonNullableIAddProductToCart_AddProductToShoppingCart_Positions_Product(
                    data.Product ?? throw new ArgumentNullException()
                    )
            );
        }
        else
        {
            throw new NotSupportedException();
        }

        return rtn;
    }

    private IAddProductToCart_AddProductToShoppingCart_Positions_Product MapNonNullableIAddProductToCart_AddProductToShoppingCart_Positions_Product(ProductData data)
    {
        IAddProductToCart_AddProductToShoppingCart_Positions_Product rtn = default!;

        if (data.__typename.Equals("Product", StringComparison.Ordinal))
        {
            rtn = new AddProductToCart_AddProductToShoppingCart_Positions_Product_Product
            (
                data.Id ?? throw new ArgumentNullException(),
                data.Name ?? throw new ArgumentNullException(),
                MapIAddProductToCart_AddProductToShoppingCart_Positions_Product_Icon(
                    data.Icon
                    ),
                MapNonNullableIAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptionsNonNullableArray(
                    data.AcquireOptions ?? throw new ArgumentNullException()
                    )
            );
        }
        else
        {
            throw new NotSupportedException();
        }

        return rtn;
    }

    private IAddProductToCart_AddProductToShoppingCart_Positions_Product_Icon? MapIAddProductToCart_AddProductToShoppingCart_Positions_Product_Icon(ImageData? data)
    {
        if (data is null)
        {
            return null;
        }

        IAddProductToCart_AddProductToShoppingCart_Positions_Product_Icon? rtn = default;

        if (data?.__typename.Equals("Image", StringComparison.Ordinal) == true)
        {
            rtn = new AddProductToCart_AddProductToShoppingCart_Positions_Product_Icon_Image
            (
                data.Uri ?? throw new ArgumentNullException()
            );
        }
        else
        {
            throw new NotSupportedException();
        }

        return rtn;
    }

    private IReadOnlyList<IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions> MapNonNullableIAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptionsNonNullableArray(IReadOnlyList<IAcquireOptionData?> list)
    {
        if (list is null) { throw new ArgumentNullException(); }

        List<IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions> rtn = [];

        foreach (IAcquireOptionData? item in list)
        {
            rtn.Add(MapNonNullableIAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions(item));
        }

        return rtn;
    }

    private IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions MapNonNullableIAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions(IAcquireOptionData data)
    {
        IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions rtn;

        if (data is AnnualSubscriptionDiscountPurchaseOptionData annualSubscriptionDiscountPurchaseOptionData)
        {
            rtn = new AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption
            (
                annualSubscriptionDiscountPurchaseOptionData.__typename ?? throw new ArgumentNullException(),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(
                    annualSubscriptionDiscountPurchaseOptionData.Actions
                    ),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                    annualSubscriptionDiscountPurchaseOptionData.Price
                    ),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(
                    annualSubscriptionDiscountPurchaseOptionData.Duration
                    ),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(
                    annualSubscriptionDiscountPurchaseOptionData.OriginalPrice
                    ),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(
                    annualSubscriptionDiscountPurchaseOptionData.Discount
                    )
            );
        }
        else if (data is AnnualSubscriptionPurchaseOptionData annualSubscriptionPurchaseOptionData)
        {
            rtn = new AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_AnnualSubscriptionPurchaseOption
            (
                annualSubscriptionPurchaseOptionData.__typename ?? throw new ArgumentNullException(),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(
                    annualSubscriptionPurchaseOptionData.Actions
                    ),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                    annualSubscriptionPurchaseOptionData.Price
                    ),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(
                    annualSubscriptionPurchaseOptionData.Duration
                    )
            );
        }
        else if (data is CollectionAcquireOptionData)
        {
            rtn = new AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_CollectionAcquireOption
            (
            );
        }
        else if (data is FreeAcquireOptionData)
        {
            rtn = new AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_FreeAcquireOption
            (
            );
        }
        else if (data is FullDiscountPurchaseOptionData fullDiscountPurchaseOptionData)
        {
            rtn = new AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_FullDiscountPurchaseOption
            (
                fullDiscountPurchaseOptionData.__typename ?? throw new ArgumentNullException(),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(
                    fullDiscountPurchaseOptionData.Actions
                    ),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                    fullDiscountPurchaseOptionData.Price
                    ),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(
                    fullDiscountPurchaseOptionData.OriginalPrice
                    ),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(
                    fullDiscountPurchaseOptionData.Discount
                    )
            );
        }
        else if (data is MonthlySubscriptionDiscountPurchaseOptionData monthlySubscriptionDiscountPurchaseOptionData)
        {
            rtn = new AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption
            (
                monthlySubscriptionDiscountPurchaseOptionData.__typename ?? throw new ArgumentNullException(),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(
                    monthlySubscriptionDiscountPurchaseOptionData.Actions
                    ),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                    monthlySubscriptionDiscountPurchaseOptionData.Price
                    ),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(
                    monthlySubscriptionDiscountPurchaseOptionData.Duration
                    ),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(
                    monthlySubscriptionDiscountPurchaseOptionData.OriginalPrice
                    ),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(
                    monthlySubscriptionDiscountPurchaseOptionData.Discount
                    )
            );
        }
        else if (data is MonthlySubscriptionPurchaseOptionData monthlySubscriptionPurchaseOptionData)
        {
            rtn = new AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_MonthlySubscriptionPurchaseOption
            (
                monthlySubscriptionPurchaseOptionData.__typename ?? throw new ArgumentNullException(),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(
                    monthlySubscriptionPurchaseOptionData.Actions
                    ),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                    monthlySubscriptionPurchaseOptionData.Price
                    ),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(
                    monthlySubscriptionPurchaseOptionData.Duration
                    )
            );
        }
        else if (data is PermanentDiscountPurchaseOptionData permanentDiscountPurchaseOptionData)
        {
            rtn = new AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_PermanentDiscountPurchaseOption
            (
                permanentDiscountPurchaseOptionData.__typename ?? throw new ArgumentNullException(),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(
                    permanentDiscountPurchaseOptionData.Actions
                    ),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                    permanentDiscountPurchaseOptionData.Price
                    ),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(
                    permanentDiscountPurchaseOptionData.OriginalPrice
                    ),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(
                    permanentDiscountPurchaseOptionData.Discount
                    )
            );
        }
        else if (data is PerpetualPurchaseOptionData perpetualPurchaseOptionData)
        {
            rtn = new AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_PerpetualPurchaseOption
            (
                perpetualPurchaseOptionData.__typename ?? throw new ArgumentNullException(),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(
                    perpetualPurchaseOptionData.Actions
                    ),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                    perpetualPurchaseOptionData.Price
                    )
            );
        }
        else if (data is PreOrderDiscountPurchaseOptionData preOrderDiscountPurchaseOptionData)
        {
            rtn = new AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_PreOrderDiscountPurchaseOption
            (
                preOrderDiscountPurchaseOptionData.__typename ?? throw new ArgumentNullException(),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(
                    preOrderDiscountPurchaseOptionData.Actions
                    ),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                    preOrderDiscountPurchaseOptionData.Price
                    ),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(
                    preOrderDiscountPurchaseOptionData.OriginalPrice
                    ),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(
                    preOrderDiscountPurchaseOptionData.Discount
                    )
            );
        }
        else if (data is SelectPurchaseOptionData)
        {
            rtn = new AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_SelectPurchaseOption
            (
            );
        }
        else if (data is TrialAcquireOptionData)
        {
            rtn = new AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_TrialAcquireOption
            (
            );
        }
        else if (data is UpgradeDiscountPurchaseOptionData upgradeDiscountPurchaseOptionData)
        {
            rtn = new AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_UpgradeDiscountPurchaseOption
            (
                upgradeDiscountPurchaseOptionData.__typename ?? throw new ArgumentNullException(),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(
                    upgradeDiscountPurchaseOptionData.Actions
                    ),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                    upgradeDiscountPurchaseOptionData.Price
                    ),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(
                    upgradeDiscountPurchaseOptionData.OriginalPrice
                    ),
                MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(
                    upgradeDiscountPurchaseOptionData.Discount
                    )
            );
        }
        else
        {
            throw new NotSupportedException();
        }

        return rtn;
    }

    private IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(IReadOnlyList<IAcquireActionData?> list)
    {
        if (list is null) { throw new ArgumentNullException(); }

        List<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> rtn = [];

        foreach (IAcquireActionData? item in list)
        {
            rtn.Add(MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions(item));
        }

        return rtn;
    }

    private IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions(IAcquireActionData data)
    {
        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions rtn;

        if (data is OpenUriActionData openUriActionData)
        {
            rtn = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OpenUriAction
            (
                openUriActionData.__typename ?? throw new ArgumentNullException(),
                openUriActionData.Text,
                openUriActionData.Uri ?? throw new ArgumentNullException()
            );
        }
        else if (data is ApiCallActionData apiCallActionData)
        {
            rtn = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_ApiCallAction
            (
                apiCallActionData.__typename ?? throw new ArgumentNullException(),
                apiCallActionData.Text,
                apiCallActionData.Uri ?? throw new ArgumentNullException(),
                apiCallActionData.Method ?? throw new ArgumentNullException(),
                MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload(
                    apiCallActionData.Payload
                    ),
                MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess(
                    apiCallActionData?.OnSuccess
                    )
            );
        }
        else if (data is NavigateActionData navigateActionData)
        {
            rtn = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_NavigateAction
            (
                navigateActionData.__typename ?? throw new ArgumentNullException(),
                navigateActionData.Text,
                navigateActionData.Uri ?? throw new ArgumentNullException()
            );
        }
        else if (data is SubscribeToNewsletterActionData subscribeToNewsletterActionData)
        {
            rtn = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_SubscribeToNewsletterAction
            (
                subscribeToNewsletterActionData.__typename ?? throw new ArgumentNullException(),
                subscribeToNewsletterActionData.Text,
                subscribeToNewsletterActionData.OptInText ?? throw new ArgumentNullException(),
                subscribeToNewsletterActionData.ProductId ?? throw new ArgumentNullException(),
                MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1(
                    subscribeToNewsletterActionData.OnSuccess
                    )
            );
        }
        else
        {
            throw new NotSupportedException();
        }

        return rtn;
    }

    private IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload? MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload(ApiCallPayloadData? data)
    {
        if (data is null)
        {
            return null;
        }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload? rtn = default!;

        if (data?.__typename.Equals("ApiCallPayload", StringComparison.Ordinal) == true)
        {
            rtn = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload_ApiCallPayload
            (
                data.ContentType ?? throw new ArgumentNullException(),
                data.Data ?? throw new ArgumentNullException()
            );
        }
        else
        {
            throw new NotSupportedException();
        }

        return rtn;
    }

    private IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess? MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess(IApiCallOnSuccessActionData? data)
    {
        if (data is null)
        {
            return null;
        }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess? rtn;

        if (data is ApiCallActionData apiCallActionData)
        {
            rtn = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_ApiCallAction
            (
                apiCallActionData.__typename ?? throw new ArgumentNullException(),
                apiCallActionData.Text,
                apiCallActionData.Uri ?? throw new ArgumentNullException(),
                apiCallActionData.Method ?? throw new ArgumentNullException(),
                MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload(
                    apiCallActionData.Payload
                    ),
                MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess(
                    apiCallActionData.OnSuccess
                    )
            );
        }
        else if (data is NavigateActionData navigateActionData)
        {
            rtn = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_NavigateAction
            (
                navigateActionData.__typename ?? throw new ArgumentNullException(),
                navigateActionData.Text,
                navigateActionData.Uri ?? throw new ArgumentNullException()
            );
        }
        else
        {
            throw new NotSupportedException();
        }

        return rtn;
    }

    private IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload? MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload(ApiCallPayloadData? data)
    {
        if (data is null)
        {
            return null;
        }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload? rtn = default!;

        if (data?.__typename.Equals("ApiCallPayload", StringComparison.Ordinal) == true)
        {
            rtn = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload_ApiCallPayload
            (
                data.ContentType ?? throw new ArgumentNullException(),
                data.Data ?? throw new ArgumentNullException()
            );
        }
        else
        {
            throw new NotSupportedException();
        }

        return rtn;
    }

    private IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess? MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess(IApiCallOnSuccessActionData? data)
    {
        if (data is null)
        {
            return null;
        }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess? rtn;

        if (data is ApiCallActionData apiCallActionData)
        {
            rtn = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess_ApiCallAction
            (
                apiCallActionData.__typename ?? throw new ArgumentNullException()
            );
        }
        else if (data is NavigateActionData navigateActionData)
        {
            rtn = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess_NavigateAction
            (
                navigateActionData.__typename ?? throw new ArgumentNullException(),
                navigateActionData.Text,
                navigateActionData.Uri ?? throw new ArgumentNullException()
            );
        }
        else
        {
            throw new NotSupportedException();
        }

        return rtn;
    }

    private IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1? MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1(ISubscribeToNewsletterOnSuccessActionData? data)
    {
        if (data is null)
        {
            return null;
        }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1 rtn;

        if (data is ApiCallActionData apiCallActionData)
        {
            rtn = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_ApiCallAction_1
            (
                apiCallActionData.__typename ?? throw new ArgumentNullException(),
                apiCallActionData.Text,
                apiCallActionData.Uri ?? throw new ArgumentNullException(),
                apiCallActionData.Method ?? throw new ArgumentNullException(),
                MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload(
                    apiCallActionData.Payload
                    ),
                MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess(
                    apiCallActionData.OnSuccess
                    )
            );
        }
        else
        {
            throw new NotSupportedException();
        }

        return rtn;
    }

    private IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(MoneyData data)
    {
        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price rtn = default!;

        if (data.__typename.Equals("Money", StringComparison.Ordinal))
        {
            rtn = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price_Money
            (
                data.Formatted ?? throw new ArgumentNullException()
            );
        }
        else
        {
            throw new NotSupportedException();
        }

        return rtn;
    }

    private IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(DurationData data)
    {
        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration rtn = default!;

        if (data.__typename.Equals("Duration", StringComparison.Ordinal))
        {
            rtn = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration_Duration
            (
                data.Unit ?? throw new ArgumentNullException(),
                data.Value ?? throw new ArgumentNullException()
            );
        }
        else
        {
            throw new NotSupportedException();
        }

        return rtn;
    }

    private IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(MoneyData data)
    {
        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice rtn = default!;

        if (data.__typename.Equals("Money", StringComparison.Ordinal))
        {
            rtn = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice_Money
            (
                data.Formatted ?? throw new ArgumentNullException()
            );
        }
        else
        {
            throw new NotSupportedException();
        }

        return rtn;
    }

    private IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(DiscountData data)
    {
        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount rtn = default!;

        if (data.__typename.Equals("Discount", StringComparison.Ordinal))
        {
            rtn = new GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount_Discount
            (
                data.Formatted ?? throw new ArgumentNullException()
            );
        }
        else
        {
            throw new NotSupportedException();
        }

        return rtn;
    }

    object IOperationResultDataFactory.Create(IOperationResultDataInfo dataInfo, IEntityStoreSnapshot snapshot) =>
        Create(dataInfo, snapshot);
}
