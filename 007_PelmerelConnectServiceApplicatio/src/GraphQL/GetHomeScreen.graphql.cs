using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake.Internal;

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    [GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class GetHomeScreen_Home_Items_Products_AcquireOptions_FullDiscountPurchaseOption
        : IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_FullDiscountPurchaseOption>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_FullDiscountPurchaseOption
        , IGetHomeScreen_Home_Items_Products_AcquireOptions
        , IFullDiscountPurchaseOptionFragment
        , IDiscountPurchaseOptionFragment
        , IPurchaseOptionFragment
        , IAcquireOptionFragment
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_FullDiscountPurchaseOption(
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

        public virtual bool Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_FullDiscountPurchaseOption? other)
        {
            if (other is null)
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

            return __typename.Equals(other.__typename)
                && ComparisonHelper.SequenceEqual(Actions, other.Actions)
                && Price.Equals(other.Price)
                && OriginalPrice.Equals(other.OriginalPrice)
                && Discount.Equals(other.Discount);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_FullDiscountPurchaseOption)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                foreach (var item in Actions)
                {
                    hash ^= 397 * item.GetHashCode();
                }
                hash ^= 397 * Price.GetHashCode();
                hash ^= 397 * OriginalPrice.GetHashCode();
                hash ^= 397 * Discount.GetHashCode();
                return hash;
            }
        }
    }

    [GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption
        : IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption
        , IGetHomeScreen_Home_Items_Products_AcquireOptions
        , IDiscountedSubscriptionPurchaseOptionFragment
        , IDiscountPurchaseOptionFragment
        , IPurchaseOptionFragment
        , IAcquireOptionFragment
        , ISubscriptionPurchaseOptionFragment
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption(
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

        public virtual bool Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption? other)
        {
            if (other is null)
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

            return __typename.Equals(other.__typename)
                && ComparisonHelper.SequenceEqual(Actions, other.Actions)
                && Price.Equals(other.Price)
                && OriginalPrice.Equals(other.OriginalPrice)
                && Discount.Equals(other.Discount)
                && Duration.Equals(other.Duration);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                foreach (var item in Actions)
                {
                    hash ^= 397 * item.GetHashCode();
                }
                hash ^= 397 * Price.GetHashCode();
                hash ^= 397 * OriginalPrice.GetHashCode();
                hash ^= 397 * Discount.GetHashCode();
                hash ^= 397 * Duration.GetHashCode();
                return hash;
            }
        }
    }

    [GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionPurchaseOption
        : IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionPurchaseOption>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionPurchaseOption
        , IGetHomeScreen_Home_Items_Products_AcquireOptions
        , ISubscriptionPurchaseOptionFragment
        , IPurchaseOptionFragment
        , IAcquireOptionFragment
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionPurchaseOption(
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

        public virtual bool Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionPurchaseOption? other)
        {
            if (other is null)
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

            return __typename.Equals(other.__typename)
                && ComparisonHelper.SequenceEqual(Actions, other.Actions)
                && Price.Equals(other.Price)
                && Duration.Equals(other.Duration);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_MonthlySubscriptionPurchaseOption)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                foreach (var item in Actions)
                {
                    hash ^= 397 * item.GetHashCode();
                }
                hash ^= 397 * Price.GetHashCode();
                hash ^= 397 * Duration.GetHashCode();
                return hash;
            }
        }
    }

    [GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class GetHomeScreen_Home_Items_Products_AcquireOptions_PermanentDiscountPurchaseOption
        : IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_PermanentDiscountPurchaseOption>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_PermanentDiscountPurchaseOption
        , IGetHomeScreen_Home_Items_Products_AcquireOptions
        , IPermanentDiscountPurchaseOptionFragment
        , IDiscountPurchaseOptionFragment
        , IPurchaseOptionFragment
        , IAcquireOptionFragment
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_PermanentDiscountPurchaseOption(
            string __typename,
            IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> actions,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price price,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice originalPrice,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount discount,
            string text)
        {
            this.__typename = __typename;
            Actions = actions;
            Price = price;
            OriginalPrice = originalPrice;
            Discount = discount;
            Text = text;
        }

        public string __typename { get; }

        public IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice OriginalPrice { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount Discount { get; }

        public string Text { get; }

        public virtual bool Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_PermanentDiscountPurchaseOption? other)
        {
            if (other is null)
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

            return __typename.Equals(other.__typename)
                && ComparisonHelper.SequenceEqual(Actions, other.Actions)
                && Price.Equals(other.Price)
                && OriginalPrice.Equals(other.OriginalPrice)
                && Discount.Equals(other.Discount)
                && Text.Equals(other.Text);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_PermanentDiscountPurchaseOption)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                foreach (var item in Actions)
                {
                    hash ^= 397 * item.GetHashCode();
                }
                hash ^= 397 * Price.GetHashCode();
                hash ^= 397 * OriginalPrice.GetHashCode();
                hash ^= 397 * Discount.GetHashCode();
                hash ^= 397 * Text.GetHashCode();
                return hash;
            }
        }
    }

    [GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class GetHomeScreen_Home_Items_Products_AcquireOptions_PerpetualPurchaseOption
        : IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_PerpetualPurchaseOption>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_PerpetualPurchaseOption
        , IGetHomeScreen_Home_Items_Products_AcquireOptions
        , IPerpetualPurchaseOptionFragment
        , IPurchaseOptionFragment
        , IAcquireOptionFragment
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_PerpetualPurchaseOption(
            string __typename,
            IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> actions,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price price,
            string text)
        {
            this.__typename = __typename;
            Actions = actions;
            Price = price;
            Text = text;
        }

        public string __typename { get; }

        public IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }

        public string Text { get; }

        public virtual bool Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_PerpetualPurchaseOption? other)
        {
            if (other is null)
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

            return __typename.Equals(other.__typename)
                && ComparisonHelper.SequenceEqual(Actions, other.Actions)
                && Price.Equals(other.Price)
                && Text.Equals(other.Text);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_PerpetualPurchaseOption)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                foreach (var item in Actions)
                {
                    hash ^= 397 * item.GetHashCode();
                }
                hash ^= 397 * Price.GetHashCode();
                hash ^= 397 * Text.GetHashCode();
                return hash;
            }
        }
    }

    [GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class GetHomeScreen_Home_Items_Products_AcquireOptions_PreOrderDiscountPurchaseOption
        : IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_PreOrderDiscountPurchaseOption>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_PreOrderDiscountPurchaseOption
        , IGetHomeScreen_Home_Items_Products_AcquireOptions
        , IPreOrderPurchaseOptionFragment
        , IDiscountPurchaseOptionFragment
        , IPurchaseOptionFragment
        , IAcquireOptionFragment
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_PreOrderDiscountPurchaseOption(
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

        public virtual bool Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_PreOrderDiscountPurchaseOption? other)
        {
            if (other is null)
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

            return __typename.Equals(other.__typename)
                && ComparisonHelper.SequenceEqual(Actions, other.Actions)
                && Price.Equals(other.Price)
                && OriginalPrice.Equals(other.OriginalPrice)
                && Discount.Equals(other.Discount);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_PreOrderDiscountPurchaseOption)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                foreach (var item in Actions)
                {
                    hash ^= 397 * item.GetHashCode();
                }
                hash ^= 397 * Price.GetHashCode();
                hash ^= 397 * OriginalPrice.GetHashCode();
                hash ^= 397 * Discount.GetHashCode();
                return hash;
            }
        }
    }

    [GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class GetHomeScreen_Home_Items_Products_AcquireOptions_SelectPurchaseOption
        : IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_SelectPurchaseOption>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_SelectPurchaseOption
        , IGetHomeScreen_Home_Items_Products_AcquireOptions
        , ISelectPurchaseOptionFragment
        , IAcquireOptionFragment
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_SelectPurchaseOption(string __typename, IReadOnlyList<IGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions> purchaseOptions)
        {
            this.__typename = __typename;
            PurchaseOptions = purchaseOptions;
        }

        public string __typename { get; }

        public IReadOnlyList<IGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions> PurchaseOptions { get; }

        public virtual bool Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_SelectPurchaseOption? other)
        {
            if (other is null)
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

            return __typename.Equals(other.__typename) && ComparisonHelper.SequenceEqual(PurchaseOptions, other.PurchaseOptions);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_SelectPurchaseOption)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                foreach (var item in PurchaseOptions)
                {
                    hash ^= 397 * item.GetHashCode();
                }
                return hash;
            }
        }
    }

    [GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class GetHomeScreen_Home_Items_Products_AcquireOptions_TrialAcquireOption
        : IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_TrialAcquireOption>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_TrialAcquireOption
        , IGetHomeScreen_Home_Items_Products_AcquireOptions
        , ITrialAcquireOptionFragment
        , IAcquireOptionFragment
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_TrialAcquireOption(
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

        public virtual bool Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_TrialAcquireOption? other)
        {
            if (other is null)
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

            return __typename.Equals(other.__typename) && ComparisonHelper.SequenceEqual(Actions, other.Actions) && Duration.Equals(other.Duration);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_TrialAcquireOption)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                foreach (var item in Actions)
                {
                    hash ^= 397 * item.GetHashCode();
                }
                hash ^= 397 * Duration.GetHashCode();
                return hash;
            }
        }
    }

    [GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class GetHomeScreen_Home_Items_Products_AcquireOptions_UpgradeDiscountPurchaseOption
        : IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_UpgradeDiscountPurchaseOption>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_UpgradeDiscountPurchaseOption
        , IGetHomeScreen_Home_Items_Products_AcquireOptions
        , IUpgradePurchaseOptionFragment
        , IDiscountPurchaseOptionFragment
        , IPurchaseOptionFragment
        , IAcquireOptionFragment
    {
        public GetHomeScreen_Home_Items_Products_AcquireOptions_UpgradeDiscountPurchaseOption(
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

        public virtual bool Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_UpgradeDiscountPurchaseOption? other)
        {
            if (other is null)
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

            return __typename.Equals(other.__typename)
                && ComparisonHelper.SequenceEqual(Actions, other.Actions)
                && Price.Equals(other.Price)
                && OriginalPrice.Equals(other.OriginalPrice)
                && Discount.Equals(other.Discount);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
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

            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_UpgradeDiscountPurchaseOption)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                foreach (var item in Actions)
                {
                    hash ^= 397 * item.GetHashCode();
                }
                hash ^= 397 * Price.GetHashCode();
                hash ^= 397 * OriginalPrice.GetHashCode();
                hash ^= 397 * Discount.GetHashCode();
                return hash;
            }
        }
    }

    [GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class GetHomeScreen_Home_Items_Products_Poster_Image_1
        : IEquatable<GetHomeScreen_Home_Items_Products_Poster_Image_1>
        , IGetHomeScreen_Home_Items_Products_Poster_Image_1
        , IGetHomeScreen_Home_Items_Products_Poster_1
    {
        public GetHomeScreen_Home_Items_Products_Poster_Image_1(Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; }

        public virtual bool Equals(GetHomeScreen_Home_Items_Products_Poster_Image_1? other)
        {
            if (other is null)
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

        public override bool Equals(object? obj)
        {
            if (obj is null)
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

            return Equals((GetHomeScreen_Home_Items_Products_Poster_Image_1)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                return 5 ^ (397 * Uri.GetHashCode());
            }
        }
    }
}
