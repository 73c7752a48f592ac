/*
 * Generated-style result types of the GetHomeScreen operation: the immutable result classes the result
 * factory builds, with value equality, and the interfaces callers read them through.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items
        : IHomeItemFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions
    {
        string __typename { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_1
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_2
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_3
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_1
        : IAcquireActionFragment
    {
        string? Text { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_3
        : IAcquireActionFragment
    {
        string? Text { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_Duration_1
        : IDurationFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions
        : IPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_HomeResult
        : IGetHomeScreen_Home
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_CampaignSlide
        : ICampaignSlideFragment
        , IGetHomeScreen_Home_Items
        , IHomeItemFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Campaigns_Campaign
        : ICompanyFragment
        , IGetHomeScreen_Home_Items_Campaigns
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_ContentItemCarousel
        : IContentItemCarouselFragment
        , IGetHomeScreen_Home_Items
        , IHomeItemFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_HomePageMobileBanner
        : IGetHomeScreen_Home_Items
        , IHomeItemFragment
        , IHomePageMobileBannerFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_HomeProductCarouselItem
        : IGetHomeScreen_Home_Items
        , IHomeItemFragment
        , IHomeProductCarouselItemFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_HomeProductSlideItem
        : IGetHomeScreen_Home_Items
        , IHomeItemFragment
        , IHomeProductSlideItemFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_HomeProductUpgradeSlide
        : IGetHomeScreen_Home_Items
        , IHomeItemFragment
        , IHomeProductUpgradeSlideFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_HomeSubscriptionCarouselItem
        : IGetHomeScreen_Home_Items
        , IHomeItemFragment
        , IHomeSubscriptionCarouselItemFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_HomeTrialCarouselItem
        : IGetHomeScreen_Home_Items
        , IHomeItemFragment
        , IHomeTrialCarouselItemFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Items_ContentItem
        : IGetHomeScreen_Home_Items_Items
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Items_Uris_ContentItemUri
        : IGetHomeScreen_Home_Items_Items_Uris
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_ApiCallAction_1
        : IAcquireActionFragment
        , IApiCallActionFragment
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_1
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_ApiCallAction_3
        : IAcquireActionFragment
        , IApiCallActionFragment
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_3
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_NavigateAction_1
        : IAcquireActionFragment
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_1
        , INavigateActionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_NavigateAction_3
        : IAcquireActionFragment
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_3
        , INavigateActionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_OpenUriAction_1
        : IAcquireActionFragment
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_1
        , IOpenUriActionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_OpenUriAction_3
        : IAcquireActionFragment
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_3
        , IOpenUriActionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_SubscribeToNewsletterAction_1
        : IAcquireActionFragment
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_1
        , ISubscribedToNewsletterActionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_SubscribeToNewsletterAction_3
        : IAcquireActionFragment
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_3
        , ISubscribedToNewsletterActionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption
        : IGetHomeScreen_Home_Items_Products_AcquireOptions
        , IAcquireOptionFragment
        , IDiscountPurchaseOptionFragment
        , IDiscountedSubscriptionPurchaseOptionFragment
        , IPurchaseOptionFragment
        , ISubscriptionPurchaseOptionFragment
    {
        IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice OriginalPrice { get; }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount Discount { get; }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration Duration { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption_1
        : IGetHomeScreen_Home_Items_Products_AcquireOptions_1
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption_2
        : IGetHomeScreen_Home_Items_Products_AcquireOptions_2
        , IAcquireOptionFragment
        , IDiscountPurchaseOptionFragment
        , IDiscountedSubscriptionPurchaseOptionFragment
        , IPurchaseOptionFragment
        , ISubscriptionPurchaseOptionFragment
    {
        string __typename { get; }

        IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration Duration { get; }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice OriginalPrice { get; }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount Discount { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption_3
        : IGetHomeScreen_Home_Items_Products_AcquireOptions_3
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionPurchaseOption
        : IGetHomeScreen_Home_Items_Products_AcquireOptions
        , IAcquireOptionFragment
        , IPurchaseOptionFragment
        , ISubscriptionPurchaseOptionFragment
    {
        IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration Duration { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionPurchaseOption_1
        : IGetHomeScreen_Home_Items_Products_AcquireOptions_1
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionPurchaseOption_2
        : IGetHomeScreen_Home_Items_Products_AcquireOptions_2
        , IAcquireOptionFragment
        , IPurchaseOptionFragment
        , ISubscriptionPurchaseOptionFragment
    {
        string __typename { get; }

        IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration Duration { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionPurchaseOption_3
        : IGetHomeScreen_Home_Items_Products_AcquireOptions_3
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_CollectionAcquireOption
        : IAcquireOptionFragment
        , ICollectionAcquireOptionFragment
        , IGetHomeScreen_Home_Items_Products_AcquireOptions
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_CollectionAcquireOption_1
        : IGetHomeScreen_Home_Items_Products_AcquireOptions_1
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_CollectionAcquireOption_2
        : IGetHomeScreen_Home_Items_Products_AcquireOptions_2
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_CollectionAcquireOption_3
        : IGetHomeScreen_Home_Items_Products_AcquireOptions_3
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_Duration_Duration_1
        : IDurationFragment
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_Duration_1
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_FreeAcquireOption
        : IAcquireOptionFragment
        , IFreeAcquireOptionFragment
        , IGetHomeScreen_Home_Items_Products_AcquireOptions
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_FreeAcquireOption_1
        : IGetHomeScreen_Home_Items_Products_AcquireOptions_1
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_FreeAcquireOption_2
        : IGetHomeScreen_Home_Items_Products_AcquireOptions_2
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_FreeAcquireOption_3
        : IGetHomeScreen_Home_Items_Products_AcquireOptions_3
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_FullDiscountPurchaseOption
        : IAcquireOptionFragment
        , IDiscountPurchaseOptionFragment
        , IFullDiscountPurchaseOptionFragment
        , IGetHomeScreen_Home_Items_Products_AcquireOptions
        , IPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_FullDiscountPurchaseOption_1
        : IGetHomeScreen_Home_Items_Products_AcquireOptions_1
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_FullDiscountPurchaseOption_2
        : IGetHomeScreen_Home_Items_Products_AcquireOptions_2
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_FullDiscountPurchaseOption_3
        : IGetHomeScreen_Home_Items_Products_AcquireOptions_3
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption
        : IAcquireOptionFragment
        , IDiscountPurchaseOptionFragment
        , IDiscountedSubscriptionPurchaseOptionFragment
        , IGetHomeScreen_Home_Items_Products_AcquireOptions
        , IPurchaseOptionFragment
        , ISubscriptionPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption_1
        : IGetHomeScreen_Home_Items_Products_AcquireOptions_1
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption_2
        : IAcquireOptionFragment
        , IDiscountPurchaseOptionFragment
        , IDiscountedSubscriptionPurchaseOptionFragment
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_2
        , IPurchaseOptionFragment
        , ISubscriptionPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption_3
        : IGetHomeScreen_Home_Items_Products_AcquireOptions_3
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionPurchaseOption
        : IAcquireOptionFragment
        , IGetHomeScreen_Home_Items_Products_AcquireOptions
        , IPurchaseOptionFragment
        , ISubscriptionPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionPurchaseOption_1
        : IGetHomeScreen_Home_Items_Products_AcquireOptions_1
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionPurchaseOption_2
        : IAcquireOptionFragment
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_2
        , IPurchaseOptionFragment
        , ISubscriptionPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionPurchaseOption_3
        : IGetHomeScreen_Home_Items_Products_AcquireOptions_3
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_PermanentDiscountPurchaseOption
        : IAcquireOptionFragment
        , IDiscountPurchaseOptionFragment
        , IGetHomeScreen_Home_Items_Products_AcquireOptions
        , IPermanentDiscountPurchaseOptionFragment
        , IPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_PermanentDiscountPurchaseOption_1
        : IGetHomeScreen_Home_Items_Products_AcquireOptions_1
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_PermanentDiscountPurchaseOption_2
        : IGetHomeScreen_Home_Items_Products_AcquireOptions_2
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_PermanentDiscountPurchaseOption_3
        : IGetHomeScreen_Home_Items_Products_AcquireOptions_3
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_PerpetualPurchaseOption
        : IAcquireOptionFragment
        , IGetHomeScreen_Home_Items_Products_AcquireOptions
        , IPerpetualPurchaseOptionFragment
        , IPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_PerpetualPurchaseOption_1
        : IGetHomeScreen_Home_Items_Products_AcquireOptions_1
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_PerpetualPurchaseOption_2
        : IGetHomeScreen_Home_Items_Products_AcquireOptions_2
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_PerpetualPurchaseOption_3
        : IGetHomeScreen_Home_Items_Products_AcquireOptions_3
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_PreOrderDiscountPurchaseOption
        : IAcquireOptionFragment
        , IDiscountPurchaseOptionFragment
        , IGetHomeScreen_Home_Items_Products_AcquireOptions
        , IPreOrderPurchaseOptionFragment
        , IPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_PreOrderDiscountPurchaseOption_1
        : IGetHomeScreen_Home_Items_Products_AcquireOptions_1
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_PreOrderDiscountPurchaseOption_2
        : IGetHomeScreen_Home_Items_Products_AcquireOptions_2
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_PreOrderDiscountPurchaseOption_3
        : IGetHomeScreen_Home_Items_Products_AcquireOptions_3
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_AnnualSubscriptionDiscountPurchaseOption
        : IGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions
        , IAcquireOptionFragment
        , IDiscountPurchaseOptionFragment
        , IDiscountedSubscriptionPurchaseOptionFragment
        , IPurchaseOptionFragment
        , ISubscriptionPurchaseOptionFragment
    {
        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration Duration { get; }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice OriginalPrice { get; }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount Discount { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_AnnualSubscriptionPurchaseOption
        : IGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions
        , IAcquireOptionFragment
        , IPurchaseOptionFragment
        , ISubscriptionPurchaseOptionFragment
    {
        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration Duration { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_FullDiscountPurchaseOption
        : IAcquireOptionFragment
        , IDiscountPurchaseOptionFragment
        , IFullDiscountPurchaseOptionFragment
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions
        , IPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_MonthlySubscriptionDiscountPurchaseOption
        : IAcquireOptionFragment
        , IDiscountPurchaseOptionFragment
        , IDiscountedSubscriptionPurchaseOptionFragment
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions
        , IPurchaseOptionFragment
        , ISubscriptionPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_MonthlySubscriptionPurchaseOption
        : IAcquireOptionFragment
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions
        , IPurchaseOptionFragment
        , ISubscriptionPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_PermanentDiscountPurchaseOption
        : IAcquireOptionFragment
        , IDiscountPurchaseOptionFragment
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions
        , IPermanentDiscountPurchaseOptionFragment
        , IPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_PerpetualPurchaseOption
        : IAcquireOptionFragment
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions
        , IPerpetualPurchaseOptionFragment
        , IPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_PreOrderDiscountPurchaseOption
        : IAcquireOptionFragment
        , IDiscountPurchaseOptionFragment
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions
        , IPreOrderPurchaseOptionFragment
        , IPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_UpgradeDiscountPurchaseOption
        : IAcquireOptionFragment
        , IDiscountPurchaseOptionFragment
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions
        , IPurchaseOptionFragment
        , IUpgradePurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_SelectPurchaseOption
        : IAcquireOptionFragment
        , IGetHomeScreen_Home_Items_Products_AcquireOptions
        , ISelectPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_SelectPurchaseOption_1
        : IGetHomeScreen_Home_Items_Products_AcquireOptions_1
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_SelectPurchaseOption_2
        : IGetHomeScreen_Home_Items_Products_AcquireOptions_2
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_SelectPurchaseOption_3
        : IGetHomeScreen_Home_Items_Products_AcquireOptions_3
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_TrialAcquireOption
        : IAcquireOptionFragment
        , IGetHomeScreen_Home_Items_Products_AcquireOptions
        , ITrialAcquireOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_TrialAcquireOption_1
        : IGetHomeScreen_Home_Items_Products_AcquireOptions_1
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_TrialAcquireOption_2
        : IGetHomeScreen_Home_Items_Products_AcquireOptions_2
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_TrialAcquireOption_3
        : IAcquireOptionFragment
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_3
        , ITrialAcquireOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_UpgradeDiscountPurchaseOption
        : IAcquireOptionFragment
        , IDiscountPurchaseOptionFragment
        , IGetHomeScreen_Home_Items_Products_AcquireOptions
        , IPurchaseOptionFragment
        , IUpgradePurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_UpgradeDiscountPurchaseOption_1
        : IAcquireOptionFragment
        , IDiscountPurchaseOptionFragment
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_1
        , IPurchaseOptionFragment
        , IUpgradePurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_UpgradeDiscountPurchaseOption_2
        : IGetHomeScreen_Home_Items_Products_AcquireOptions_2
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_AcquireOptions_UpgradeDiscountPurchaseOption_3
        : IGetHomeScreen_Home_Items_Products_AcquireOptions_3
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_ClearArtBackground_Image
        : IGetHomeScreen_Home_Items_Products_ClearArtBackground
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_ClearArtBackground_Image_1
        : IGetHomeScreen_Home_Items_Products_ClearArtBackground_1
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_HeroBackground_Image
        : IGetHomeScreen_Home_Items_Products_HeroBackground
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_HeroBackground_Image_1
        : IGetHomeScreen_Home_Items_Products_HeroBackground_1
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_HeroBackground_Image_2
        : IGetHomeScreen_Home_Items_Products_HeroBackground_2
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_HeroBackground_Image_3
        : IGetHomeScreen_Home_Items_Products_HeroBackground_3
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_Icon_Image
        : IGetHomeScreen_Home_Items_Products_Icon
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_Icon_Image_1
        : IGetHomeScreen_Home_Items_Products_Icon_1
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_Poster_Image
        : IGetHomeScreen_Home_Items_Products_Poster
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_Poster_Image_1
        : IGetHomeScreen_Home_Items_Products_Poster_1
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_Poster_Image_2
        : IGetHomeScreen_Home_Items_Products_Poster_2
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_Predecessors_Poster_Image
        : IGetHomeScreen_Home_Items_Products_Predecessors_Poster
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_Predecessors_Product
        : ICompanyFragment
        , IGetHomeScreen_Home_Items_Products_Predecessors
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_Product
        : ICompanyFragment
        , IGetHomeScreen_Home_Items_Products
        , IProductAcquireOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_Product_1
        : ICompanyFragment
        , IGetHomeScreen_Home_Items_Products_1
        , IProductAcquireOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_Product_2
        : ICompanyFragment
        , IGetHomeScreen_Home_Items_Products_2
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_Product_3
        : ICompanyFragment
        , IGetHomeScreen_Home_Items_Products_3
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_Home_Items_Products_Product_4
        : ICompanyFragment
        , IGetHomeScreen_Home_Items_Products_4
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetHomeScreen_User_User
        : IGetHomeScreen_User
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_OpenUriAction_1
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_OpenUriAction_1>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_OpenUriAction_1
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_OpenUriAction_1(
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

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_OpenUriAction_1? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_OpenUriAction_1)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_ApiCallAction_1
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_ApiCallAction_1>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_ApiCallAction_1
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_ApiCallAction_1(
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

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_ApiCallAction_1? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_ApiCallAction_1)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_NavigateAction_1
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_NavigateAction_1>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_NavigateAction_1
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_NavigateAction_1(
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

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_NavigateAction_1? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_NavigateAction_1)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_SubscribeToNewsletterAction_1
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_SubscribeToNewsletterAction_1>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_SubscribeToNewsletterAction_1
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_SubscribeToNewsletterAction_1(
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

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_SubscribeToNewsletterAction_1? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_SubscribeToNewsletterAction_1)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_FullDiscountPurchaseOption
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_FullDiscountPurchaseOption>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_FullDiscountPurchaseOption
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_FullDiscountPurchaseOption(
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

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_FullDiscountPurchaseOption? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_FullDiscountPurchaseOption)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_MonthlySubscriptionPurchaseOption
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_MonthlySubscriptionPurchaseOption>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_MonthlySubscriptionPurchaseOption
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_MonthlySubscriptionPurchaseOption(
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

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_MonthlySubscriptionPurchaseOption? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_MonthlySubscriptionPurchaseOption)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_NavigateAction_3
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_NavigateAction_3>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_NavigateAction_3
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_NavigateAction_3(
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

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_NavigateAction_3? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_NavigateAction_3)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_SubscribeToNewsletterAction_3
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_SubscribeToNewsletterAction_3>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_SubscribeToNewsletterAction_3
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_SubscribeToNewsletterAction_3(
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

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_SubscribeToNewsletterAction_3? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_SubscribeToNewsletterAction_3)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_Duration_Duration_1
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_Duration_Duration_1>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_Duration_Duration_1
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_Duration_Duration_1(
            DurationUnit unit,
            int value)
        {
            Unit = unit;
            Value = value;
        }

        public DurationUnit Unit { get; }

        public int Value { get; }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_Duration_Duration_1? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_Duration_Duration_1)obj);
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
    public partial class GetHomeScreenResult
        : global::System.IEquatable<GetHomeScreenResult>
        , IGetHomeScreenResult
    {
        public GetHomeScreenResult(
            IGetHomeScreen_User user,
            IGetHomeScreen_Home home)
        {
            User = user;
            Home = home;
        }

        public IGetHomeScreen_User User { get; }

        public IGetHomeScreen_Home Home { get; }

        public virtual global::System.Boolean Equals(GetHomeScreenResult? other)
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

            return User.Equals(other.User) &&
                Home.Equals(other.Home);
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

            return Equals((GetHomeScreenResult)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * User.GetHashCode();
                hash ^= 397 * Home.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetHomeScreen_User_User
        : global::System.IEquatable<GetHomeScreen_User_User>
        , IGetHomeScreen_User_User
    {
        public GetHomeScreen_User_User(
            string firstname,
            string lastname)
        {
            Firstname = firstname;
            Lastname = lastname;
        }

        public string Firstname { get; }

        public string Lastname { get; }

        public virtual global::System.Boolean Equals(GetHomeScreen_User_User? other)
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

            return Firstname.Equals(other.Firstname) &&
                Lastname.Equals(other.Lastname);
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

            return Equals((GetHomeScreen_User_User)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Firstname.GetHashCode();
                hash ^= 397 * Lastname.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetHomeScreen_Home_HomeResult
        : global::System.IEquatable<GetHomeScreen_Home_HomeResult>
        , IGetHomeScreen_Home_HomeResult
    {
        public GetHomeScreen_Home_HomeResult(
            IReadOnlyList<IGetHomeScreen_Home_Items> items)
        {
            Items = items;
        }

        public IReadOnlyList<IGetHomeScreen_Home_Items> Items { get; }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_HomeResult? other)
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

            return global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Items, other.Items);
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

            return Equals((GetHomeScreen_Home_HomeResult)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                foreach (var Items_elm in Items)
                {
                    hash ^= 397 * Items_elm.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetHomeScreen_Home_Items_HomeProductCarouselItem
        : global::System.IEquatable<GetHomeScreen_Home_Items_HomeProductCarouselItem>
        , IGetHomeScreen_Home_Items_HomeProductCarouselItem
    {
        public GetHomeScreen_Home_Items_HomeProductCarouselItem(
            string __typename,
            string title,
            string slug,
            IReadOnlyList<IGetHomeScreen_Home_Items_Products> products)
        {
            this.__typename = __typename;
            Title = title;
            Slug = slug;
            Products = products;
        }

        public string __typename { get; }

        public string Title { get; }

        public string Slug { get; }

        public IReadOnlyList<IGetHomeScreen_Home_Items_Products> Products { get; }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_HomeProductCarouselItem? other)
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
                Title.Equals(other.Title) &&
                Slug.Equals(other.Slug) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Products, other.Products);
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

            return Equals((GetHomeScreen_Home_Items_HomeProductCarouselItem)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                hash ^= 397 * Title.GetHashCode();
                hash ^= 397 * Slug.GetHashCode();
                foreach (var Products_elm in Products)
                {
                    hash ^= 397 * Products_elm.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetHomeScreen_Home_Items_HomeProductSlideItem
        : global::System.IEquatable<GetHomeScreen_Home_Items_HomeProductSlideItem>
        , IGetHomeScreen_Home_Items_HomeProductSlideItem
    {
        public GetHomeScreen_Home_Items_HomeProductSlideItem(
            string __typename,
            string title,
            string slug,
            IReadOnlyList<IGetHomeScreen_Home_Items_Products_1> products)
        {
            this.__typename = __typename;
            Title = title;
            Slug = slug;
            Products = products;
        }

        public string __typename { get; }

        public string Title { get; }

        public string Slug { get; }

        public IReadOnlyList<IGetHomeScreen_Home_Items_Products_1> Products { get; }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_HomeProductSlideItem? other)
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
                Title.Equals(other.Title) &&
                Slug.Equals(other.Slug) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Products, other.Products);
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

            return Equals((GetHomeScreen_Home_Items_HomeProductSlideItem)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                hash ^= 397 * Title.GetHashCode();
                hash ^= 397 * Slug.GetHashCode();
                foreach (var Products_elm in Products)
                {
                    hash ^= 397 * Products_elm.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetHomeScreen_Home_Items_ContentItemCarousel
        : global::System.IEquatable<GetHomeScreen_Home_Items_ContentItemCarousel>
        , IGetHomeScreen_Home_Items_ContentItemCarousel
    {
        public GetHomeScreen_Home_Items_ContentItemCarousel(
            string __typename,
            string title,
            IReadOnlyList<IGetHomeScreen_Home_Items_Items> items)
        {
            this.__typename = __typename;
            Title = title;
            Items = items;
        }

        public string __typename { get; }

        public string Title { get; }

        public IReadOnlyList<IGetHomeScreen_Home_Items_Items> Items { get; }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_ContentItemCarousel? other)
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
                Title.Equals(other.Title) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Items, other.Items);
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

            return Equals((GetHomeScreen_Home_Items_ContentItemCarousel)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                hash ^= 397 * Title.GetHashCode();
                foreach (var Items_elm in Items)
                {
                    hash ^= 397 * Items_elm.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetHomeScreen_Home_Items_CampaignSlide
        : global::System.IEquatable<GetHomeScreen_Home_Items_CampaignSlide>
        , IGetHomeScreen_Home_Items_CampaignSlide
    {
        public GetHomeScreen_Home_Items_CampaignSlide(
            string __typename,
            string title,
            string slug,
            IReadOnlyList<IGetHomeScreen_Home_Items_Campaigns> campaigns)
        {
            this.__typename = __typename;
            Title = title;
            Slug = slug;
            Campaigns = campaigns;
        }

        public string __typename { get; }

        public string Title { get; }

        public string Slug { get; }

        public IReadOnlyList<IGetHomeScreen_Home_Items_Campaigns> Campaigns { get; }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_CampaignSlide? other)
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
                Title.Equals(other.Title) &&
                Slug.Equals(other.Slug) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Campaigns, other.Campaigns);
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

            return Equals((GetHomeScreen_Home_Items_CampaignSlide)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                hash ^= 397 * Title.GetHashCode();
                hash ^= 397 * Slug.GetHashCode();
                foreach (var Campaigns_elm in Campaigns)
                {
                    hash ^= 397 * Campaigns_elm.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetHomeScreen_Home_Items_HomeProductUpgradeSlide
        : global::System.IEquatable<GetHomeScreen_Home_Items_HomeProductUpgradeSlide>
        , IGetHomeScreen_Home_Items_HomeProductUpgradeSlide
    {
        public GetHomeScreen_Home_Items_HomeProductUpgradeSlide(
            string __typename,
            string title,
            string slug,
            IReadOnlyList<IGetHomeScreen_Home_Items_Products_2> products)
        {
            this.__typename = __typename;
            Title = title;
            Slug = slug;
            Products = products;
        }

        public string __typename { get; }

        public string Title { get; }

        public string Slug { get; }

        public IReadOnlyList<IGetHomeScreen_Home_Items_Products_2> Products { get; }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_HomeProductUpgradeSlide? other)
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
                Title.Equals(other.Title) &&
                Slug.Equals(other.Slug) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Products, other.Products);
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

            return Equals((GetHomeScreen_Home_Items_HomeProductUpgradeSlide)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                hash ^= 397 * Title.GetHashCode();
                hash ^= 397 * Slug.GetHashCode();
                foreach (var Products_elm in Products)
                {
                    hash ^= 397 * Products_elm.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetHomeScreen_Home_Items_HomePageMobileBanner
        : global::System.IEquatable<GetHomeScreen_Home_Items_HomePageMobileBanner>
        , IGetHomeScreen_Home_Items_HomePageMobileBanner
    {
        public GetHomeScreen_Home_Items_HomePageMobileBanner(
            string __typename,
            string slug)
        {
            this.__typename = __typename;
            Slug = slug;
        }

        public string __typename { get; }

        public string Slug { get; }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_HomePageMobileBanner? other)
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
                Slug.Equals(other.Slug);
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

            return Equals((GetHomeScreen_Home_Items_HomePageMobileBanner)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                hash ^= 397 * Slug.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetHomeScreen_Home_Items_HomeSubscriptionCarouselItem
        : global::System.IEquatable<GetHomeScreen_Home_Items_HomeSubscriptionCarouselItem>
        , IGetHomeScreen_Home_Items_HomeSubscriptionCarouselItem
    {
        public GetHomeScreen_Home_Items_HomeSubscriptionCarouselItem(
            string __typename,
            string title,
            string slug,
            IReadOnlyList<IGetHomeScreen_Home_Items_Products_3> products)
        {
            this.__typename = __typename;
            Title = title;
            Slug = slug;
            Products = products;
        }

        public string __typename { get; }

        public string Title { get; }

        public string Slug { get; }

        public IReadOnlyList<IGetHomeScreen_Home_Items_Products_3> Products { get; }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_HomeSubscriptionCarouselItem? other)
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
                Title.Equals(other.Title) &&
                Slug.Equals(other.Slug) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Products, other.Products);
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

            return Equals((GetHomeScreen_Home_Items_HomeSubscriptionCarouselItem)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                hash ^= 397 * Title.GetHashCode();
                hash ^= 397 * Slug.GetHashCode();
                foreach (var Products_elm in Products)
                {
                    hash ^= 397 * Products_elm.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetHomeScreen_Home_Items_HomeTrialCarouselItem
        : global::System.IEquatable<GetHomeScreen_Home_Items_HomeTrialCarouselItem>
        , IGetHomeScreen_Home_Items_HomeTrialCarouselItem
    {
        public GetHomeScreen_Home_Items_HomeTrialCarouselItem(
            string __typename,
            string title,
            string slug,
            IReadOnlyList<IGetHomeScreen_Home_Items_Products_4> products)
        {
            this.__typename = __typename;
            Title = title;
            Slug = slug;
            Products = products;
        }

        public string __typename { get; }

        public string Title { get; }

        public string Slug { get; }

        public IReadOnlyList<IGetHomeScreen_Home_Items_Products_4> Products { get; }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_HomeTrialCarouselItem? other)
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
                Title.Equals(other.Title) &&
                Slug.Equals(other.Slug) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Products, other.Products);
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

            return Equals((GetHomeScreen_Home_Items_HomeTrialCarouselItem)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                hash ^= 397 * Title.GetHashCode();
                hash ^= 397 * Slug.GetHashCode();
                foreach (var Products_elm in Products)
                {
                    hash ^= 397 * Products_elm.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetHomeScreen_Home_Items_Products_Product
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_Product>
        , IGetHomeScreen_Home_Items_Products_Product
    {
        public GetHomeScreen_Home_Items_Products_Product(
            string id,
            string name,
            bool? isOwned,
            IGetHomeScreen_Home_Items_Products_Poster? poster,
            IReadOnlyList<IGetHomeScreen_Home_Items_Products_AcquireOptions> acquireOptions,
            string version)
        {
            Id = id;
            Name = name;
            IsOwned = isOwned;
            Poster = poster;
            AcquireOptions = acquireOptions;
            Version = version;
        }

        public string Id { get; }

        public string Name { get; }

        public bool? IsOwned { get; }

        public IGetHomeScreen_Home_Items_Products_Poster? Poster { get; }

        public IReadOnlyList<IGetHomeScreen_Home_Items_Products_AcquireOptions> AcquireOptions { get; }

        public string Version { get; }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_Product? other)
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
                IsOwned.Equals(other.IsOwned) &&
                ((Poster is null && other.Poster is null) || Poster != null && Poster.Equals(other.Poster)) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(AcquireOptions, other.AcquireOptions) &&
                Version.Equals(other.Version);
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

            return Equals((GetHomeScreen_Home_Items_Products_Product)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * Name.GetHashCode();
                if (IsOwned != null)
                {
                    hash ^= 397 * IsOwned.GetHashCode();
                }
                if (Poster != null)
                {
                    hash ^= 397 * Poster.GetHashCode();
                }
                foreach (var AcquireOptions_elm in AcquireOptions)
                {
                    hash ^= 397 * AcquireOptions_elm.GetHashCode();
                }
                hash ^= 397 * Version.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetHomeScreen_Home_Items_Products_Poster_Image
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_Poster_Image>
        , IGetHomeScreen_Home_Items_Products_Poster_Image
    {
        public GetHomeScreen_Home_Items_Products_Poster_Image(
            Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_Poster_Image? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_Poster_Image)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption(
            string __typename,
            IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> actions,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price price,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice originalPrice,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount discount,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration duration)
        {
            this.__typename = __typename;
            Actions = actions;
            Price = price;
            OriginalPrice = originalPrice;
            Discount = discount;
            Duration = duration;
        }

        public string __typename { get; }

        public IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice OriginalPrice { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount Discount { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration Duration { get; }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption? other)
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
                Discount.Equals(other.Discount) &&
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption)obj);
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
                hash ^= 397 * Duration.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionPurchaseOption
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionPurchaseOption>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionPurchaseOption
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionPurchaseOption(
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

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionPurchaseOption? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionPurchaseOption)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_CollectionAcquireOption
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_CollectionAcquireOption>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_CollectionAcquireOption
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_CollectionAcquireOption(
            string __typename,
            IReadOnlyList<IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_1> actions)
        {
            this.__typename = __typename;
            Actions = actions;
        }

        public string __typename { get; }

        public IReadOnlyList<IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_1> Actions { get; }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_CollectionAcquireOption? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_CollectionAcquireOption)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_FreeAcquireOption
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_FreeAcquireOption>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_FreeAcquireOption
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_FreeAcquireOption(
            string __typename,
            IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_1> actions)
        {
            this.__typename = __typename;
            Actions = actions;
        }

        public string __typename { get; }

        public IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_1> Actions { get; }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_FreeAcquireOption? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_FreeAcquireOption)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_Product_1
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_Product_1>
        , IGetHomeScreen_Home_Items_Products_Product_1
    {
        public GetHomeScreen_Home_Items_Products_Product_1(
            string id,
            string name,
            bool? isOwned,
            string? claim,
            IGetHomeScreen_Home_Items_Products_Poster_1? poster,
            IGetHomeScreen_Home_Items_Products_HeroBackground? heroBackground,
            IGetHomeScreen_Home_Items_Products_ClearArtBackground? clearArtBackground,
            IReadOnlyList<IGetHomeScreen_Home_Items_Products_AcquireOptions> acquireOptions)
        {
            Id = id;
            Name = name;
            IsOwned = isOwned;
            Claim = claim;
            Poster = poster;
            HeroBackground = heroBackground;
            ClearArtBackground = clearArtBackground;
            AcquireOptions = acquireOptions;
        }

        public string Id { get; }

        public string Name { get; }

        public bool? IsOwned { get; }

        public string? Claim { get; }

        public IGetHomeScreen_Home_Items_Products_Poster_1? Poster { get; }

        public IGetHomeScreen_Home_Items_Products_HeroBackground? HeroBackground { get; }

        public IGetHomeScreen_Home_Items_Products_ClearArtBackground? ClearArtBackground { get; }

        public IReadOnlyList<IGetHomeScreen_Home_Items_Products_AcquireOptions> AcquireOptions { get; }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_Product_1? other)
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
                IsOwned.Equals(other.IsOwned) &&
                ((Claim is null && other.Claim is null) || Claim != null && Claim.Equals(other.Claim)) &&
                ((Poster is null && other.Poster is null) || Poster != null && Poster.Equals(other.Poster)) &&
                ((HeroBackground is null && other.HeroBackground is null) || HeroBackground != null && HeroBackground.Equals(other.HeroBackground)) &&
                ((ClearArtBackground is null && other.ClearArtBackground is null) || ClearArtBackground != null && ClearArtBackground.Equals(other.ClearArtBackground)) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(AcquireOptions, other.AcquireOptions);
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

            return Equals((GetHomeScreen_Home_Items_Products_Product_1)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * Name.GetHashCode();
                if (IsOwned != null)
                {
                    hash ^= 397 * IsOwned.GetHashCode();
                }
                if (Claim != null)
                {
                    hash ^= 397 * Claim.GetHashCode();
                }
                if (Poster != null)
                {
                    hash ^= 397 * Poster.GetHashCode();
                }
                if (HeroBackground != null)
                {
                    hash ^= 397 * HeroBackground.GetHashCode();
                }
                if (ClearArtBackground != null)
                {
                    hash ^= 397 * ClearArtBackground.GetHashCode();
                }
                foreach (var AcquireOptions_elm in AcquireOptions)
                {
                    hash ^= 397 * AcquireOptions_elm.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetHomeScreen_Home_Items_Products_HeroBackground_Image
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_HeroBackground_Image>
        , IGetHomeScreen_Home_Items_Products_HeroBackground_Image
    {
        public GetHomeScreen_Home_Items_Products_HeroBackground_Image(
            Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_HeroBackground_Image? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_HeroBackground_Image)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_ClearArtBackground_Image
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_ClearArtBackground_Image>
        , IGetHomeScreen_Home_Items_Products_ClearArtBackground_Image
    {
        public GetHomeScreen_Home_Items_Products_ClearArtBackground_Image(
            Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_ClearArtBackground_Image? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_ClearArtBackground_Image)obj);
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
    public partial class GetHomeScreen_Home_Items_Items_ContentItem
        : global::System.IEquatable<GetHomeScreen_Home_Items_Items_ContentItem>
        , IGetHomeScreen_Home_Items_Items_ContentItem
    {
        public GetHomeScreen_Home_Items_Items_ContentItem(
            string title,
            ContentItemType type,
            string description,
            Uri image,
            IReadOnlyList<IGetHomeScreen_Home_Items_Items_Uris> uris)
        {
            Title = title;
            Type = type;
            Description = description;
            Image = image;
            Uris = uris;
        }

        public string Title { get; }

        public ContentItemType Type { get; }

        public string Description { get; }

        public Uri Image { get; }

        public IReadOnlyList<IGetHomeScreen_Home_Items_Items_Uris> Uris { get; }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Items_ContentItem? other)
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

            return Title.Equals(other.Title) &&
                Type == other.Type &&
                Description.Equals(other.Description) &&
                Image.Equals(other.Image) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Uris, other.Uris);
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

            return Equals((GetHomeScreen_Home_Items_Items_ContentItem)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Title.GetHashCode();
                hash ^= 397 * Type.GetHashCode();
                hash ^= 397 * Description.GetHashCode();
                hash ^= 397 * Image.GetHashCode();
                foreach (var Uris_elm in Uris)
                {
                    hash ^= 397 * Uris_elm.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetHomeScreen_Home_Items_Items_Uris_ContentItemUri
        : global::System.IEquatable<GetHomeScreen_Home_Items_Items_Uris_ContentItemUri>
        , IGetHomeScreen_Home_Items_Items_Uris_ContentItemUri
    {
        public GetHomeScreen_Home_Items_Items_Uris_ContentItemUri(
            Uri uri,
            ContentItemUriType type)
        {
            Uri = uri;
            Type = type;
        }

        public Uri Uri { get; }

        public ContentItemUriType Type { get; }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Items_Uris_ContentItemUri? other)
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

            return Uri.Equals(other.Uri) &&
                Type == other.Type;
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

            return Equals((GetHomeScreen_Home_Items_Items_Uris_ContentItemUri)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Uri.GetHashCode();
                hash ^= 397 * Type.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetHomeScreen_Home_Items_Campaigns_Campaign
        : global::System.IEquatable<GetHomeScreen_Home_Items_Campaigns_Campaign>
        , IGetHomeScreen_Home_Items_Campaigns_Campaign
    {
        public GetHomeScreen_Home_Items_Campaigns_Campaign(
            string id,
            string name,
            Uri image)
        {
            Id = id;
            Name = name;
            Image = image;
        }

        public string Id { get; }

        public string Name { get; }

        public Uri Image { get; }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Campaigns_Campaign? other)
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
                Image.Equals(other.Image);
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

            return Equals((GetHomeScreen_Home_Items_Campaigns_Campaign)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * Name.GetHashCode();
                hash ^= 397 * Image.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetHomeScreen_Home_Items_Products_Product_2
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_Product_2>
        , IGetHomeScreen_Home_Items_Products_Product_2
    {
        public GetHomeScreen_Home_Items_Products_Product_2(
            string id,
            string name,
            bool? isOwned,
            string? claim,
            IGetHomeScreen_Home_Items_Products_Poster_2? poster,
            IGetHomeScreen_Home_Items_Products_HeroBackground_1? heroBackground,
            IGetHomeScreen_Home_Items_Products_ClearArtBackground_1? clearArtBackground,
            IReadOnlyList<IGetHomeScreen_Home_Items_Products_AcquireOptions_1> acquireOptions,
            IReadOnlyList<IGetHomeScreen_Home_Items_Products_Predecessors> predecessors)
        {
            Id = id;
            Name = name;
            IsOwned = isOwned;
            Claim = claim;
            Poster = poster;
            HeroBackground = heroBackground;
            ClearArtBackground = clearArtBackground;
            AcquireOptions = acquireOptions;
            Predecessors = predecessors;
        }

        public string Id { get; }

        public string Name { get; }

        public bool? IsOwned { get; }

        public string? Claim { get; }

        public IGetHomeScreen_Home_Items_Products_Poster_2? Poster { get; }

        public IGetHomeScreen_Home_Items_Products_HeroBackground_1? HeroBackground { get; }

        public IGetHomeScreen_Home_Items_Products_ClearArtBackground_1? ClearArtBackground { get; }

        public IReadOnlyList<IGetHomeScreen_Home_Items_Products_AcquireOptions_1> AcquireOptions { get; }

        public IReadOnlyList<IGetHomeScreen_Home_Items_Products_Predecessors> Predecessors { get; }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_Product_2? other)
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
                IsOwned.Equals(other.IsOwned) &&
                ((Claim is null && other.Claim is null) || Claim != null && Claim.Equals(other.Claim)) &&
                ((Poster is null && other.Poster is null) || Poster != null && Poster.Equals(other.Poster)) &&
                ((HeroBackground is null && other.HeroBackground is null) || HeroBackground != null && HeroBackground.Equals(other.HeroBackground)) &&
                ((ClearArtBackground is null && other.ClearArtBackground is null) || ClearArtBackground != null && ClearArtBackground.Equals(other.ClearArtBackground)) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(AcquireOptions, other.AcquireOptions) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Predecessors, other.Predecessors);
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

            return Equals((GetHomeScreen_Home_Items_Products_Product_2)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * Name.GetHashCode();
                if (IsOwned != null)
                {
                    hash ^= 397 * IsOwned.GetHashCode();
                }
                if (Claim != null)
                {
                    hash ^= 397 * Claim.GetHashCode();
                }
                if (Poster != null)
                {
                    hash ^= 397 * Poster.GetHashCode();
                }
                if (HeroBackground != null)
                {
                    hash ^= 397 * HeroBackground.GetHashCode();
                }
                if (ClearArtBackground != null)
                {
                    hash ^= 397 * ClearArtBackground.GetHashCode();
                }
                foreach (var AcquireOptions_elm in AcquireOptions)
                {
                    hash ^= 397 * AcquireOptions_elm.GetHashCode();
                }
                foreach (var Predecessors_elm in Predecessors)
                {
                    hash ^= 397 * Predecessors_elm.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetHomeScreen_Home_Items_Products_Poster_Image_2
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_Poster_Image_2>
        , IGetHomeScreen_Home_Items_Products_Poster_Image_2
    {
        public GetHomeScreen_Home_Items_Products_Poster_Image_2(
            Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_Poster_Image_2? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_Poster_Image_2)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_HeroBackground_Image_1
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_HeroBackground_Image_1>
        , IGetHomeScreen_Home_Items_Products_HeroBackground_Image_1
    {
        public GetHomeScreen_Home_Items_Products_HeroBackground_Image_1(
            Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_HeroBackground_Image_1? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_HeroBackground_Image_1)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_ClearArtBackground_Image_1
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_ClearArtBackground_Image_1>
        , IGetHomeScreen_Home_Items_Products_ClearArtBackground_Image_1
    {
        public GetHomeScreen_Home_Items_Products_ClearArtBackground_Image_1(
            Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_ClearArtBackground_Image_1? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_ClearArtBackground_Image_1)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption_1
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption_1>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption_1
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption_1()
        {
        }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption_1? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption_1)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionPurchaseOption_1
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionPurchaseOption_1>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionPurchaseOption_1
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionPurchaseOption_1()
        {
        }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionPurchaseOption_1? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionPurchaseOption_1)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_CollectionAcquireOption_1
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_CollectionAcquireOption_1>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_CollectionAcquireOption_1
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_CollectionAcquireOption_1()
        {
        }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_CollectionAcquireOption_1? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_CollectionAcquireOption_1)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_FreeAcquireOption_1
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_FreeAcquireOption_1>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_FreeAcquireOption_1
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_FreeAcquireOption_1()
        {
        }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_FreeAcquireOption_1? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_FreeAcquireOption_1)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_FullDiscountPurchaseOption_1
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_FullDiscountPurchaseOption_1>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_FullDiscountPurchaseOption_1
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_FullDiscountPurchaseOption_1()
        {
        }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_FullDiscountPurchaseOption_1? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_FullDiscountPurchaseOption_1)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption_1
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption_1>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption_1
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption_1()
        {
        }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption_1? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption_1)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionPurchaseOption_1
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionPurchaseOption_1>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionPurchaseOption_1
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionPurchaseOption_1()
        {
        }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionPurchaseOption_1? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionPurchaseOption_1)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_PermanentDiscountPurchaseOption_1
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_PermanentDiscountPurchaseOption_1>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_PermanentDiscountPurchaseOption_1
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_PermanentDiscountPurchaseOption_1()
        {
        }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_PermanentDiscountPurchaseOption_1? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_PermanentDiscountPurchaseOption_1)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_PerpetualPurchaseOption_1
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_PerpetualPurchaseOption_1>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_PerpetualPurchaseOption_1
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_PerpetualPurchaseOption_1()
        {
        }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_PerpetualPurchaseOption_1? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_PerpetualPurchaseOption_1)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_PreOrderDiscountPurchaseOption_1
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_PreOrderDiscountPurchaseOption_1>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_PreOrderDiscountPurchaseOption_1
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_PreOrderDiscountPurchaseOption_1()
        {
        }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_PreOrderDiscountPurchaseOption_1? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_PreOrderDiscountPurchaseOption_1)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_SelectPurchaseOption_1
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_SelectPurchaseOption_1>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_SelectPurchaseOption_1
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_SelectPurchaseOption_1()
        {
        }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_SelectPurchaseOption_1? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_SelectPurchaseOption_1)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_TrialAcquireOption_1
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_TrialAcquireOption_1>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_TrialAcquireOption_1
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_TrialAcquireOption_1()
        {
        }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_TrialAcquireOption_1? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_TrialAcquireOption_1)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_UpgradeDiscountPurchaseOption_1
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_UpgradeDiscountPurchaseOption_1>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_UpgradeDiscountPurchaseOption_1
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_UpgradeDiscountPurchaseOption_1(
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

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_UpgradeDiscountPurchaseOption_1? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_UpgradeDiscountPurchaseOption_1)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_Predecessors_Product
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_Predecessors_Product>
        , IGetHomeScreen_Home_Items_Products_Predecessors_Product
    {
        public GetHomeScreen_Home_Items_Products_Predecessors_Product(
            string name,
            bool? isOwned,
            IGetHomeScreen_Home_Items_Products_Predecessors_Poster? poster)
        {
            Name = name;
            IsOwned = isOwned;
            Poster = poster;
        }

        public string Name { get; }

        public bool? IsOwned { get; }

        public IGetHomeScreen_Home_Items_Products_Predecessors_Poster? Poster { get; }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_Predecessors_Product? other)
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

            return Name.Equals(other.Name) &&
                IsOwned.Equals(other.IsOwned) &&
                ((Poster is null && other.Poster is null) || Poster != null && Poster.Equals(other.Poster));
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

            return Equals((GetHomeScreen_Home_Items_Products_Predecessors_Product)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Name.GetHashCode();
                if (IsOwned != null)
                {
                    hash ^= 397 * IsOwned.GetHashCode();
                }
                if (Poster != null)
                {
                    hash ^= 397 * Poster.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetHomeScreen_Home_Items_Products_Predecessors_Poster_Image
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_Predecessors_Poster_Image>
        , IGetHomeScreen_Home_Items_Products_Predecessors_Poster_Image
    {
        public GetHomeScreen_Home_Items_Products_Predecessors_Poster_Image(
            Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_Predecessors_Poster_Image? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_Predecessors_Poster_Image)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_Product_3
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_Product_3>
        , IGetHomeScreen_Home_Items_Products_Product_3
    {
        public GetHomeScreen_Home_Items_Products_Product_3(
            string id,
            string name,
            IGetHomeScreen_Home_Items_Products_Icon? icon,
            IGetHomeScreen_Home_Items_Products_HeroBackground_2? heroBackground,
            string? claim,
            IReadOnlyList<IGetHomeScreen_Home_Items_Products_AcquireOptions_2> acquireOptions)
        {
            Id = id;
            Name = name;
            Icon = icon;
            HeroBackground = heroBackground;
            Claim = claim;
            AcquireOptions = acquireOptions;
        }

        public string Id { get; }

        public string Name { get; }

        public IGetHomeScreen_Home_Items_Products_Icon? Icon { get; }

        public IGetHomeScreen_Home_Items_Products_HeroBackground_2? HeroBackground { get; }

        public string? Claim { get; }

        public IReadOnlyList<IGetHomeScreen_Home_Items_Products_AcquireOptions_2> AcquireOptions { get; }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_Product_3? other)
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
                ((Icon is null && other.Icon is null) || Icon != null && Icon.Equals(other.Icon)) &&
                ((HeroBackground is null && other.HeroBackground is null) || HeroBackground != null && HeroBackground.Equals(other.HeroBackground)) &&
                ((Claim is null && other.Claim is null) || Claim != null && Claim.Equals(other.Claim)) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(AcquireOptions, other.AcquireOptions);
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

            return Equals((GetHomeScreen_Home_Items_Products_Product_3)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * Name.GetHashCode();
                if (Icon != null)
                {
                    hash ^= 397 * Icon.GetHashCode();
                }
                if (HeroBackground != null)
                {
                    hash ^= 397 * HeroBackground.GetHashCode();
                }
                if (Claim != null)
                {
                    hash ^= 397 * Claim.GetHashCode();
                }
                foreach (var AcquireOptions_elm in AcquireOptions)
                {
                    hash ^= 397 * AcquireOptions_elm.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetHomeScreen_Home_Items_Products_Icon_Image
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_Icon_Image>
        , IGetHomeScreen_Home_Items_Products_Icon_Image
    {
        public GetHomeScreen_Home_Items_Products_Icon_Image(
            Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_Icon_Image? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_Icon_Image)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_HeroBackground_Image_2
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_HeroBackground_Image_2>
        , IGetHomeScreen_Home_Items_Products_HeroBackground_Image_2
    {
        public GetHomeScreen_Home_Items_Products_HeroBackground_Image_2(
            Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_HeroBackground_Image_2? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_HeroBackground_Image_2)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption_2
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption_2>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption_2
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption_2(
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

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption_2? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption_2)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionPurchaseOption_2
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionPurchaseOption_2>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionPurchaseOption_2
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionPurchaseOption_2(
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

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionPurchaseOption_2? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionPurchaseOption_2)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_CollectionAcquireOption_2
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_CollectionAcquireOption_2>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_CollectionAcquireOption_2
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_CollectionAcquireOption_2()
        {
        }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_CollectionAcquireOption_2? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_CollectionAcquireOption_2)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_FreeAcquireOption_2
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_FreeAcquireOption_2>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_FreeAcquireOption_2
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_FreeAcquireOption_2()
        {
        }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_FreeAcquireOption_2? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_FreeAcquireOption_2)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_FullDiscountPurchaseOption_2
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_FullDiscountPurchaseOption_2>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_FullDiscountPurchaseOption_2
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_FullDiscountPurchaseOption_2()
        {
        }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_FullDiscountPurchaseOption_2? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_FullDiscountPurchaseOption_2)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption_2
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption_2>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption_2
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption_2(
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

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption_2? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption_2)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionPurchaseOption_2
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionPurchaseOption_2>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionPurchaseOption_2
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionPurchaseOption_2(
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

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionPurchaseOption_2? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionPurchaseOption_2)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_PermanentDiscountPurchaseOption_2
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_PermanentDiscountPurchaseOption_2>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_PermanentDiscountPurchaseOption_2
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_PermanentDiscountPurchaseOption_2()
        {
        }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_PermanentDiscountPurchaseOption_2? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_PermanentDiscountPurchaseOption_2)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_PerpetualPurchaseOption_2
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_PerpetualPurchaseOption_2>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_PerpetualPurchaseOption_2
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_PerpetualPurchaseOption_2()
        {
        }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_PerpetualPurchaseOption_2? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_PerpetualPurchaseOption_2)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_PreOrderDiscountPurchaseOption_2
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_PreOrderDiscountPurchaseOption_2>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_PreOrderDiscountPurchaseOption_2
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_PreOrderDiscountPurchaseOption_2()
        {
        }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_PreOrderDiscountPurchaseOption_2? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_PreOrderDiscountPurchaseOption_2)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_SelectPurchaseOption_2
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_SelectPurchaseOption_2>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_SelectPurchaseOption_2
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_SelectPurchaseOption_2()
        {
        }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_SelectPurchaseOption_2? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_SelectPurchaseOption_2)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_TrialAcquireOption_2
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_TrialAcquireOption_2>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_TrialAcquireOption_2
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_TrialAcquireOption_2()
        {
        }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_TrialAcquireOption_2? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_TrialAcquireOption_2)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_UpgradeDiscountPurchaseOption_2
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_UpgradeDiscountPurchaseOption_2>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_UpgradeDiscountPurchaseOption_2
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_UpgradeDiscountPurchaseOption_2()
        {
        }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_UpgradeDiscountPurchaseOption_2? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_UpgradeDiscountPurchaseOption_2)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_Product_4
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_Product_4>
        , IGetHomeScreen_Home_Items_Products_Product_4
    {
        public GetHomeScreen_Home_Items_Products_Product_4(
            string id,
            string name,
            IGetHomeScreen_Home_Items_Products_Icon_1? icon,
            IGetHomeScreen_Home_Items_Products_HeroBackground_3? heroBackground,
            string? claim,
            IReadOnlyList<IGetHomeScreen_Home_Items_Products_AcquireOptions_3> acquireOptions)
        {
            Id = id;
            Name = name;
            Icon = icon;
            HeroBackground = heroBackground;
            Claim = claim;
            AcquireOptions = acquireOptions;
        }

        public string Id { get; }

        public string Name { get; }

        public IGetHomeScreen_Home_Items_Products_Icon_1? Icon { get; }

        public IGetHomeScreen_Home_Items_Products_HeroBackground_3? HeroBackground { get; }

        public string? Claim { get; }

        public IReadOnlyList<IGetHomeScreen_Home_Items_Products_AcquireOptions_3> AcquireOptions { get; }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_Product_4? other)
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
                ((Icon is null && other.Icon is null) || Icon != null && Icon.Equals(other.Icon)) &&
                ((HeroBackground is null && other.HeroBackground is null) || HeroBackground != null && HeroBackground.Equals(other.HeroBackground)) &&
                ((Claim is null && other.Claim is null) || Claim != null && Claim.Equals(other.Claim)) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(AcquireOptions, other.AcquireOptions);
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

            return Equals((GetHomeScreen_Home_Items_Products_Product_4)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * Name.GetHashCode();
                if (Icon != null)
                {
                    hash ^= 397 * Icon.GetHashCode();
                }
                if (HeroBackground != null)
                {
                    hash ^= 397 * HeroBackground.GetHashCode();
                }
                if (Claim != null)
                {
                    hash ^= 397 * Claim.GetHashCode();
                }
                foreach (var AcquireOptions_elm in AcquireOptions)
                {
                    hash ^= 397 * AcquireOptions_elm.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetHomeScreen_Home_Items_Products_Icon_Image_1
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_Icon_Image_1>
        , IGetHomeScreen_Home_Items_Products_Icon_Image_1
    {
        public GetHomeScreen_Home_Items_Products_Icon_Image_1(
            Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_Icon_Image_1? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_Icon_Image_1)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_HeroBackground_Image_3
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_HeroBackground_Image_3>
        , IGetHomeScreen_Home_Items_Products_HeroBackground_Image_3
    {
        public GetHomeScreen_Home_Items_Products_HeroBackground_Image_3(
            Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_HeroBackground_Image_3? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_HeroBackground_Image_3)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption_3
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption_3>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption_3
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption_3()
        {
        }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption_3? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption_3)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionPurchaseOption_3
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionPurchaseOption_3>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionPurchaseOption_3
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionPurchaseOption_3()
        {
        }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionPurchaseOption_3? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_AnnualSubscriptionPurchaseOption_3)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_CollectionAcquireOption_3
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_CollectionAcquireOption_3>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_CollectionAcquireOption_3
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_CollectionAcquireOption_3()
        {
        }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_CollectionAcquireOption_3? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_CollectionAcquireOption_3)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_FreeAcquireOption_3
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_FreeAcquireOption_3>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_FreeAcquireOption_3
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_FreeAcquireOption_3()
        {
        }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_FreeAcquireOption_3? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_FreeAcquireOption_3)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_FullDiscountPurchaseOption_3
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_FullDiscountPurchaseOption_3>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_FullDiscountPurchaseOption_3
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_FullDiscountPurchaseOption_3()
        {
        }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_FullDiscountPurchaseOption_3? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_FullDiscountPurchaseOption_3)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption_3
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption_3>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption_3
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption_3()
        {
        }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption_3? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption_3)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionPurchaseOption_3
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionPurchaseOption_3>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionPurchaseOption_3
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionPurchaseOption_3()
        {
        }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionPurchaseOption_3? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionPurchaseOption_3)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_PermanentDiscountPurchaseOption_3
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_PermanentDiscountPurchaseOption_3>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_PermanentDiscountPurchaseOption_3
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_PermanentDiscountPurchaseOption_3()
        {
        }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_PermanentDiscountPurchaseOption_3? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_PermanentDiscountPurchaseOption_3)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_PerpetualPurchaseOption_3
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_PerpetualPurchaseOption_3>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_PerpetualPurchaseOption_3
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_PerpetualPurchaseOption_3()
        {
        }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_PerpetualPurchaseOption_3? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_PerpetualPurchaseOption_3)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_PreOrderDiscountPurchaseOption_3
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_PreOrderDiscountPurchaseOption_3>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_PreOrderDiscountPurchaseOption_3
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_PreOrderDiscountPurchaseOption_3()
        {
        }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_PreOrderDiscountPurchaseOption_3? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_PreOrderDiscountPurchaseOption_3)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_SelectPurchaseOption_3
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_SelectPurchaseOption_3>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_SelectPurchaseOption_3
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_SelectPurchaseOption_3()
        {
        }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_SelectPurchaseOption_3? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_SelectPurchaseOption_3)obj);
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
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_TrialAcquireOption_3
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_TrialAcquireOption_3>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_TrialAcquireOption_3
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_TrialAcquireOption_3(
            string __typename,
            IReadOnlyList<IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_3> actions,
            IGetHomeScreen_Home_Items_Products_AcquireOptions_Duration_1 duration)
        {
            this.__typename = __typename;
            Actions = actions;
            Duration = duration;
        }

        public string __typename { get; }

        public IReadOnlyList<IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_3> Actions { get; }

        public IGetHomeScreen_Home_Items_Products_AcquireOptions_Duration_1 Duration { get; }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_TrialAcquireOption_3? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_TrialAcquireOption_3)obj);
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
                hash ^= 397 * Duration.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_UpgradeDiscountPurchaseOption_3
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_UpgradeDiscountPurchaseOption_3>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_UpgradeDiscountPurchaseOption_3
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_UpgradeDiscountPurchaseOption_3()
        {
        }

        public virtual global::System.Boolean Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_UpgradeDiscountPurchaseOption_3? other)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_UpgradeDiscountPurchaseOption_3)obj);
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
}
