namespace Pelmerel.Connect.Service.Application.GraphQL;

[System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
public class GetShopItem_GetProductById_AcquireOptions_Actions_OpenUriAction_1 : System.IEquatable<GetShopItem_GetProductById_AcquireOptions_Actions_OpenUriAction_1>, IGetShopItem_GetProductById_AcquireOptions_Actions_OpenUriAction_1, IGetShopItem_GetProductById_AcquireOptions_Actions_1, IAcquireActionFragment, IOpenUriActionFragment
{
    public GetShopItem_GetProductById_AcquireOptions_Actions_OpenUriAction_1(string __typename, string? text, System.Uri uri)
    {
        this.__typename = __typename;
        Text = text;
        Uri = uri;
    }

    public string __typename { get; }

    public string? Text { get; }

    public System.Uri Uri { get; }

    public virtual bool Equals(GetShopItem_GetProductById_AcquireOptions_Actions_OpenUriAction_1? other)
    {
        if (other == null) return false;
        if (ReferenceEquals(this, other)) return true;
        if (other.GetType() != GetType()) return false;
        
        return __typename.Equals(other.__typename) && (Text == null && other.Text == null || Text != null && Text.Equals(other.Text)) && Uri.Equals(other.Uri);
    }

    public override bool Equals(object? obj)
    { 
        if (obj == null) return false; 
        if (ReferenceEquals(this, obj)) return true;
        if (obj.GetType() != GetType()) return false; 
        return Equals((GetShopItem_GetProductById_AcquireOptions_Actions_OpenUriAction_1) obj);
    }

    public override int GetHashCode()
    { 
        int hash = 5;
        hash ^= 397 * __typename.GetHashCode();
        if (Text != null) hash ^= 397 * Text.GetHashCode();
        hash ^= 397 * Uri.GetHashCode();
        return hash; 
    }
}

[System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
public class GetShopItem_GetProductById_AcquireOptions_Actions_ApiCallAction_1 : System.IEquatable<GetShopItem_GetProductById_AcquireOptions_Actions_ApiCallAction_1>, IGetShopItem_GetProductById_AcquireOptions_Actions_ApiCallAction_1, IGetShopItem_GetProductById_AcquireOptions_Actions_1, IAcquireActionFragment, IApiCallActionFragment
{
    public GetShopItem_GetProductById_AcquireOptions_Actions_ApiCallAction_1(string __typename, string? text, System.Uri uri, HttpMethod method, IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload? payload, IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess? onSuccess)
    {
        this.__typename = __typename;
        Text = text;
        Uri = uri;
        Method = method;
        Payload = payload;
        OnSuccess = onSuccess;
    }

    public string __typename { get; }

    public string? Text { get; }

    public System.Uri Uri { get; }

    public HttpMethod Method { get; }

    public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload? Payload { get; }

    public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess? OnSuccess { get; }

    public virtual bool Equals(GetShopItem_GetProductById_AcquireOptions_Actions_ApiCallAction_1? other)
    {
        if (other == null) return false;
        if (ReferenceEquals(this, other)) return true;
        if (other.GetType() != GetType()) return false;

        return __typename.Equals(other.__typename) && (Text == null && other.Text == null || Text != null && Text.Equals(other.Text)) && Uri.Equals(other.Uri) && Method.Equals(other.Method) && (Payload == null && other.Payload == null || Payload != null && Payload.Equals(other.Payload)) && (OnSuccess == null && other.OnSuccess == null || OnSuccess != null && OnSuccess.Equals(other.OnSuccess));
    }

    public override bool Equals(object? obj)
    {
        if (obj == null) return false;
        if (ReferenceEquals(this, obj)) return true;
        if (obj.GetType() != GetType()) return false;
        return Equals((GetShopItem_GetProductById_AcquireOptions_Actions_ApiCallAction_1) obj);
    }

    public override int GetHashCode()
    {
        int hash = 5;
        hash ^= 397 * __typename.GetHashCode();
        if (Text != null) hash ^= 397 * Text.GetHashCode();
        hash ^= 397 * Uri.GetHashCode();
        hash ^= 397 * Method.GetHashCode();
        if (Payload != null) hash ^= 397 * Payload.GetHashCode();
        if (OnSuccess != null) hash ^= 397 * OnSuccess.GetHashCode();
        return hash; 
    }
}

[System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
public class GetShopItem_GetProductById_AcquireOptions_Actions_NavigateAction_1 : System.IEquatable<GetShopItem_GetProductById_AcquireOptions_Actions_NavigateAction_1>, IGetShopItem_GetProductById_AcquireOptions_Actions_NavigateAction_1, IGetShopItem_GetProductById_AcquireOptions_Actions_1, IAcquireActionFragment, INavigateActionFragment
{
    public GetShopItem_GetProductById_AcquireOptions_Actions_NavigateAction_1(string __typename, string? text, System.Uri uri)
    {
        this.__typename = __typename;
        Text = text;
        Uri = uri;
    }

    public string __typename { get; }

    public string? Text { get; }

    public System.Uri Uri { get; }

    public virtual bool Equals(GetShopItem_GetProductById_AcquireOptions_Actions_NavigateAction_1? other)
    {
        if (other == null) return false;
        if (ReferenceEquals(this, other)) return true;
        if (other.GetType() != GetType()) return false;

        return __typename.Equals(other.__typename) && (Text == null && other.Text == null || Text != null && Text.Equals(other.Text)) && Uri.Equals(other.Uri);
    }

    public override bool Equals(object? obj)
    {
        if (obj == null) return false;
        if (ReferenceEquals(this, obj)) return true;
        if (obj.GetType() != GetType()) return false;
        return Equals((GetShopItem_GetProductById_AcquireOptions_Actions_NavigateAction_1) obj);
    }

    public override int GetHashCode()
    {
        int hash = 5;
        hash ^= 397 * __typename.GetHashCode();
        if (Text != null) hash ^= 397 * Text.GetHashCode();
        hash ^= 397 * Uri.GetHashCode();
        return hash;
    }
}

[System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
public class GetShopItem_GetProductById_AcquireOptions_Actions_SubscribeToNewsletterAction_1 : System.IEquatable<GetShopItem_GetProductById_AcquireOptions_Actions_SubscribeToNewsletterAction_1>, IGetShopItem_GetProductById_AcquireOptions_Actions_SubscribeToNewsletterAction_1, IGetShopItem_GetProductById_AcquireOptions_Actions_1, IAcquireActionFragment, ISubscribedToNewsletterActionFragment
{
    public GetShopItem_GetProductById_AcquireOptions_Actions_SubscribeToNewsletterAction_1(string __typename, string? text, string optInText, string productId, IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1? onSuccess)
    {
        this.__typename = __typename;
        Text = text;
        OptInText = optInText;
        ProductId = productId;
        OnSuccess = onSuccess;
    }

    public string __typename { get; }

    public string? Text { get; }

    public string OptInText { get; }

    public string ProductId { get; }

    public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1? OnSuccess { get; }

    public virtual bool Equals(GetShopItem_GetProductById_AcquireOptions_Actions_SubscribeToNewsletterAction_1? other)
    {
        if (other == null) return false;
        if (ReferenceEquals(this, other)) return true;
        if (other.GetType() != GetType()) return false;

        return __typename.Equals(other.__typename) && (Text == null && other.Text == null || Text != null && Text.Equals(other.Text)) && OptInText.Equals(other.OptInText) && ProductId.Equals(other.ProductId) && (OnSuccess == null && other.OnSuccess == null || OnSuccess != null && OnSuccess.Equals(other.OnSuccess));
    }

    public override bool Equals(object? obj)
    {
        if (obj == null) return false;
        if (ReferenceEquals(this, obj)) return true;
        if (obj.GetType() != GetType()) return false;
        return Equals((GetShopItem_GetProductById_AcquireOptions_Actions_SubscribeToNewsletterAction_1) obj);
    }

    public override int GetHashCode()
    {
        int hash = 5;
        hash ^= 397 * __typename.GetHashCode();
        if (Text != null) hash ^= 397 * Text.GetHashCode();
        hash ^= 397 * OptInText.GetHashCode();
        hash ^= 397 * ProductId.GetHashCode();
        if (OnSuccess != null) hash ^= 397 * OnSuccess.GetHashCode();
        return hash;
    }
}

[System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
public class GetShopItem_GetProductById_AcquireOptions_Actions_OpenUriAction_2 : System.IEquatable<GetShopItem_GetProductById_AcquireOptions_Actions_OpenUriAction_2>, IGetShopItem_GetProductById_AcquireOptions_Actions_OpenUriAction_2, IGetShopItem_GetProductById_AcquireOptions_Actions_2, IAcquireActionFragment, IOpenUriActionFragment
{
    public GetShopItem_GetProductById_AcquireOptions_Actions_OpenUriAction_2(string __typename, string? text, System.Uri uri)
    {
        this.__typename = __typename;
        Text = text;
        Uri = uri;
    }

    public string __typename { get; }

    public string? Text { get; }

    public System.Uri Uri { get; }

    public virtual bool Equals(GetShopItem_GetProductById_AcquireOptions_Actions_OpenUriAction_2? other)
    {
        if (other == null) return false;
        if (ReferenceEquals(this, other)) return true;
        if (other.GetType() != GetType()) return false;

        return __typename.Equals(other.__typename) && (Text == null && other.Text == null || Text != null && Text.Equals(other.Text)) && Uri.Equals(other.Uri);
    }

    public override bool Equals(object? obj)
    {
        if (obj == null) return false;
        if (ReferenceEquals(this, obj)) return true;
        if (obj.GetType() != GetType()) return false;
        return Equals((GetShopItem_GetProductById_AcquireOptions_Actions_OpenUriAction_2) obj);
    }

    public override int GetHashCode()
    {
        int hash = 5;
        hash ^= 397 * __typename.GetHashCode();
        if (Text != null) hash ^= 397 * Text.GetHashCode();
        hash ^= 397 * Uri.GetHashCode();
        return hash;
    }
}

[System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
public class GetShopItem_GetProductById_AcquireOptions_Actions_ApiCallAction_2 : System.IEquatable<GetShopItem_GetProductById_AcquireOptions_Actions_ApiCallAction_2>, IGetShopItem_GetProductById_AcquireOptions_Actions_ApiCallAction_2, IGetShopItem_GetProductById_AcquireOptions_Actions_2, IAcquireActionFragment, IApiCallActionFragment
{
    public GetShopItem_GetProductById_AcquireOptions_Actions_ApiCallAction_2(string __typename, string? text, System.Uri uri, HttpMethod method, IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload? payload, IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess? onSuccess)
    {
        this.__typename = __typename;
        Text = text;
        Uri = uri;
        Method = method;
        Payload = payload;
        OnSuccess = onSuccess;
    }

    public string __typename { get; }

    public string? Text { get; }

    public System.Uri Uri { get; }

    public HttpMethod Method { get; }

    public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload? Payload { get; }

    public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess? OnSuccess { get; }

    public virtual bool Equals(GetShopItem_GetProductById_AcquireOptions_Actions_ApiCallAction_2? other)
    {
        if (other == null) return false;
        if (ReferenceEquals(this, other)) return true;
        if (other.GetType() != GetType()) return false;

        return __typename.Equals(other.__typename) && (Text == null && other.Text == null || Text != null && Text.Equals(other.Text)) && Uri.Equals(other.Uri) && Method.Equals(other.Method) && (Payload == null && other.Payload == null || Payload != null && Payload.Equals(other.Payload)) && (OnSuccess == null && other.OnSuccess == null || OnSuccess != null && OnSuccess.Equals(other.OnSuccess));
    }

    public override bool Equals(object? obj)
    {
        if (obj == null) return false;
        if (ReferenceEquals(this, obj)) return true;
        if (obj.GetType() != GetType()) return false;
        return Equals((GetShopItem_GetProductById_AcquireOptions_Actions_ApiCallAction_2) obj);
    }

    public override int GetHashCode()
    {
        int hash = 5;
        hash ^= 397 * __typename.GetHashCode();
        if (Text != null) hash ^= 397 * Text.GetHashCode();
        hash ^= 397 * Uri.GetHashCode();
        hash ^= 397 * Method.GetHashCode();
        if (Payload != null) hash ^= 397 * Payload.GetHashCode();
        if (OnSuccess != null) hash ^= 397 * OnSuccess.GetHashCode();
        return hash; 
    }
}

[System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
public class GetShopItem_GetProductById_AcquireOptions_Actions_NavigateAction_2 : System.IEquatable<GetShopItem_GetProductById_AcquireOptions_Actions_NavigateAction_2>, IGetShopItem_GetProductById_AcquireOptions_Actions_NavigateAction_2, IGetShopItem_GetProductById_AcquireOptions_Actions_2, IAcquireActionFragment, INavigateActionFragment
{
    public GetShopItem_GetProductById_AcquireOptions_Actions_NavigateAction_2(string __typename, string? text, System.Uri uri)
    {
        this.__typename = __typename;
        Text = text;
        Uri = uri;
    }

    public string __typename { get; }

    public string? Text { get; }

    public System.Uri Uri { get; }

    public virtual bool Equals(GetShopItem_GetProductById_AcquireOptions_Actions_NavigateAction_2? other)
    {
        if (other == null) return false;
        if (ReferenceEquals(this, other)) return true;
        if (other.GetType() != GetType()) return false;

        return __typename.Equals(other.__typename) && (Text == null && other.Text == null || Text != null && Text.Equals(other.Text)) && Uri.Equals(other.Uri);
    }

    public override bool Equals(object? obj)
    {
        if (obj == null) return false;
        if (ReferenceEquals(this, obj)) return true;
        if (obj.GetType() != GetType()) return false;
        return Equals((GetShopItem_GetProductById_AcquireOptions_Actions_NavigateAction_2) obj);
    }

    public override int GetHashCode()
    {
        int hash = 5;
        hash ^= 397 * __typename.GetHashCode();
        if (Text != null) hash ^= 397 * Text.GetHashCode();
        hash ^= 397 * Uri.GetHashCode();
        return hash;
    }
}

[System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
public class GetShopItem_GetProductById_AcquireOptions_Actions_SubscribeToNewsletterAction_2 : System.IEquatable<GetShopItem_GetProductById_AcquireOptions_Actions_SubscribeToNewsletterAction_2>, IGetShopItem_GetProductById_AcquireOptions_Actions_SubscribeToNewsletterAction_2, IGetShopItem_GetProductById_AcquireOptions_Actions_2, IAcquireActionFragment, ISubscribedToNewsletterActionFragment
{
    public GetShopItem_GetProductById_AcquireOptions_Actions_SubscribeToNewsletterAction_2(string __typename, string? text, string optInText, string productId, IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1? onSuccess)
    {
        this.__typename = __typename;
        Text = text;
        OptInText = optInText;
        ProductId = productId;
        OnSuccess = onSuccess;
    }

    public string __typename { get; }

    public string? Text { get; }

    public string OptInText { get; }

    public string ProductId { get; }

    public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1? OnSuccess { get; }

    public virtual bool Equals(GetShopItem_GetProductById_AcquireOptions_Actions_SubscribeToNewsletterAction_2? other)
    {
        if (other == null) return false;
        if (ReferenceEquals(this, other)) return true;
        if (other.GetType() != GetType()) return false;

        return __typename.Equals(other.__typename) && (Text == null && other.Text == null || Text != null && Text.Equals(other.Text)) && OptInText.Equals(other.OptInText) && ProductId.Equals(other.ProductId) && (OnSuccess == null && other.OnSuccess == null || OnSuccess != null && OnSuccess.Equals(other.OnSuccess));
    }

    public override bool Equals(object? obj)
    {
        if (obj == null) return false;
        if (ReferenceEquals(this, obj)) return true;
        if (obj.GetType() != GetType()) return false;
        return Equals((GetShopItem_GetProductById_AcquireOptions_Actions_SubscribeToNewsletterAction_2) obj);
    }

    public override int GetHashCode()
    {
        int hash = 5;
        hash ^= 397 * __typename.GetHashCode();
        if (Text != null) hash ^= 397 * Text.GetHashCode();
        hash ^= 397 * OptInText.GetHashCode();
        hash ^= 397 * ProductId.GetHashCode();
        if (OnSuccess != null) hash ^= 397 * OnSuccess.GetHashCode();
        return hash;
    }
}

[System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
public class GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_FullDiscountPurchaseOption : System.IEquatable<GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_FullDiscountPurchaseOption>, IGetShopItem_GetProductById_AcquireOptions_PurchaseOptions_FullDiscountPurchaseOption, IGetShopItem_GetProductById_AcquireOptions_PurchaseOptions, IPurchaseOptionFragment, IAcquireOptionFragment, IFullDiscountPurchaseOptionFragment, IDiscountPurchaseOptionFragment
{
    public GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_FullDiscountPurchaseOption(string __typename, System.Collections.Generic.IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> actions, IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price price, IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice originalPrice, IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount discount)
    {
        this.__typename = __typename;
        Actions = actions;
        Price = price;
        OriginalPrice = originalPrice;
        Discount = discount;
    }

    public string __typename { get; }

    public System.Collections.Generic.IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }

    public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }

    public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice OriginalPrice { get; }

    public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount Discount { get; }

    public virtual bool Equals(GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_FullDiscountPurchaseOption? other)
    {
        if (other == null) return false;
        if (ReferenceEquals(this, other)) return true;
        if (other.GetType() != GetType()) return false;

        return __typename.Equals(other.__typename) && StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Actions, other.Actions) && Price.Equals(other.Price) && OriginalPrice.Equals(other.OriginalPrice) && Discount.Equals(other.Discount);
    }

    public override bool Equals(object? obj)
    {
        if (obj == null) return false;
        if (ReferenceEquals(this, obj)) return true;
        if (obj.GetType() != GetType()) return false;
        return Equals((GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_FullDiscountPurchaseOption) obj);
    }
    
    public override int GetHashCode()
    {
        int hash = 5;
        hash ^= 397 * __typename.GetHashCode();
        foreach (var element in Actions)
            hash ^= 397 * element.GetHashCode();
        hash ^= 397 * Price.GetHashCode();
        hash ^= 397 * OriginalPrice.GetHashCode();
        hash ^= 397 * Discount.GetHashCode();
        return hash;
    }
}

[System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
public class GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_MonthlySubscriptionPurchaseOption : System.IEquatable<GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_MonthlySubscriptionPurchaseOption>, IGetShopItem_GetProductById_AcquireOptions_PurchaseOptions_MonthlySubscriptionPurchaseOption, IGetShopItem_GetProductById_AcquireOptions_PurchaseOptions, IPurchaseOptionFragment, IAcquireOptionFragment, ISubscriptionPurchaseOptionFragment
{
    public GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_MonthlySubscriptionPurchaseOption(string __typename, System.Collections.Generic.IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> actions, IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price price, IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration duration)
    {
        this.__typename = __typename;
        Actions = actions;
        Price = price;
        Duration = duration;
    }

    public string __typename { get; }

    public System.Collections.Generic.IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }

    public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }

    public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration Duration { get; }

    public virtual bool Equals(GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_MonthlySubscriptionPurchaseOption? other)
    {
        if (other == null) return false;
        if (ReferenceEquals(this, other)) return true;
        if (other.GetType() != GetType()) return false;

        return __typename.Equals(other.__typename) && StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Actions, other.Actions) && Price.Equals(other.Price) && Duration.Equals(other.Duration);
    }

    public override bool Equals(object? obj)
    {
        if (obj == null) return false;
        if (ReferenceEquals(this, obj)) return true;
        if (obj.GetType() != GetType()) return false;
        return Equals((GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_MonthlySubscriptionPurchaseOption) obj);
    }

    public override int GetHashCode()
    {
        int hash = 5;
        hash ^= 397 * __typename.GetHashCode();
        foreach (var element in Actions)
            hash ^= 397 * element.GetHashCode();
        hash ^= 397 * Price.GetHashCode();
        hash ^= 397 * Duration.GetHashCode();
        return hash;
    }
}

[System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
public class GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_UpgradeDiscountPurchaseOption : System.IEquatable<GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_UpgradeDiscountPurchaseOption>, IGetShopItem_GetProductById_AcquireOptions_PurchaseOptions_UpgradeDiscountPurchaseOption, IGetShopItem_GetProductById_AcquireOptions_PurchaseOptions, IPurchaseOptionFragment, IAcquireOptionFragment, IUpgradePurchaseOptionFragment, IDiscountPurchaseOptionFragment
{
    public GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_UpgradeDiscountPurchaseOption(string __typename, System.Collections.Generic.IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> actions, IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price price, IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice originalPrice, IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount discount)
    {
        this.__typename = __typename;
        Actions = actions;
        Price = price;
        OriginalPrice = originalPrice;
        Discount = discount;
    }

    public string __typename { get; }

    public System.Collections.Generic.IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }

    public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }

    public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice OriginalPrice { get; }

    public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount Discount { get; }

    public virtual bool Equals(GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_UpgradeDiscountPurchaseOption? other)
    {
        if (other == null) return false;
        if (ReferenceEquals(this, other)) return true;
        if (other.GetType() != GetType()) return false;

        return __typename.Equals(other.__typename) && StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Actions, other.Actions) && Price.Equals(other.Price) && OriginalPrice.Equals(other.OriginalPrice) && Discount.Equals(other.Discount);
    }

    public override bool Equals(object? obj)
    {
        if (obj == null) return false;
        if (ReferenceEquals(this, obj)) return true;
        if (obj.GetType() != GetType()) return false;
        return Equals((GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_UpgradeDiscountPurchaseOption) obj);
    }

    public override int GetHashCode()
    {
        int hash = 5;
        hash ^= 397 * __typename.GetHashCode();
        foreach (var element in Actions)
            hash ^= 397 * element.GetHashCode();
        hash ^= 397 * Price.GetHashCode();
        hash ^= 397 * OriginalPrice.GetHashCode();
        hash ^= 397 * Discount.GetHashCode();
        return hash;
    }
}
