/*
 * Generated-style result types of the AddProductToCart operation: the immutable result classes the result
 * factory builds, with value equality, and the interfaces callers read them through.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IAddProductToCart_AddProductToShoppingCart
        : IShoppingCartFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IAddProductToCart_AddProductToShoppingCart_Positions
        : IShoppingCartPositionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption
        : IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions
    {
        string __typename { get; }

        IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration Duration { get; }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice OriginalPrice { get; }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount Discount { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_AnnualSubscriptionPurchaseOption
        : IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions
    {
        string __typename { get; }

        IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }

        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration Duration { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_CollectionAcquireOption
        : IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_FreeAcquireOption
        : IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_FullDiscountPurchaseOption
        : IAcquireOptionFragment
        , IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions
        , IDiscountPurchaseOptionFragment
        , IFullDiscountPurchaseOptionFragment
        , IPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption
        : IAcquireOptionFragment
        , IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions
        , IDiscountPurchaseOptionFragment
        , IDiscountedSubscriptionPurchaseOptionFragment
        , IPurchaseOptionFragment
        , ISubscriptionPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_MonthlySubscriptionPurchaseOption
        : IAcquireOptionFragment
        , IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions
        , IPurchaseOptionFragment
        , ISubscriptionPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_PermanentDiscountPurchaseOption
        : IAcquireOptionFragment
        , IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions
        , IDiscountPurchaseOptionFragment
        , IPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_PerpetualPurchaseOption
        : IAcquireOptionFragment
        , IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions
        , IPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_PreOrderDiscountPurchaseOption
        : IAcquireOptionFragment
        , IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions
        , IDiscountPurchaseOptionFragment
        , IPreOrderPurchaseOptionFragment
        , IPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_SelectPurchaseOption
        : IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_TrialAcquireOption
        : IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_UpgradeDiscountPurchaseOption
        : IAcquireOptionFragment
        , IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions
        , IDiscountPurchaseOptionFragment
        , IPurchaseOptionFragment
        , IUpgradePurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IAddProductToCart_AddProductToShoppingCart_Positions_Product_Icon_Image
        : IAddProductToCart_AddProductToShoppingCart_Positions_Product_Icon
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IAddProductToCart_AddProductToShoppingCart_Positions_Product_Product
        : IAddProductToCart_AddProductToShoppingCart_Positions_Product
        , ICompanyFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IAddProductToCart_AddProductToShoppingCart_Positions_ShoppingCartPosition
        : IAddProductToCart_AddProductToShoppingCart_Positions
        , IShoppingCartPositionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IAddProductToCart_AddProductToShoppingCart_ShoppingCart
        : IAddProductToCart_AddProductToShoppingCart
        , IShoppingCartFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class AddProductToCart_AddProductToShoppingCart_Positions_ShoppingCartPosition
        : global::System.IEquatable<AddProductToCart_AddProductToShoppingCart_Positions_ShoppingCartPosition>
        , IAddProductToCart_AddProductToShoppingCart_Positions_ShoppingCartPosition
    {
        public AddProductToCart_AddProductToShoppingCart_Positions_ShoppingCartPosition(
            string totalPrice,
            string? totalDiscountedPrice,
            string? discount,
            IAddProductToCart_AddProductToShoppingCart_Positions_Product product)
        {
            TotalPrice = totalPrice;
            TotalDiscountedPrice = totalDiscountedPrice;
            Discount = discount;
            Product = product;
        }

        public string TotalPrice { get; }

        public string? TotalDiscountedPrice { get; }

        public string? Discount { get; }

        public IAddProductToCart_AddProductToShoppingCart_Positions_Product Product { get; }

        public virtual global::System.Boolean Equals(AddProductToCart_AddProductToShoppingCart_Positions_ShoppingCartPosition? other)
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

            return TotalPrice.Equals(other.TotalPrice) &&
                ((TotalDiscountedPrice is null && other.TotalDiscountedPrice is null) || TotalDiscountedPrice != null && TotalDiscountedPrice.Equals(other.TotalDiscountedPrice)) &&
                ((Discount is null && other.Discount is null) || Discount != null && Discount.Equals(other.Discount)) &&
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

            return Equals((AddProductToCart_AddProductToShoppingCart_Positions_ShoppingCartPosition)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * TotalPrice.GetHashCode();
                if (TotalDiscountedPrice != null)
                {
                    hash ^= 397 * TotalDiscountedPrice.GetHashCode();
                }
                if (Discount != null)
                {
                    hash ^= 397 * Discount.GetHashCode();
                }
                hash ^= 397 * Product.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class AddProductToCart_AddProductToShoppingCart_Positions_Product_Product
        : global::System.IEquatable<AddProductToCart_AddProductToShoppingCart_Positions_Product_Product>
        , IAddProductToCart_AddProductToShoppingCart_Positions_Product_Product
    {
        public AddProductToCart_AddProductToShoppingCart_Positions_Product_Product(
            string id,
            string name,
            IAddProductToCart_AddProductToShoppingCart_Positions_Product_Icon? icon,
            IReadOnlyList<IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions> acquireOptions)
        {
            Id = id;
            Name = name;
            Icon = icon;
            AcquireOptions = acquireOptions;
        }

        public string Id { get; }

        public string Name { get; }

        public IAddProductToCart_AddProductToShoppingCart_Positions_Product_Icon? Icon { get; }

        public IReadOnlyList<IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions> AcquireOptions { get; }

        public virtual global::System.Boolean Equals(AddProductToCart_AddProductToShoppingCart_Positions_Product_Product? other)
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

            return Equals((AddProductToCart_AddProductToShoppingCart_Positions_Product_Product)obj);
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
                foreach (var AcquireOptions_elm in AcquireOptions)
                {
                    hash ^= 397 * AcquireOptions_elm.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class AddProductToCart_AddProductToShoppingCart_Positions_Product_Icon_Image
        : global::System.IEquatable<AddProductToCart_AddProductToShoppingCart_Positions_Product_Icon_Image>
        , IAddProductToCart_AddProductToShoppingCart_Positions_Product_Icon_Image
    {
        public AddProductToCart_AddProductToShoppingCart_Positions_Product_Icon_Image(
            Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; }

        public virtual global::System.Boolean Equals(AddProductToCart_AddProductToShoppingCart_Positions_Product_Icon_Image? other)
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

            return Equals((AddProductToCart_AddProductToShoppingCart_Positions_Product_Icon_Image)obj);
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
    public partial class AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption
        : global::System.IEquatable<AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption>
        , IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption
    {
        public AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption(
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

        public virtual global::System.Boolean Equals(AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption? other)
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

            return Equals((AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption)obj);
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
    public partial class AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_AnnualSubscriptionPurchaseOption
        : global::System.IEquatable<AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_AnnualSubscriptionPurchaseOption>
        , IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_AnnualSubscriptionPurchaseOption
    {
        public AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_AnnualSubscriptionPurchaseOption(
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

        public virtual global::System.Boolean Equals(AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_AnnualSubscriptionPurchaseOption? other)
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

            return Equals((AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_AnnualSubscriptionPurchaseOption)obj);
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
    public partial class AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_CollectionAcquireOption
        : global::System.IEquatable<AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_CollectionAcquireOption>
        , IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_CollectionAcquireOption
    {
        public AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_CollectionAcquireOption()
        {
        }

        public virtual global::System.Boolean Equals(AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_CollectionAcquireOption? other)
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

            return Equals((AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_CollectionAcquireOption)obj);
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
    public partial class AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_FreeAcquireOption
        : global::System.IEquatable<AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_FreeAcquireOption>
        , IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_FreeAcquireOption
    {
        public AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_FreeAcquireOption()
        {
        }

        public virtual global::System.Boolean Equals(AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_FreeAcquireOption? other)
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

            return Equals((AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_FreeAcquireOption)obj);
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
    public partial class AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_FullDiscountPurchaseOption
        : global::System.IEquatable<AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_FullDiscountPurchaseOption>
        , IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_FullDiscountPurchaseOption
    {
        public AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_FullDiscountPurchaseOption(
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

        public virtual global::System.Boolean Equals(AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_FullDiscountPurchaseOption? other)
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

            return Equals((AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_FullDiscountPurchaseOption)obj);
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
    public partial class AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption
        : global::System.IEquatable<AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption>
        , IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption
    {
        public AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption(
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

        public virtual global::System.Boolean Equals(AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption? other)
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

            return Equals((AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption)obj);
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
    public partial class AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_MonthlySubscriptionPurchaseOption
        : global::System.IEquatable<AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_MonthlySubscriptionPurchaseOption>
        , IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_MonthlySubscriptionPurchaseOption
    {
        public AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_MonthlySubscriptionPurchaseOption(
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

        public virtual global::System.Boolean Equals(AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_MonthlySubscriptionPurchaseOption? other)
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

            return Equals((AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_MonthlySubscriptionPurchaseOption)obj);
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
    public partial class AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_PermanentDiscountPurchaseOption
        : global::System.IEquatable<AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_PermanentDiscountPurchaseOption>
        , IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_PermanentDiscountPurchaseOption
    {
        public AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_PermanentDiscountPurchaseOption(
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

        public virtual global::System.Boolean Equals(AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_PermanentDiscountPurchaseOption? other)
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

            return Equals((AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_PermanentDiscountPurchaseOption)obj);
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
    public partial class AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_PerpetualPurchaseOption
        : global::System.IEquatable<AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_PerpetualPurchaseOption>
        , IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_PerpetualPurchaseOption
    {
        public AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_PerpetualPurchaseOption(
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

        public virtual global::System.Boolean Equals(AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_PerpetualPurchaseOption? other)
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

            return Equals((AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_PerpetualPurchaseOption)obj);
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
    public partial class AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_PreOrderDiscountPurchaseOption
        : global::System.IEquatable<AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_PreOrderDiscountPurchaseOption>
        , IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_PreOrderDiscountPurchaseOption
    {
        public AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_PreOrderDiscountPurchaseOption(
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

        public virtual global::System.Boolean Equals(AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_PreOrderDiscountPurchaseOption? other)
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

            return Equals((AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_PreOrderDiscountPurchaseOption)obj);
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
    public partial class AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_SelectPurchaseOption
        : global::System.IEquatable<AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_SelectPurchaseOption>
        , IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_SelectPurchaseOption
    {
        public AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_SelectPurchaseOption()
        {
        }

        public virtual global::System.Boolean Equals(AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_SelectPurchaseOption? other)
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

            return Equals((AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_SelectPurchaseOption)obj);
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
    public partial class AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_TrialAcquireOption
        : global::System.IEquatable<AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_TrialAcquireOption>
        , IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_TrialAcquireOption
    {
        public AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_TrialAcquireOption()
        {
        }

        public virtual global::System.Boolean Equals(AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_TrialAcquireOption? other)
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

            return Equals((AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_TrialAcquireOption)obj);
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
    public partial class AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_UpgradeDiscountPurchaseOption
        : global::System.IEquatable<AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_UpgradeDiscountPurchaseOption>
        , IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_UpgradeDiscountPurchaseOption
    {
        public AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_UpgradeDiscountPurchaseOption(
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

        public virtual global::System.Boolean Equals(AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_UpgradeDiscountPurchaseOption? other)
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

            return Equals((AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_UpgradeDiscountPurchaseOption)obj);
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
    public partial class AddProductToCartResult
        : global::System.IEquatable<AddProductToCartResult>
        , IAddProductToCartResult
    {
        public AddProductToCartResult(
            IAddProductToCart_AddProductToShoppingCart addProductToShoppingCart)
        {
            AddProductToShoppingCart = addProductToShoppingCart;
        }

        public IAddProductToCart_AddProductToShoppingCart AddProductToShoppingCart { get; }

        public virtual global::System.Boolean Equals(AddProductToCartResult? other)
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

            return AddProductToShoppingCart.Equals(other.AddProductToShoppingCart);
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

            return Equals((AddProductToCartResult)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * AddProductToShoppingCart.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class AddProductToCart_AddProductToShoppingCart_ShoppingCart
        : global::System.IEquatable<AddProductToCart_AddProductToShoppingCart_ShoppingCart>
        , IAddProductToCart_AddProductToShoppingCart_ShoppingCart
    {
        public AddProductToCart_AddProductToShoppingCart_ShoppingCart(
            string? checkoutUrl,
            string? discount,
            string? totalDiscounted,
            string total,
            int totalQuantity,
            IReadOnlyList<IAddProductToCart_AddProductToShoppingCart_Positions> positions)
        {
            CheckoutUrl = checkoutUrl;
            Discount = discount;
            TotalDiscounted = totalDiscounted;
            Total = total;
            TotalQuantity = totalQuantity;
            Positions = positions;
        }

        public string? CheckoutUrl { get; }

        public string? Discount { get; }

        public string? TotalDiscounted { get; }

        public string Total { get; }

        public int TotalQuantity { get; }

        public IReadOnlyList<IAddProductToCart_AddProductToShoppingCart_Positions> Positions { get; }

        public virtual global::System.Boolean Equals(AddProductToCart_AddProductToShoppingCart_ShoppingCart? other)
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

            return ((CheckoutUrl is null && other.CheckoutUrl is null) || CheckoutUrl != null && CheckoutUrl.Equals(other.CheckoutUrl)) &&
                ((Discount is null && other.Discount is null) || Discount != null && Discount.Equals(other.Discount)) &&
                ((TotalDiscounted is null && other.TotalDiscounted is null) || TotalDiscounted != null && TotalDiscounted.Equals(other.TotalDiscounted)) &&
                Total.Equals(other.Total) &&
                TotalQuantity == other.TotalQuantity &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Positions, other.Positions);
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

            return Equals((AddProductToCart_AddProductToShoppingCart_ShoppingCart)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                if (CheckoutUrl != null)
                {
                    hash ^= 397 * CheckoutUrl.GetHashCode();
                }
                if (Discount != null)
                {
                    hash ^= 397 * Discount.GetHashCode();
                }
                if (TotalDiscounted != null)
                {
                    hash ^= 397 * TotalDiscounted.GetHashCode();
                }
                hash ^= 397 * Total.GetHashCode();
                hash ^= 397 * TotalQuantity.GetHashCode();
                foreach (var Positions_elm in Positions)
                {
                    hash ^= 397 * Positions_elm.GetHashCode();
                }
                return hash;
            }
        }
    }
}
