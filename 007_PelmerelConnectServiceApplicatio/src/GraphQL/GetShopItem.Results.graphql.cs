/*
 * Generated-style result types of the GetShopItem operation: the immutable result classes the result
 * factory builds, with value equality, and the interfaces callers read them through.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_AcquireOptions
    {
        string __typename { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_AcquireOptions_Actions_1
        : IAcquireActionFragment
    {
        string? Text { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_AcquireOptions_Actions_2
        : IAcquireActionFragment
    {
        string? Text { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_AcquireOptions_PurchaseOptions
        : IPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_Information
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_Information_Items
        : IProductMediaItemFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_Ratings
        : IRatingFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_Ratings_Grouped
        : IGroupedRatingFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_AcquireOptions_Actions_ApiCallAction_1
        : IAcquireActionFragment
        , IApiCallActionFragment
        , IGetShopItem_GetProductById_AcquireOptions_Actions_1
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_AcquireOptions_Actions_ApiCallAction_2
        : IAcquireActionFragment
        , IApiCallActionFragment
        , IGetShopItem_GetProductById_AcquireOptions_Actions_2
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_AcquireOptions_Actions_ApiCallAction_3
        : IAcquireActionFragment
        , IApiCallActionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_AcquireOptions_Actions_NavigateAction_1
        : IAcquireActionFragment
        , IGetShopItem_GetProductById_AcquireOptions_Actions_1
        , INavigateActionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_AcquireOptions_Actions_NavigateAction_2
        : IAcquireActionFragment
        , IGetShopItem_GetProductById_AcquireOptions_Actions_2
        , INavigateActionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_AcquireOptions_Actions_NavigateAction_3
        : IAcquireActionFragment
        , INavigateActionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_AcquireOptions_Actions_OpenUriAction_1
        : IAcquireActionFragment
        , IGetShopItem_GetProductById_AcquireOptions_Actions_1
        , IOpenUriActionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_AcquireOptions_Actions_OpenUriAction_2
        : IAcquireActionFragment
        , IGetShopItem_GetProductById_AcquireOptions_Actions_2
        , IOpenUriActionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_AcquireOptions_Actions_OpenUriAction_3
        : IAcquireActionFragment
        , IOpenUriActionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_AcquireOptions_Actions_SubscribeToNewsletterAction_1
        : IAcquireActionFragment
        , IGetShopItem_GetProductById_AcquireOptions_Actions_1
        , ISubscribedToNewsletterActionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_AcquireOptions_Actions_SubscribeToNewsletterAction_2
        : IAcquireActionFragment
        , IGetShopItem_GetProductById_AcquireOptions_Actions_2
        , ISubscribedToNewsletterActionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_AcquireOptions_Actions_SubscribeToNewsletterAction_3
        : IAcquireActionFragment
        , ISubscribedToNewsletterActionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption
        : IGetShopItem_GetProductById_AcquireOptions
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
    public partial interface IGetShopItem_GetProductById_AcquireOptions_AnnualSubscriptionPurchaseOption
        : IGetShopItem_GetProductById_AcquireOptions
        , IAcquireOptionFragment
        , IPurchaseOptionFragment
        , ISubscriptionPurchaseOptionFragment
    {
        IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration Duration { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_AcquireOptions_CollectionAcquireOption
        : IAcquireOptionFragment
        , ICollectionAcquireOptionFragment
        , IGetShopItem_GetProductById_AcquireOptions
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_AcquireOptions_FreeAcquireOption
        : IAcquireOptionFragment
        , IFreeAcquireOptionFragment
        , IGetShopItem_GetProductById_AcquireOptions
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_AcquireOptions_FullDiscountPurchaseOption
        : IAcquireOptionFragment
        , IDiscountPurchaseOptionFragment
        , IFullDiscountPurchaseOptionFragment
        , IGetShopItem_GetProductById_AcquireOptions
        , IPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption
        : IAcquireOptionFragment
        , IDiscountPurchaseOptionFragment
        , IDiscountedSubscriptionPurchaseOptionFragment
        , IGetShopItem_GetProductById_AcquireOptions
        , IPurchaseOptionFragment
        , ISubscriptionPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_AcquireOptions_MonthlySubscriptionPurchaseOption
        : IAcquireOptionFragment
        , IGetShopItem_GetProductById_AcquireOptions
        , IPurchaseOptionFragment
        , ISubscriptionPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_AcquireOptions_PermanentDiscountPurchaseOption
        : IAcquireOptionFragment
        , IDiscountPurchaseOptionFragment
        , IGetShopItem_GetProductById_AcquireOptions
        , IPermanentDiscountPurchaseOptionFragment
        , IPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_AcquireOptions_PerpetualPurchaseOption
        : IAcquireOptionFragment
        , IGetShopItem_GetProductById_AcquireOptions
        , IPerpetualPurchaseOptionFragment
        , IPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_AcquireOptions_PreOrderDiscountPurchaseOption
        : IAcquireOptionFragment
        , IDiscountPurchaseOptionFragment
        , IGetShopItem_GetProductById_AcquireOptions
        , IPreOrderPurchaseOptionFragment
        , IPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_AcquireOptions_PurchaseOptions_AnnualSubscriptionDiscountPurchaseOption
    {
        string __typename { get; }

        IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration Duration { get; }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice OriginalPrice { get; }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount Discount { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_AcquireOptions_PurchaseOptions_AnnualSubscriptionPurchaseOption
    {
        string __typename { get; }

        IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration Duration { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_AcquireOptions_PurchaseOptions_FullDiscountPurchaseOption
        : IAcquireOptionFragment
        , IDiscountPurchaseOptionFragment
        , IFullDiscountPurchaseOptionFragment
        , IGetShopItem_GetProductById_AcquireOptions_PurchaseOptions
        , IPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_AcquireOptions_PurchaseOptions_MonthlySubscriptionDiscountPurchaseOption
        : IAcquireOptionFragment
        , IDiscountPurchaseOptionFragment
        , IDiscountedSubscriptionPurchaseOptionFragment
        , IPurchaseOptionFragment
        , ISubscriptionPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_AcquireOptions_PurchaseOptions_MonthlySubscriptionPurchaseOption
        : IAcquireOptionFragment
        , IGetShopItem_GetProductById_AcquireOptions_PurchaseOptions
        , IPurchaseOptionFragment
        , ISubscriptionPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_AcquireOptions_PurchaseOptions_PermanentDiscountPurchaseOption
        : IAcquireOptionFragment
        , IDiscountPurchaseOptionFragment
        , IPermanentDiscountPurchaseOptionFragment
        , IPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_AcquireOptions_PurchaseOptions_PerpetualPurchaseOption
        : IAcquireOptionFragment
        , IPerpetualPurchaseOptionFragment
        , IPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_AcquireOptions_PurchaseOptions_PreOrderDiscountPurchaseOption
        : IAcquireOptionFragment
        , IDiscountPurchaseOptionFragment
        , IPreOrderPurchaseOptionFragment
        , IPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_AcquireOptions_PurchaseOptions_UpgradeDiscountPurchaseOption
        : IAcquireOptionFragment
        , IDiscountPurchaseOptionFragment
        , IGetShopItem_GetProductById_AcquireOptions_PurchaseOptions
        , IPurchaseOptionFragment
        , IUpgradePurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_AcquireOptions_SelectPurchaseOption
        : IAcquireOptionFragment
        , IGetShopItem_GetProductById_AcquireOptions
        , ISelectPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_AcquireOptions_TrialAcquireOption
        : IAcquireOptionFragment
        , IGetShopItem_GetProductById_AcquireOptions
        , ITrialAcquireOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_AcquireOptions_UpgradeDiscountPurchaseOption
        : IAcquireOptionFragment
        , IDiscountPurchaseOptionFragment
        , IGetShopItem_GetProductById_AcquireOptions
        , IPurchaseOptionFragment
        , IUpgradePurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_HeroBackground_Image
        : IGetShopItem_GetProductById_HeroBackground
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_Icon_Image
        : IGetShopItem_GetProductById_Icon
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_Information_Items_ProductMediaItem
        : IGetShopItem_GetProductById_Information_Items
        , IProductMediaItemFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_Information_ProductMedia
        : ICompanyFragment
        , IGetShopItem_GetProductById_Information
        , IInformationFragment
        , IProductMediaFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_Information_ProductRequirements
        : IGetShopItem_GetProductById_Information
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_Information_ProductText
        : ICompanyFragment
        , IGetShopItem_GetProductById_Information
        , IInformationFragment
        , IProductTextFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_Information_Products_Poster_Image
        : IGetShopItem_GetProductById_Information_Products_Poster
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_Information_Products_Product
        : ICompanyFragment
        , IGetShopItem_GetProductById_Information_Products
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_Information_SimilarProducts
        : ICompanyFragment
        , IGetShopItem_GetProductById_Information
        , IInformationFragment
        , ISimilarProductsFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_Product
        : ICompanyFragment
        , IGetShopItem_GetProductById
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_Publisher_Company
        : ICompanyFragment
        , IGetShopItem_GetProductById_Publisher
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_Ratings_Grouped_GroupedRating
        : IGetShopItem_GetProductById_Ratings_Grouped
        , IGroupedRatingFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetShopItem_GetProductById_Ratings_Rating
        : IGetShopItem_GetProductById_Ratings
        , IRatingFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetShopItemResult
        : global::System.IEquatable<GetShopItemResult>
        , IGetShopItemResult
    {
        public GetShopItemResult(
            IGetShopItem_GetProductById? getProductById)
        {
            GetProductById = getProductById;
        }

        public IGetShopItem_GetProductById? GetProductById { get; }

        public virtual global::System.Boolean Equals(GetShopItemResult? other)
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

            return ((GetProductById is null && other.GetProductById is null) || GetProductById != null && GetProductById.Equals(other.GetProductById));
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

            return Equals((GetShopItemResult)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                if (GetProductById != null)
                {
                    hash ^= 397 * GetProductById.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetShopItem_GetProductById_Product
        : global::System.IEquatable<GetShopItem_GetProductById_Product>
        , IGetShopItem_GetProductById_Product
    {
        public GetShopItem_GetProductById_Product(
            string id,
            string name,
            string eula,
            string? claim,
            IReadOnlyList<IGetShopItem_GetProductById_Publisher> publisher,
            IGetShopItem_GetProductById_Icon? icon,
            IGetShopItem_GetProductById_HeroBackground? heroBackground,
            IGetShopItem_GetProductById_Ratings ratings,
            IReadOnlyList<IGetShopItem_GetProductById_Information> information,
            IReadOnlyList<IGetShopItem_GetProductById_AcquireOptions> acquireOptions)
        {
            Id = id;
            Name = name;
            Eula = eula;
            Claim = claim;
            Publisher = publisher;
            Icon = icon;
            HeroBackground = heroBackground;
            Ratings = ratings;
            Information = information;
            AcquireOptions = acquireOptions;
        }

        public string Id { get; }

        public string Name { get; }

        public string Eula { get; }

        public string? Claim { get; }

        public IReadOnlyList<IGetShopItem_GetProductById_Publisher> Publisher { get; }

        public IGetShopItem_GetProductById_Icon? Icon { get; }

        public IGetShopItem_GetProductById_HeroBackground? HeroBackground { get; }

        public IGetShopItem_GetProductById_Ratings Ratings { get; }

        public IReadOnlyList<IGetShopItem_GetProductById_Information> Information { get; }

        public IReadOnlyList<IGetShopItem_GetProductById_AcquireOptions> AcquireOptions { get; }

        public virtual global::System.Boolean Equals(GetShopItem_GetProductById_Product? other)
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
                Eula.Equals(other.Eula) &&
                ((Claim is null && other.Claim is null) || Claim != null && Claim.Equals(other.Claim)) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Publisher, other.Publisher) &&
                ((Icon is null && other.Icon is null) || Icon != null && Icon.Equals(other.Icon)) &&
                ((HeroBackground is null && other.HeroBackground is null) || HeroBackground != null && HeroBackground.Equals(other.HeroBackground)) &&
                Ratings.Equals(other.Ratings) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Information, other.Information) &&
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

            return Equals((GetShopItem_GetProductById_Product)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * Name.GetHashCode();
                hash ^= 397 * Eula.GetHashCode();
                if (Claim != null)
                {
                    hash ^= 397 * Claim.GetHashCode();
                }
                foreach (var Publisher_elm in Publisher)
                {
                    hash ^= 397 * Publisher_elm.GetHashCode();
                }
                if (Icon != null)
                {
                    hash ^= 397 * Icon.GetHashCode();
                }
                if (HeroBackground != null)
                {
                    hash ^= 397 * HeroBackground.GetHashCode();
                }
                hash ^= 397 * Ratings.GetHashCode();
                foreach (var Information_elm in Information)
                {
                    hash ^= 397 * Information_elm.GetHashCode();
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
    public partial class GetShopItem_GetProductById_Publisher_Company
        : global::System.IEquatable<GetShopItem_GetProductById_Publisher_Company>
        , IGetShopItem_GetProductById_Publisher_Company
    {
        public GetShopItem_GetProductById_Publisher_Company(
            string name)
        {
            Name = name;
        }

        public string Name { get; }

        public virtual global::System.Boolean Equals(GetShopItem_GetProductById_Publisher_Company? other)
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

            return Name.Equals(other.Name);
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

            return Equals((GetShopItem_GetProductById_Publisher_Company)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Name.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetShopItem_GetProductById_Icon_Image
        : global::System.IEquatable<GetShopItem_GetProductById_Icon_Image>
        , IGetShopItem_GetProductById_Icon_Image
    {
        public GetShopItem_GetProductById_Icon_Image(
            Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; }

        public virtual global::System.Boolean Equals(GetShopItem_GetProductById_Icon_Image? other)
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

            return Equals((GetShopItem_GetProductById_Icon_Image)obj);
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
    public partial class GetShopItem_GetProductById_HeroBackground_Image
        : global::System.IEquatable<GetShopItem_GetProductById_HeroBackground_Image>
        , IGetShopItem_GetProductById_HeroBackground_Image
    {
        public GetShopItem_GetProductById_HeroBackground_Image(
            Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; }

        public virtual global::System.Boolean Equals(GetShopItem_GetProductById_HeroBackground_Image? other)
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

            return Equals((GetShopItem_GetProductById_HeroBackground_Image)obj);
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
    public partial class GetShopItem_GetProductById_Ratings_Rating
        : global::System.IEquatable<GetShopItem_GetProductById_Ratings_Rating>
        , IGetShopItem_GetProductById_Ratings_Rating
    {
        public GetShopItem_GetProductById_Ratings_Rating(
            int amount,
            double average,
            IReadOnlyList<IGetShopItem_GetProductById_Ratings_Grouped> grouped,
            bool shouldDisplay,
            DateTimeOffset? firstRating)
        {
            Amount = amount;
            Average = average;
            Grouped = grouped;
            ShouldDisplay = shouldDisplay;
            FirstRating = firstRating;
        }

        public int Amount { get; }

        public double Average { get; }

        public IReadOnlyList<IGetShopItem_GetProductById_Ratings_Grouped> Grouped { get; }

        public bool ShouldDisplay { get; }

        public DateTimeOffset? FirstRating { get; }

        public virtual global::System.Boolean Equals(GetShopItem_GetProductById_Ratings_Rating? other)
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

            return Amount == other.Amount &&
                Average == other.Average &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Grouped, other.Grouped) &&
                ShouldDisplay == other.ShouldDisplay &&
                FirstRating.Equals(other.FirstRating);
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

            return Equals((GetShopItem_GetProductById_Ratings_Rating)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Amount.GetHashCode();
                hash ^= 397 * Average.GetHashCode();
                foreach (var Grouped_elm in Grouped)
                {
                    hash ^= 397 * Grouped_elm.GetHashCode();
                }
                hash ^= 397 * ShouldDisplay.GetHashCode();
                if (FirstRating != null)
                {
                    hash ^= 397 * FirstRating.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetShopItem_GetProductById_Ratings_Grouped_GroupedRating
        : global::System.IEquatable<GetShopItem_GetProductById_Ratings_Grouped_GroupedRating>
        , IGetShopItem_GetProductById_Ratings_Grouped_GroupedRating
    {
        public GetShopItem_GetProductById_Ratings_Grouped_GroupedRating(
            int value,
            int amount)
        {
            Value = value;
            Amount = amount;
        }

        public int Value { get; }

        public int Amount { get; }

        public virtual global::System.Boolean Equals(GetShopItem_GetProductById_Ratings_Grouped_GroupedRating? other)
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

            return Value == other.Value &&
                Amount == other.Amount;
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

            return Equals((GetShopItem_GetProductById_Ratings_Grouped_GroupedRating)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Value.GetHashCode();
                hash ^= 397 * Amount.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetShopItem_GetProductById_Information_ProductMedia
        : global::System.IEquatable<GetShopItem_GetProductById_Information_ProductMedia>
        , IGetShopItem_GetProductById_Information_ProductMedia
    {
        public GetShopItem_GetProductById_Information_ProductMedia(
            string __typename,
            string name,
            IReadOnlyList<IGetShopItem_GetProductById_Information_Items> items)
        {
            this.__typename = __typename;
            Name = name;
            Items = items;
        }

        public string __typename { get; }

        public string Name { get; }

        public IReadOnlyList<IGetShopItem_GetProductById_Information_Items> Items { get; }

        public virtual global::System.Boolean Equals(GetShopItem_GetProductById_Information_ProductMedia? other)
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
                Name.Equals(other.Name) &&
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

            return Equals((GetShopItem_GetProductById_Information_ProductMedia)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                hash ^= 397 * Name.GetHashCode();
                foreach (var Items_elm in Items)
                {
                    hash ^= 397 * Items_elm.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetShopItem_GetProductById_Information_ProductText
        : global::System.IEquatable<GetShopItem_GetProductById_Information_ProductText>
        , IGetShopItem_GetProductById_Information_ProductText
    {
        public GetShopItem_GetProductById_Information_ProductText(
            string __typename,
            string name,
            string content)
        {
            this.__typename = __typename;
            Name = name;
            Content = content;
        }

        public string __typename { get; }

        public string Name { get; }

        public string Content { get; }

        public virtual global::System.Boolean Equals(GetShopItem_GetProductById_Information_ProductText? other)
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
                Name.Equals(other.Name) &&
                Content.Equals(other.Content);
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

            return Equals((GetShopItem_GetProductById_Information_ProductText)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                hash ^= 397 * Name.GetHashCode();
                hash ^= 397 * Content.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetShopItem_GetProductById_Information_ProductRequirements
        : global::System.IEquatable<GetShopItem_GetProductById_Information_ProductRequirements>
        , IGetShopItem_GetProductById_Information_ProductRequirements
    {
        public GetShopItem_GetProductById_Information_ProductRequirements()
        {
        }

        public virtual global::System.Boolean Equals(GetShopItem_GetProductById_Information_ProductRequirements? other)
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

            return Equals((GetShopItem_GetProductById_Information_ProductRequirements)obj);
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
    public partial class GetShopItem_GetProductById_Information_SimilarProducts
        : global::System.IEquatable<GetShopItem_GetProductById_Information_SimilarProducts>
        , IGetShopItem_GetProductById_Information_SimilarProducts
    {
        public GetShopItem_GetProductById_Information_SimilarProducts(
            string __typename,
            string name,
            string slug,
            IReadOnlyList<IGetShopItem_GetProductById_Information_Products> products)
        {
            this.__typename = __typename;
            Name = name;
            Slug = slug;
            Products = products;
        }

        public string __typename { get; }

        public string Name { get; }

        public string Slug { get; }

        public IReadOnlyList<IGetShopItem_GetProductById_Information_Products> Products { get; }

        public virtual global::System.Boolean Equals(GetShopItem_GetProductById_Information_SimilarProducts? other)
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
                Name.Equals(other.Name) &&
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

            return Equals((GetShopItem_GetProductById_Information_SimilarProducts)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                hash ^= 397 * Name.GetHashCode();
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
    public partial class GetShopItem_GetProductById_Information_Items_ProductMediaItem
        : global::System.IEquatable<GetShopItem_GetProductById_Information_Items_ProductMediaItem>
        , IGetShopItem_GetProductById_Information_Items_ProductMediaItem
    {
        public GetShopItem_GetProductById_Information_Items_ProductMediaItem(
            string media,
            string thumbnail,
            string type)
        {
            Media = media;
            Thumbnail = thumbnail;
            Type = type;
        }

        public string Media { get; }

        public string Thumbnail { get; }

        public string Type { get; }

        public virtual global::System.Boolean Equals(GetShopItem_GetProductById_Information_Items_ProductMediaItem? other)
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

            return Media.Equals(other.Media) &&
                Thumbnail.Equals(other.Thumbnail) &&
                Type.Equals(other.Type);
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

            return Equals((GetShopItem_GetProductById_Information_Items_ProductMediaItem)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Media.GetHashCode();
                hash ^= 397 * Thumbnail.GetHashCode();
                hash ^= 397 * Type.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetShopItem_GetProductById_Information_Products_Product
        : global::System.IEquatable<GetShopItem_GetProductById_Information_Products_Product>
        , IGetShopItem_GetProductById_Information_Products_Product
    {
        public GetShopItem_GetProductById_Information_Products_Product(
            string id,
            string name,
            IGetShopItem_GetProductById_Information_Products_Poster? poster)
        {
            Id = id;
            Name = name;
            Poster = poster;
        }

        public string Id { get; }

        public string Name { get; }

        public IGetShopItem_GetProductById_Information_Products_Poster? Poster { get; }

        public virtual global::System.Boolean Equals(GetShopItem_GetProductById_Information_Products_Product? other)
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

            return Equals((GetShopItem_GetProductById_Information_Products_Product)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * Name.GetHashCode();
                if (Poster != null)
                {
                    hash ^= 397 * Poster.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetShopItem_GetProductById_Information_Products_Poster_Image
        : global::System.IEquatable<GetShopItem_GetProductById_Information_Products_Poster_Image>
        , IGetShopItem_GetProductById_Information_Products_Poster_Image
    {
        public GetShopItem_GetProductById_Information_Products_Poster_Image(
            Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; }

        public virtual global::System.Boolean Equals(GetShopItem_GetProductById_Information_Products_Poster_Image? other)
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

            return Equals((GetShopItem_GetProductById_Information_Products_Poster_Image)obj);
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
    public partial class GetShopItem_GetProductById_AcquireOptions_PreOrderDiscountPurchaseOption
        : global::System.IEquatable<GetShopItem_GetProductById_AcquireOptions_PreOrderDiscountPurchaseOption>
        , IGetShopItem_GetProductById_AcquireOptions_PreOrderDiscountPurchaseOption
    {
        public GetShopItem_GetProductById_AcquireOptions_PreOrderDiscountPurchaseOption(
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

        public virtual global::System.Boolean Equals(GetShopItem_GetProductById_AcquireOptions_PreOrderDiscountPurchaseOption? other)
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

            return Equals((GetShopItem_GetProductById_AcquireOptions_PreOrderDiscountPurchaseOption)obj);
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
    public partial class GetShopItem_GetProductById_AcquireOptions_SelectPurchaseOption
        : global::System.IEquatable<GetShopItem_GetProductById_AcquireOptions_SelectPurchaseOption>
        , IGetShopItem_GetProductById_AcquireOptions_SelectPurchaseOption
    {
        public GetShopItem_GetProductById_AcquireOptions_SelectPurchaseOption(
            string __typename,
            IReadOnlyList<IGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions> purchaseOptions)
        {
            this.__typename = __typename;
            PurchaseOptions = purchaseOptions;
        }

        public string __typename { get; }

        public IReadOnlyList<IGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions> PurchaseOptions { get; }

        public virtual global::System.Boolean Equals(GetShopItem_GetProductById_AcquireOptions_SelectPurchaseOption? other)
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
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(PurchaseOptions, other.PurchaseOptions);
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

            return Equals((GetShopItem_GetProductById_AcquireOptions_SelectPurchaseOption)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                foreach (var PurchaseOptions_elm in PurchaseOptions)
                {
                    hash ^= 397 * PurchaseOptions_elm.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetShopItem_GetProductById_AcquireOptions_TrialAcquireOption
        : global::System.IEquatable<GetShopItem_GetProductById_AcquireOptions_TrialAcquireOption>
        , IGetShopItem_GetProductById_AcquireOptions_TrialAcquireOption
    {
        public GetShopItem_GetProductById_AcquireOptions_TrialAcquireOption(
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

        public virtual global::System.Boolean Equals(GetShopItem_GetProductById_AcquireOptions_TrialAcquireOption? other)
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

            return Equals((GetShopItem_GetProductById_AcquireOptions_TrialAcquireOption)obj);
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
    public partial class GetShopItem_GetProductById_AcquireOptions_UpgradeDiscountPurchaseOption
        : global::System.IEquatable<GetShopItem_GetProductById_AcquireOptions_UpgradeDiscountPurchaseOption>
        , IGetShopItem_GetProductById_AcquireOptions_UpgradeDiscountPurchaseOption
    {
        public GetShopItem_GetProductById_AcquireOptions_UpgradeDiscountPurchaseOption(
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

        public virtual global::System.Boolean Equals(GetShopItem_GetProductById_AcquireOptions_UpgradeDiscountPurchaseOption? other)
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

            return Equals((GetShopItem_GetProductById_AcquireOptions_UpgradeDiscountPurchaseOption)obj);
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
