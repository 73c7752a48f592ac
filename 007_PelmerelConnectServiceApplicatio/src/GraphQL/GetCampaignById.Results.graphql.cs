/*
 * Generated-style result types of the GetCampaignById operation: the immutable result classes the result
 * factory builds, with value equality, and the interfaces callers read them through.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions
        : IAcquireActionFragment
    {
        string? Text { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_1
        : IAcquireActionFragment
    {
        string? Text { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess
        : IAcquireActionFragment
    {
        string? Text { get; }

        Uri Uri { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1
        : IAcquireActionFragment
        , IApiCallActionFragment
        , ISubscribedToNewsletterActionFragmentOnSuccess
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess
        : IAcquireActionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration
        : IDurationFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_Campaign
        : ICompanyFragment
        , IGetCampaignById_CampaignById
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_CampaignProduct
        : IGetCampaignById_CampaignById_CampaignProducts
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_ApiCallAction
        : IAcquireActionFragment
        , IApiCallActionFragment
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_ApiCallAction_1
        : IAcquireActionFragment
        , IApiCallActionFragment
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_1
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_NavigateAction
        : IAcquireActionFragment
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions
        , INavigateActionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_NavigateAction_1
        : IAcquireActionFragment
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_1
        , INavigateActionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_ApiCallAction
        : IAcquireActionFragment
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess
    {
        HttpMethod Method { get; }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload? Payload { get; }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess? OnSuccess { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_ApiCallAction_1
        : IAcquireActionFragment
        , IApiCallActionFragment
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_NavigateAction
        : IAcquireActionFragment
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess
        , INavigateActionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess_ApiCallAction
        : IAcquireActionFragment
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess_NavigateAction
        : IAcquireActionFragment
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess
        , INavigateActionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload_ApiCallPayload
        : IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OpenUriAction
        : IAcquireActionFragment
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions
        , IOpenUriActionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OpenUriAction_1
        : IAcquireActionFragment
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_1
        , IOpenUriActionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload_ApiCallPayload
        : IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_SubscribeToNewsletterAction
        : IAcquireActionFragment
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions
        , ISubscribedToNewsletterActionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_SubscribeToNewsletterAction_1
        : IAcquireActionFragment
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_1
        , ISubscribedToNewsletterActionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption
        : IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions
    {
        string __typename { get; }

        IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration Duration { get; }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice OriginalPrice { get; }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount Discount { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_AnnualSubscriptionPurchaseOption
        : IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions
    {
        string __typename { get; }

        IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration Duration { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_CollectionAcquireOption
        : IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount_Discount
        : IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration_Duration
        : IDurationFragment
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_FreeAcquireOption
        : IAcquireOptionFragment
        , IFreeAcquireOptionFragment
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_FullDiscountPurchaseOption
        : IAcquireOptionFragment
        , IDiscountPurchaseOptionFragment
        , IFullDiscountPurchaseOptionFragment
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions
        , IPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption
        : IAcquireOptionFragment
        , IDiscountPurchaseOptionFragment
        , IDiscountedSubscriptionPurchaseOptionFragment
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions
        , IPurchaseOptionFragment
        , ISubscriptionPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_MonthlySubscriptionPurchaseOption
        : IAcquireOptionFragment
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions
        , IPurchaseOptionFragment
        , ISubscriptionPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice_Money
        : IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_PermanentDiscountPurchaseOption
        : IAcquireOptionFragment
        , IDiscountPurchaseOptionFragment
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions
        , IPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_PerpetualPurchaseOption
        : IAcquireOptionFragment
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions
        , IPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_PreOrderDiscountPurchaseOption
        : IAcquireOptionFragment
        , IDiscountPurchaseOptionFragment
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions
        , IPreOrderPurchaseOptionFragment
        , IPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price_Money
        : IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_SelectPurchaseOption
        : IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_TrialAcquireOption
        : IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_UpgradeDiscountPurchaseOption
        : IAcquireOptionFragment
        , IDiscountPurchaseOptionFragment
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions
        , IPurchaseOptionFragment
        , IUpgradePurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_Poster_Image
        : IGetCampaignById_CampaignById_CampaignProducts_Product_Poster
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCampaignById_CampaignById_CampaignProducts_Product_Product
        : ICompanyFragment
        , IGetCampaignById_CampaignById_CampaignProducts_Product
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OpenUriAction
        : global::System.IEquatable<GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OpenUriAction>
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OpenUriAction
    {
        public GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OpenUriAction(
            string __typename,
            string? text,
            Uri uri)
        {
            this.__typename = __typename;
            Text = text;
            Uri = uri;
        }

        public string __typename { get; }

        public string? Text { get; }

        public Uri Uri { get; }

        public virtual global::System.Boolean Equals(GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OpenUriAction? other)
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

            return __typename.Equals(other.__typename) &&
                ((Text is null && other.Text is null) || Text != null && Text.Equals(other.Text)) &&
                Uri.Equals(other.Uri);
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

            return Equals((GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OpenUriAction)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                if (Text != null)
                {
                    hash ^= 397 * Text.GetHashCode();
                }
                hash ^= 397 * Uri.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_ApiCallAction
        : global::System.IEquatable<GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_ApiCallAction>
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_ApiCallAction
    {
        public GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_ApiCallAction(
            string __typename,
            string? text,
            Uri uri,
            HttpMethod method,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload? payload,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess? onSuccess)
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

        public Uri Uri { get; }

        public HttpMethod Method { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload? Payload { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess? OnSuccess { get; }

        public virtual global::System.Boolean Equals(GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_ApiCallAction? other)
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

            return __typename.Equals(other.__typename) &&
                ((Text is null && other.Text is null) || Text != null && Text.Equals(other.Text)) &&
                Uri.Equals(other.Uri) &&
                Method == other.Method &&
                ((Payload is null && other.Payload is null) || Payload != null && Payload.Equals(other.Payload)) &&
                ((OnSuccess is null && other.OnSuccess is null) || OnSuccess != null && OnSuccess.Equals(other.OnSuccess));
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

            return Equals((GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_ApiCallAction)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                if (Text != null)
                {
                    hash ^= 397 * Text.GetHashCode();
                }
                hash ^= 397 * Uri.GetHashCode();
                hash ^= 397 * Method.GetHashCode();
                if (Payload != null)
                {
                    hash ^= 397 * Payload.GetHashCode();
                }
                if (OnSuccess != null)
                {
                    hash ^= 397 * OnSuccess.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_NavigateAction
        : global::System.IEquatable<GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_NavigateAction>
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_NavigateAction
    {
        public GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_NavigateAction(
            string __typename,
            string? text,
            Uri uri)
        {
            this.__typename = __typename;
            Text = text;
            Uri = uri;
        }

        public string __typename { get; }

        public string? Text { get; }

        public Uri Uri { get; }

        public virtual global::System.Boolean Equals(GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_NavigateAction? other)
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

            return __typename.Equals(other.__typename) &&
                ((Text is null && other.Text is null) || Text != null && Text.Equals(other.Text)) &&
                Uri.Equals(other.Uri);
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

            return Equals((GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_NavigateAction)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                if (Text != null)
                {
                    hash ^= 397 * Text.GetHashCode();
                }
                hash ^= 397 * Uri.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_SubscribeToNewsletterAction
        : global::System.IEquatable<GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_SubscribeToNewsletterAction>
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_SubscribeToNewsletterAction
    {
        public GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_SubscribeToNewsletterAction(
            string __typename,
            string? text,
            string optInText,
            string productId,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1? onSuccess)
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

        public virtual global::System.Boolean Equals(GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_SubscribeToNewsletterAction? other)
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

            return __typename.Equals(other.__typename) &&
                ((Text is null && other.Text is null) || Text != null && Text.Equals(other.Text)) &&
                OptInText.Equals(other.OptInText) &&
                ProductId.Equals(other.ProductId) &&
                ((OnSuccess is null && other.OnSuccess is null) || OnSuccess != null && OnSuccess.Equals(other.OnSuccess));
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

            return Equals((GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_SubscribeToNewsletterAction)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                if (Text != null)
                {
                    hash ^= 397 * Text.GetHashCode();
                }
                hash ^= 397 * OptInText.GetHashCode();
                hash ^= 397 * ProductId.GetHashCode();
                if (OnSuccess != null)
                {
                    hash ^= 397 * OnSuccess.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload_ApiCallPayload
        : global::System.IEquatable<GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload_ApiCallPayload>
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload_ApiCallPayload
    {
        public GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload_ApiCallPayload(
            string contentType,
            string data)
        {
            ContentType = contentType;
            Data = data;
        }

        public string ContentType { get; }

        public string Data { get; }

        public virtual global::System.Boolean Equals(GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload_ApiCallPayload? other)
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

            return ContentType.Equals(other.ContentType) &&
                Data.Equals(other.Data);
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

            return Equals((GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload_ApiCallPayload)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * ContentType.GetHashCode();
                hash ^= 397 * Data.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_ApiCallAction
        : global::System.IEquatable<GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_ApiCallAction>
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_ApiCallAction
    {
        public GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_ApiCallAction(
            string __typename,
            string? text,
            Uri uri,
            HttpMethod method,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload? payload,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess? onSuccess)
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

        public Uri Uri { get; }

        public HttpMethod Method { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload? Payload { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess? OnSuccess { get; }

        public virtual global::System.Boolean Equals(GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_ApiCallAction? other)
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

            return __typename.Equals(other.__typename) &&
                ((Text is null && other.Text is null) || Text != null && Text.Equals(other.Text)) &&
                Uri.Equals(other.Uri) &&
                Method == other.Method &&
                ((Payload is null && other.Payload is null) || Payload != null && Payload.Equals(other.Payload)) &&
                ((OnSuccess is null && other.OnSuccess is null) || OnSuccess != null && OnSuccess.Equals(other.OnSuccess));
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

            return Equals((GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_ApiCallAction)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                if (Text != null)
                {
                    hash ^= 397 * Text.GetHashCode();
                }
                hash ^= 397 * Uri.GetHashCode();
                hash ^= 397 * Method.GetHashCode();
                if (Payload != null)
                {
                    hash ^= 397 * Payload.GetHashCode();
                }
                if (OnSuccess != null)
                {
                    hash ^= 397 * OnSuccess.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_NavigateAction
        : global::System.IEquatable<GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_NavigateAction>
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_NavigateAction
    {
        public GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_NavigateAction(
            string __typename,
            string? text,
            Uri uri)
        {
            this.__typename = __typename;
            Text = text;
            Uri = uri;
        }

        public string __typename { get; }

        public string? Text { get; }

        public Uri Uri { get; }

        public virtual global::System.Boolean Equals(GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_NavigateAction? other)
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

            return __typename.Equals(other.__typename) &&
                ((Text is null && other.Text is null) || Text != null && Text.Equals(other.Text)) &&
                Uri.Equals(other.Uri);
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

            return Equals((GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_NavigateAction)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                if (Text != null)
                {
                    hash ^= 397 * Text.GetHashCode();
                }
                hash ^= 397 * Uri.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload_ApiCallPayload
        : global::System.IEquatable<GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload_ApiCallPayload>
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload_ApiCallPayload
    {
        public GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload_ApiCallPayload(
            string contentType,
            string data)
        {
            ContentType = contentType;
            Data = data;
        }

        public string ContentType { get; }

        public string Data { get; }

        public virtual global::System.Boolean Equals(GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload_ApiCallPayload? other)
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

            return ContentType.Equals(other.ContentType) &&
                Data.Equals(other.Data);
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

            return Equals((GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload_ApiCallPayload)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * ContentType.GetHashCode();
                hash ^= 397 * Data.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess_ApiCallAction
        : global::System.IEquatable<GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess_ApiCallAction>
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess_ApiCallAction
    {
        public GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess_ApiCallAction(
            string __typename)
        {
            this.__typename = __typename;
        }

        public string __typename { get; }

        public virtual global::System.Boolean Equals(GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess_ApiCallAction? other)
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

            return __typename.Equals(other.__typename);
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

            return Equals((GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess_ApiCallAction)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess_NavigateAction
        : global::System.IEquatable<GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess_NavigateAction>
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess_NavigateAction
    {
        public GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess_NavigateAction(
            string __typename,
            string? text,
            Uri uri)
        {
            this.__typename = __typename;
            Text = text;
            Uri = uri;
        }

        public string __typename { get; }

        public string? Text { get; }

        public Uri Uri { get; }

        public virtual global::System.Boolean Equals(GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess_NavigateAction? other)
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

            return __typename.Equals(other.__typename) &&
                ((Text is null && other.Text is null) || Text != null && Text.Equals(other.Text)) &&
                Uri.Equals(other.Uri);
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

            return Equals((GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess_NavigateAction)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                if (Text != null)
                {
                    hash ^= 397 * Text.GetHashCode();
                }
                hash ^= 397 * Uri.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_ApiCallAction_1
        : global::System.IEquatable<GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_ApiCallAction_1>
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_ApiCallAction_1
    {
        public GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_ApiCallAction_1(
            string __typename,
            string? text,
            Uri uri,
            HttpMethod method,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload? payload,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess? onSuccess)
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

        public Uri Uri { get; }

        public HttpMethod Method { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload? Payload { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess? OnSuccess { get; }

        public virtual global::System.Boolean Equals(GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_ApiCallAction_1? other)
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

            return __typename.Equals(other.__typename) &&
                ((Text is null && other.Text is null) || Text != null && Text.Equals(other.Text)) &&
                Uri.Equals(other.Uri) &&
                Method == other.Method &&
                ((Payload is null && other.Payload is null) || Payload != null && Payload.Equals(other.Payload)) &&
                ((OnSuccess is null && other.OnSuccess is null) || OnSuccess != null && OnSuccess.Equals(other.OnSuccess));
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

            return Equals((GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_ApiCallAction_1)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                if (Text != null)
                {
                    hash ^= 397 * Text.GetHashCode();
                }
                hash ^= 397 * Uri.GetHashCode();
                hash ^= 397 * Method.GetHashCode();
                if (Payload != null)
                {
                    hash ^= 397 * Payload.GetHashCode();
                }
                if (OnSuccess != null)
                {
                    hash ^= 397 * OnSuccess.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price_Money
        : global::System.IEquatable<GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price_Money>
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price_Money
    {
        public GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price_Money(
            string formatted)
        {
            Formatted = formatted;
        }

        public string Formatted { get; }

        public virtual global::System.Boolean Equals(GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price_Money? other)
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

            return Formatted.Equals(other.Formatted);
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

            return Equals((GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price_Money)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Formatted.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration_Duration
        : global::System.IEquatable<GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration_Duration>
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration_Duration
    {
        public GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration_Duration(
            DurationUnit unit,
            int value)
        {
            Unit = unit;
            Value = value;
        }

        public DurationUnit Unit { get; }

        public int Value { get; }

        public virtual global::System.Boolean Equals(GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration_Duration? other)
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

            return Unit == other.Unit &&
                Value == other.Value;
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

            return Equals((GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration_Duration)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Unit.GetHashCode();
                hash ^= 397 * Value.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice_Money
        : global::System.IEquatable<GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice_Money>
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice_Money
    {
        public GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice_Money(
            string formatted)
        {
            Formatted = formatted;
        }

        public string Formatted { get; }

        public virtual global::System.Boolean Equals(GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice_Money? other)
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

            return Formatted.Equals(other.Formatted);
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

            return Equals((GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice_Money)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Formatted.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount_Discount
        : global::System.IEquatable<GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount_Discount>
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount_Discount
    {
        public GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount_Discount(
            string formatted)
        {
            Formatted = formatted;
        }

        public string Formatted { get; }

        public virtual global::System.Boolean Equals(GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount_Discount? other)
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

            return Formatted.Equals(other.Formatted);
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

            return Equals((GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount_Discount)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Formatted.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OpenUriAction_1
        : global::System.IEquatable<GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OpenUriAction_1>
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OpenUriAction_1
    {
        public GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OpenUriAction_1(
            string __typename,
            string? text,
            Uri uri)
        {
            this.__typename = __typename;
            Text = text;
            Uri = uri;
        }

        public string __typename { get; }

        public string? Text { get; }

        public Uri Uri { get; }

        public virtual global::System.Boolean Equals(GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OpenUriAction_1? other)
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

            return __typename.Equals(other.__typename) &&
                ((Text is null && other.Text is null) || Text != null && Text.Equals(other.Text)) &&
                Uri.Equals(other.Uri);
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

            return Equals((GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OpenUriAction_1)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                if (Text != null)
                {
                    hash ^= 397 * Text.GetHashCode();
                }
                hash ^= 397 * Uri.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_ApiCallAction_1
        : global::System.IEquatable<GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_ApiCallAction_1>
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_ApiCallAction_1
    {
        public GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_ApiCallAction_1(
            string __typename,
            string? text,
            Uri uri,
            HttpMethod method,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload? payload,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess? onSuccess)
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

        public Uri Uri { get; }

        public HttpMethod Method { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload? Payload { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess? OnSuccess { get; }

        public virtual global::System.Boolean Equals(GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_ApiCallAction_1? other)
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

            return __typename.Equals(other.__typename) &&
                ((Text is null && other.Text is null) || Text != null && Text.Equals(other.Text)) &&
                Uri.Equals(other.Uri) &&
                Method == other.Method &&
                ((Payload is null && other.Payload is null) || Payload != null && Payload.Equals(other.Payload)) &&
                ((OnSuccess is null && other.OnSuccess is null) || OnSuccess != null && OnSuccess.Equals(other.OnSuccess));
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

            return Equals((GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_ApiCallAction_1)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                if (Text != null)
                {
                    hash ^= 397 * Text.GetHashCode();
                }
                hash ^= 397 * Uri.GetHashCode();
                hash ^= 397 * Method.GetHashCode();
                if (Payload != null)
                {
                    hash ^= 397 * Payload.GetHashCode();
                }
                if (OnSuccess != null)
                {
                    hash ^= 397 * OnSuccess.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_NavigateAction_1
        : global::System.IEquatable<GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_NavigateAction_1>
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_NavigateAction_1
    {
        public GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_NavigateAction_1(
            string __typename,
            string? text,
            Uri uri)
        {
            this.__typename = __typename;
            Text = text;
            Uri = uri;
        }

        public string __typename { get; }

        public string? Text { get; }

        public Uri Uri { get; }

        public virtual global::System.Boolean Equals(GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_NavigateAction_1? other)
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

            return __typename.Equals(other.__typename) &&
                ((Text is null && other.Text is null) || Text != null && Text.Equals(other.Text)) &&
                Uri.Equals(other.Uri);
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

            return Equals((GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_NavigateAction_1)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                if (Text != null)
                {
                    hash ^= 397 * Text.GetHashCode();
                }
                hash ^= 397 * Uri.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_SubscribeToNewsletterAction_1
        : global::System.IEquatable<GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_SubscribeToNewsletterAction_1>
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_SubscribeToNewsletterAction_1
    {
        public GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_SubscribeToNewsletterAction_1(
            string __typename,
            string? text,
            string optInText,
            string productId,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1? onSuccess)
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

        public virtual global::System.Boolean Equals(GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_SubscribeToNewsletterAction_1? other)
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

            return __typename.Equals(other.__typename) &&
                ((Text is null && other.Text is null) || Text != null && Text.Equals(other.Text)) &&
                OptInText.Equals(other.OptInText) &&
                ProductId.Equals(other.ProductId) &&
                ((OnSuccess is null && other.OnSuccess is null) || OnSuccess != null && OnSuccess.Equals(other.OnSuccess));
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

            return Equals((GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_SubscribeToNewsletterAction_1)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                if (Text != null)
                {
                    hash ^= 397 * Text.GetHashCode();
                }
                hash ^= 397 * OptInText.GetHashCode();
                hash ^= 397 * ProductId.GetHashCode();
                if (OnSuccess != null)
                {
                    hash ^= 397 * OnSuccess.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetCampaignByIdResult
        : global::System.IEquatable<GetCampaignByIdResult>
        , IGetCampaignByIdResult
    {
        public GetCampaignByIdResult(
            IGetCampaignById_CampaignById campaignById)
        {
            CampaignById = campaignById;
        }

        public IGetCampaignById_CampaignById CampaignById { get; }

        public virtual global::System.Boolean Equals(GetCampaignByIdResult? other)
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

            return CampaignById.Equals(other.CampaignById);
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

            return Equals((GetCampaignByIdResult)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * CampaignById.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetCampaignById_CampaignById_Campaign
        : global::System.IEquatable<GetCampaignById_CampaignById_Campaign>
        , IGetCampaignById_CampaignById_Campaign
    {
        public GetCampaignById_CampaignById_Campaign(
            string id,
            string name,
            Uri image,
            IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts> campaignProducts)
        {
            Id = id;
            Name = name;
            Image = image;
            CampaignProducts = campaignProducts;
        }

        public string Id { get; }

        public string Name { get; }

        public Uri Image { get; }

        public IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts> CampaignProducts { get; }

        public virtual global::System.Boolean Equals(GetCampaignById_CampaignById_Campaign? other)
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
                Image.Equals(other.Image) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(CampaignProducts, other.CampaignProducts);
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

            return Equals((GetCampaignById_CampaignById_Campaign)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * Name.GetHashCode();
                hash ^= 397 * Image.GetHashCode();
                foreach (var CampaignProducts_elm in CampaignProducts)
                {
                    hash ^= 397 * CampaignProducts_elm.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetCampaignById_CampaignById_CampaignProducts_CampaignProduct
        : global::System.IEquatable<GetCampaignById_CampaignById_CampaignProducts_CampaignProduct>
        , IGetCampaignById_CampaignById_CampaignProducts_CampaignProduct
    {
        public GetCampaignById_CampaignById_CampaignProducts_CampaignProduct(
            int order,
            IGetCampaignById_CampaignById_CampaignProducts_Product product)
        {
            Order = order;
            Product = product;
        }

        public int Order { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product Product { get; }

        public virtual global::System.Boolean Equals(GetCampaignById_CampaignById_CampaignProducts_CampaignProduct? other)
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

            return Order == other.Order &&
                Product.Equals(other.Product);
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

            return Equals((GetCampaignById_CampaignById_CampaignProducts_CampaignProduct)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Order.GetHashCode();
                hash ^= 397 * Product.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetCampaignById_CampaignById_CampaignProducts_Product_Product
        : global::System.IEquatable<GetCampaignById_CampaignById_CampaignProducts_Product_Product>
        , IGetCampaignById_CampaignById_CampaignProducts_Product_Product
    {
        public GetCampaignById_CampaignById_CampaignProducts_Product_Product(
            string id,
            string name,
            string? claim,
            IGetCampaignById_CampaignById_CampaignProducts_Product_Poster poster,
            IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions> acquireOptions,
            bool? isOwned)
        {
            Id = id;
            Name = name;
            Claim = claim;
            Poster = poster;
            AcquireOptions = acquireOptions;
            IsOwned = isOwned;
        }

        public string Id { get; }

        public string Name { get; }

        public string? Claim { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_Poster Poster { get; }

        public IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions> AcquireOptions { get; }

        public bool? IsOwned { get; }

        public virtual global::System.Boolean Equals(GetCampaignById_CampaignById_CampaignProducts_Product_Product? other)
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
                ((Claim is null && other.Claim is null) || Claim != null && Claim.Equals(other.Claim)) &&
                Poster.Equals(other.Poster) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(AcquireOptions, other.AcquireOptions) &&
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

            return Equals((GetCampaignById_CampaignById_CampaignProducts_Product_Product)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * Name.GetHashCode();
                if (Claim != null)
                {
                    hash ^= 397 * Claim.GetHashCode();
                }
                hash ^= 397 * Poster.GetHashCode();
                foreach (var AcquireOptions_elm in AcquireOptions)
                {
                    hash ^= 397 * AcquireOptions_elm.GetHashCode();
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
    public partial class GetCampaignById_CampaignById_CampaignProducts_Product_Poster_Image
        : global::System.IEquatable<GetCampaignById_CampaignById_CampaignProducts_Product_Poster_Image>
        , IGetCampaignById_CampaignById_CampaignProducts_Product_Poster_Image
    {
        public GetCampaignById_CampaignById_CampaignProducts_Product_Poster_Image(
            Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; }

        public virtual global::System.Boolean Equals(GetCampaignById_CampaignById_CampaignProducts_Product_Poster_Image? other)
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

            return Equals((GetCampaignById_CampaignById_CampaignProducts_Product_Poster_Image)obj);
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
    public partial class GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption
        : global::System.IEquatable<GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption>
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption
    {
        public GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption(
            string __typename,
            IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> actions,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price price,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration duration,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice originalPrice,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount discount)
        {
            this.__typename = __typename;
            Actions = actions;
            Price = price;
            Duration = duration;
            OriginalPrice = originalPrice;
            Discount = discount;
        }

        public string __typename { get; }

        public IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration Duration { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice OriginalPrice { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount Discount { get; }

        public virtual global::System.Boolean Equals(GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption? other)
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

            return __typename.Equals(other.__typename) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Actions, other.Actions) &&
                Price.Equals(other.Price) &&
                Duration.Equals(other.Duration) &&
                OriginalPrice.Equals(other.OriginalPrice) &&
                Discount.Equals(other.Discount);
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

            return Equals((GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                foreach (var Actions_elm in Actions)
                {
                    hash ^= 397 * Actions_elm.GetHashCode();
                }
                hash ^= 397 * Price.GetHashCode();
                hash ^= 397 * Duration.GetHashCode();
                hash ^= 397 * OriginalPrice.GetHashCode();
                hash ^= 397 * Discount.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_AnnualSubscriptionPurchaseOption
        : global::System.IEquatable<GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_AnnualSubscriptionPurchaseOption>
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_AnnualSubscriptionPurchaseOption
    {
        public GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_AnnualSubscriptionPurchaseOption(
            string __typename,
            IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> actions,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price price,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration duration)
        {
            this.__typename = __typename;
            Actions = actions;
            Price = price;
            Duration = duration;
        }

        public string __typename { get; }

        public IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration Duration { get; }

        public virtual global::System.Boolean Equals(GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_AnnualSubscriptionPurchaseOption? other)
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

            return __typename.Equals(other.__typename) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Actions, other.Actions) &&
                Price.Equals(other.Price) &&
                Duration.Equals(other.Duration);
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

            return Equals((GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_AnnualSubscriptionPurchaseOption)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                foreach (var Actions_elm in Actions)
                {
                    hash ^= 397 * Actions_elm.GetHashCode();
                }
                hash ^= 397 * Price.GetHashCode();
                hash ^= 397 * Duration.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_CollectionAcquireOption
        : global::System.IEquatable<GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_CollectionAcquireOption>
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_CollectionAcquireOption
    {
        public GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_CollectionAcquireOption()
        {
        }

        public virtual global::System.Boolean Equals(GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_CollectionAcquireOption? other)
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

            return true;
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

            return Equals((GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_CollectionAcquireOption)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_FreeAcquireOption
        : global::System.IEquatable<GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_FreeAcquireOption>
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_FreeAcquireOption
    {
        public GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_FreeAcquireOption(
            string __typename,
            IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_1> actions)
        {
            this.__typename = __typename;
            Actions = actions;
        }

        public string __typename { get; }

        public IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_1> Actions { get; }

        public virtual global::System.Boolean Equals(GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_FreeAcquireOption? other)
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

            return __typename.Equals(other.__typename) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Actions, other.Actions);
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

            return Equals((GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_FreeAcquireOption)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                foreach (var Actions_elm in Actions)
                {
                    hash ^= 397 * Actions_elm.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_FullDiscountPurchaseOption
        : global::System.IEquatable<GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_FullDiscountPurchaseOption>
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_FullDiscountPurchaseOption
    {
        public GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_FullDiscountPurchaseOption(
            string __typename,
            IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> actions,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price price,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice originalPrice,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount discount)
        {
            this.__typename = __typename;
            Actions = actions;
            Price = price;
            OriginalPrice = originalPrice;
            Discount = discount;
        }

        public string __typename { get; }

        public IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice OriginalPrice { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount Discount { get; }

        public virtual global::System.Boolean Equals(GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_FullDiscountPurchaseOption? other)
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

            return __typename.Equals(other.__typename) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Actions, other.Actions) &&
                Price.Equals(other.Price) &&
                OriginalPrice.Equals(other.OriginalPrice) &&
                Discount.Equals(other.Discount);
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

            return Equals((GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_FullDiscountPurchaseOption)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                foreach (var Actions_elm in Actions)
                {
                    hash ^= 397 * Actions_elm.GetHashCode();
                }
                hash ^= 397 * Price.GetHashCode();
                hash ^= 397 * OriginalPrice.GetHashCode();
                hash ^= 397 * Discount.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption
        : global::System.IEquatable<GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption>
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption
    {
        public GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption(
            string __typename,
            IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> actions,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price price,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration duration,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice originalPrice,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount discount)
        {
            this.__typename = __typename;
            Actions = actions;
            Price = price;
            Duration = duration;
            OriginalPrice = originalPrice;
            Discount = discount;
        }

        public string __typename { get; }

        public IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration Duration { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice OriginalPrice { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount Discount { get; }

        public virtual global::System.Boolean Equals(GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption? other)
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

            return __typename.Equals(other.__typename) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Actions, other.Actions) &&
                Price.Equals(other.Price) &&
                Duration.Equals(other.Duration) &&
                OriginalPrice.Equals(other.OriginalPrice) &&
                Discount.Equals(other.Discount);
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

            return Equals((GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                foreach (var Actions_elm in Actions)
                {
                    hash ^= 397 * Actions_elm.GetHashCode();
                }
                hash ^= 397 * Price.GetHashCode();
                hash ^= 397 * Duration.GetHashCode();
                hash ^= 397 * OriginalPrice.GetHashCode();
                hash ^= 397 * Discount.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_MonthlySubscriptionPurchaseOption
        : global::System.IEquatable<GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_MonthlySubscriptionPurchaseOption>
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_MonthlySubscriptionPurchaseOption
    {
        public GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_MonthlySubscriptionPurchaseOption(
            string __typename,
            IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> actions,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price price,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration duration)
        {
            this.__typename = __typename;
            Actions = actions;
            Price = price;
            Duration = duration;
        }

        public string __typename { get; }

        public IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration Duration { get; }

        public virtual global::System.Boolean Equals(GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_MonthlySubscriptionPurchaseOption? other)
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

            return __typename.Equals(other.__typename) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Actions, other.Actions) &&
                Price.Equals(other.Price) &&
                Duration.Equals(other.Duration);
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

            return Equals((GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_MonthlySubscriptionPurchaseOption)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                foreach (var Actions_elm in Actions)
                {
                    hash ^= 397 * Actions_elm.GetHashCode();
                }
                hash ^= 397 * Price.GetHashCode();
                hash ^= 397 * Duration.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_PermanentDiscountPurchaseOption
        : global::System.IEquatable<GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_PermanentDiscountPurchaseOption>
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_PermanentDiscountPurchaseOption
    {
        public GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_PermanentDiscountPurchaseOption(
            string __typename,
            IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> actions,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price price,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice originalPrice,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount discount)
        {
            this.__typename = __typename;
            Actions = actions;
            Price = price;
            OriginalPrice = originalPrice;
            Discount = discount;
        }

        public string __typename { get; }

        public IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice OriginalPrice { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount Discount { get; }

        public virtual global::System.Boolean Equals(GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_PermanentDiscountPurchaseOption? other)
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

            return __typename.Equals(other.__typename) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Actions, other.Actions) &&
                Price.Equals(other.Price) &&
                OriginalPrice.Equals(other.OriginalPrice) &&
                Discount.Equals(other.Discount);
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

            return Equals((GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_PermanentDiscountPurchaseOption)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                foreach (var Actions_elm in Actions)
                {
                    hash ^= 397 * Actions_elm.GetHashCode();
                }
                hash ^= 397 * Price.GetHashCode();
                hash ^= 397 * OriginalPrice.GetHashCode();
                hash ^= 397 * Discount.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_PerpetualPurchaseOption
        : global::System.IEquatable<GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_PerpetualPurchaseOption>
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_PerpetualPurchaseOption
    {
        public GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_PerpetualPurchaseOption(
            string __typename,
            IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> actions,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price price)
        {
            this.__typename = __typename;
            Actions = actions;
            Price = price;
        }

        public string __typename { get; }

        public IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }

        public virtual global::System.Boolean Equals(GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_PerpetualPurchaseOption? other)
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

            return __typename.Equals(other.__typename) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Actions, other.Actions) &&
                Price.Equals(other.Price);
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

            return Equals((GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_PerpetualPurchaseOption)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                foreach (var Actions_elm in Actions)
                {
                    hash ^= 397 * Actions_elm.GetHashCode();
                }
                hash ^= 397 * Price.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_PreOrderDiscountPurchaseOption
        : global::System.IEquatable<GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_PreOrderDiscountPurchaseOption>
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_PreOrderDiscountPurchaseOption
    {
        public GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_PreOrderDiscountPurchaseOption(
            string __typename,
            IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> actions,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price price,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice originalPrice,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount discount)
        {
            this.__typename = __typename;
            Actions = actions;
            Price = price;
            OriginalPrice = originalPrice;
            Discount = discount;
        }

        public string __typename { get; }

        public IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice OriginalPrice { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount Discount { get; }

        public virtual global::System.Boolean Equals(GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_PreOrderDiscountPurchaseOption? other)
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

            return __typename.Equals(other.__typename) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Actions, other.Actions) &&
                Price.Equals(other.Price) &&
                OriginalPrice.Equals(other.OriginalPrice) &&
                Discount.Equals(other.Discount);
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

            return Equals((GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_PreOrderDiscountPurchaseOption)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                foreach (var Actions_elm in Actions)
                {
                    hash ^= 397 * Actions_elm.GetHashCode();
                }
                hash ^= 397 * Price.GetHashCode();
                hash ^= 397 * OriginalPrice.GetHashCode();
                hash ^= 397 * Discount.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_SelectPurchaseOption
        : global::System.IEquatable<GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_SelectPurchaseOption>
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_SelectPurchaseOption
    {
        public GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_SelectPurchaseOption()
        {
        }

        public virtual global::System.Boolean Equals(GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_SelectPurchaseOption? other)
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

            return true;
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

            return Equals((GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_SelectPurchaseOption)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_TrialAcquireOption
        : global::System.IEquatable<GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_TrialAcquireOption>
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_TrialAcquireOption
    {
        public GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_TrialAcquireOption()
        {
        }

        public virtual global::System.Boolean Equals(GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_TrialAcquireOption? other)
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

            return true;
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

            return Equals((GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_TrialAcquireOption)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_UpgradeDiscountPurchaseOption
        : global::System.IEquatable<GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_UpgradeDiscountPurchaseOption>
        , IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_UpgradeDiscountPurchaseOption
    {
        public GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_UpgradeDiscountPurchaseOption(
            string __typename,
            IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> actions,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price price,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice originalPrice,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount discount)
        {
            this.__typename = __typename;
            Actions = actions;
            Price = price;
            OriginalPrice = originalPrice;
            Discount = discount;
        }

        public string __typename { get; }

        public IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice OriginalPrice { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount Discount { get; }

        public virtual global::System.Boolean Equals(GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_UpgradeDiscountPurchaseOption? other)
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

            return __typename.Equals(other.__typename) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Actions, other.Actions) &&
                Price.Equals(other.Price) &&
                OriginalPrice.Equals(other.OriginalPrice) &&
                Discount.Equals(other.Discount);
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

            return Equals((GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_UpgradeDiscountPurchaseOption)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                foreach (var Actions_elm in Actions)
                {
                    hash ^= 397 * Actions_elm.GetHashCode();
                }
                hash ^= 397 * Price.GetHashCode();
                hash ^= 397 * OriginalPrice.GetHashCode();
                hash ^= 397 * Discount.GetHashCode();
                return hash;
            }
        }
    }
}
