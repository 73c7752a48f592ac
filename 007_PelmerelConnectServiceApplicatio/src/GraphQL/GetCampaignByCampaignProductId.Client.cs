#pragma warning disable CS1591
// ReSharper disable ArrangeObjectCreationWhenTypeEvident
// ReSharper disable ArrangeRedundantParentheses
// ReSharper disable ArrangeThisQualifier
// ReSharper disable ConvertToAutoProperty
// ReSharper disable ConvertToAutoPropertyWhenPossible
// ReSharper disable ConvertToPrimaryConstructor
// ReSharper disable InconsistentNaming
// ReSharper disable InterpolatedStringExpressionIsNotIFormattable
// ReSharper disable PartialMethodWithSinglePart
// ReSharper disable PartialTypeWithSinglePart
// ReSharper disable RedundantNameQualifier
// ReSharper disable RedundantOverridenMember
// ReSharper disable UseNameofExpression
// ReSharper disable UseObjectOrCollectionInitializer

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    /// <summary>
    /// Wraps acquire option "upgrade-discount".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode ( "StrawberryShake" , "15.0.0.0" )]
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_UpgradeDiscountPurchaseOption 
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_UpgradeDiscountPurchaseOption>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_UpgradeDiscountPurchaseOption
    {
        /// <summary>
        /// Stores the five values as given, with no null checks or copying. The Actions list
        /// reference is kept as passed, so if the caller later changes that list, Equals and
        /// GetHashCode see the change. A model whose hash shifts that way can no longer be found in
        /// a dictionary that already holds it.
        /// </summary>
        public GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_UpgradeDiscountPurchaseOption(
            string __typename,
            global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> actions,
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price price,
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice originalPrice,
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount discount)
        {
            // The this qualifier is needed here because the parameter __typename shadows the
            // property of the same name. Without it, the assignment would write the parameter to
            // itself and leave the property null.
            this.__typename = __typename;
            Actions = actions;
            Price = price;
            OriginalPrice = originalPrice;
            Discount = discount;
        }

        /// <summary>
        /// The name of this type.
        /// </summary>
        public string __typename { get; }

        /// <summary>
        /// Gets the UI actions for this purchase option.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }
        
        /// <summary>
        /// The full price.
        /// </summary>
        public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }
        
        /// <summary>
        /// The original price of the upgrade without the discount.
        /// </summary>
        public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice OriginalPrice { get; }
        
        /// <summary>
        /// Gets the discount information.
        /// </summary>
        public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount Discount { get; }
        
        /// <summary>
        /// Compares field by field after three cheap guards. It is virtual, but the exact-type
        /// guard below still decides equality across the class hierarchy.
        /// </summary>
        public virtual bool Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_UpgradeDiscountPurchaseOption? other)
        {
            // An instance is never equal to null. This guard must run first, because every later
            // step reads members of other.
            if (other is null)
            {
                return false;
            }

            // The same instance is equal to itself at once, which skips the list comparison and
            // the nested Equals calls.
            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            
            // Requires the same runtime type, not just an assignable one. A subclass instance with
            // identical fields therefore compares unequal in both directions, which keeps Equals
            // symmetric.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // The && chain stops at the first mismatch, so the cheap string check runs before the
            // list walk. __typename uses string.Equals, which is ordinal and case-sensitive.
            // Actions goes through the library's sequence helper, so the list contents decide the
            // result rather than the list reference. Price, OriginalPrice and Discount are
            // dereferenced on this side without a null check, so they must be set, and their own
            // Equals overrides decide the outcome.
            return __typename.Equals(other.__typename) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Actions, other.Actions) &&
                Price.Equals(other.Price) &&
                OriginalPrice.Equals(other.OriginalPrice) &&
                Discount.Equals(other.Discount);
        }
        
        /// <summary>
        /// This is the overload that collections and object.Equals call. It repeats the null,
        /// identity and type guards before handing off to the typed overload.
        /// </summary>
        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }
            
            if (obj.GetType() != GetType())
            {
                return false;
            }

            // The cast cannot fail, because the type check above has already proved that obj has
            // exactly this type.
            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_UpgradeDiscountPurchaseOption)obj);
        }

        /// <summary>
        /// Uses exactly the fields that Equals compares, so equal instances always produce equal
        /// hashes. Unequal instances may still collide.
        /// </summary>
        public override int GetHashCode()
        {
            // Multiplying by 397 can go past int range. unchecked makes it wrap instead of
            // throwing, even in a checked build. For example, 397 times 10,000,000 is
            // 3,970,000,000, which wraps to -324,967,296.
            unchecked
            {
                // The seed is 5, and each field is XORed in after being multiplied by 397. If
                // __typename hashed to 1, this step would give 5 ^ 397 = 392.
                var hashCode = 5;
                // In .NET, string hash codes are randomized per process, so this value differs
                // between runs and must not be stored or sent anywhere.
                hashCode ^= (397 * __typename.GetHashCode());
                
                // XOR does not depend on order, so reordering the actions leaves the hash
                // unchanged. Two equal actions cancel each other, since x ^ x is 0, so a list
                // holding the same action twice hashes like an empty list. Actions must be
                // non-null, or foreach throws.
                foreach (var item_0 in Actions)
                {
                    hashCode ^= (397 * item_0.GetHashCode());
                }
                
                // Price, OriginalPrice and Discount are called without null guards, matching the
                // Equals above, so a model built with any of them null throws here.
                hashCode ^= (397 * Price.GetHashCode());
                hashCode ^= (397 * OriginalPrice.GetHashCode());
                hashCode ^= (397 * Discount.GetHashCode());
                return hashCode;
            }
        }
    }

    /// <summary>
    /// Wraps acquire option "annual-subscription".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode ( "StrawberryShake" , "15.0.0.0" )]
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_AnnualSubscriptionPurchaseOption 
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_AnnualSubscriptionPurchaseOption>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_AnnualSubscriptionPurchaseOption
    {
        /// <summary>
        /// Stores the four values without validation. There is no OriginalPrice or Discount here,
        /// only a Duration beside the price.
        /// </summary>
        public GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_AnnualSubscriptionPurchaseOption(
            string __typename,
            global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> actions,
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price price,
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration duration)
        {
            this.__typename = __typename;
            Actions = actions;
            Price = price;
            Duration = duration;
        }

        /// <summary>
        /// The name of this type.
        /// </summary>
        public string __typename { get; }

        /// <summary>
        /// Gets the UI actions for this purchase option.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }
        
        /// <summary>
        /// The full price.
        /// </summary>
        public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }
        
        /// <summary>
        /// The duration of the subscriptions.
        /// </summary>
        public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration Duration { get; }
        
        /// <summary>
        /// Same guard order as the other models: null, then identity, then exact type, then fields.
        /// </summary>
        public virtual bool Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_AnnualSubscriptionPurchaseOption? other)
        {
            if (other is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            
            // Exact type match means an instance of this class never equals an instance of the
            // discounted annual model, even when the shared fields match.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Duration joins the comparison and is dereferenced unguarded, so it must be non-null,
            // just like Price.
            return __typename.Equals(other.__typename) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Actions, other.Actions) &&
                Price.Equals(other.Price) &&
                Duration.Equals(other.Duration);
        }
        
        /// <summary>
        /// The object overload routes through the same guards and then the typed Equals, so both
        /// paths always agree.
        /// </summary>
        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }
            
            if (obj.GetType() != GetType())
            {
                return false;
            }

            // The cast is safe only because GetType() matched just above. Keep the two steps
            // together.
            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_AnnualSubscriptionPurchaseOption)obj);
        }

        /// <summary>
        /// Hashes the same four fields that Equals compares, in the same XOR-by-397 scheme.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                hashCode ^= (397 * __typename.GetHashCode());
                
                // If Actions is empty, the loop adds nothing and the hash depends on the other
                // fields alone.
                foreach (var item_0 in Actions)
                {
                    hashCode ^= (397 * item_0.GetHashCode());
                }
                
                hashCode ^= (397 * Price.GetHashCode());
                // Duration must be non-null here, as in Equals, or this line throws.
                hashCode ^= (397 * Duration.GetHashCode());
                return hashCode;
            }
        }
    }

    /// <summary>
    /// Wraps acquire option "monthly-subscription-discount".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode ( "StrawberryShake" , "15.0.0.0" )]
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_MonthlySubscriptionDiscountPurchaseOption 
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_MonthlySubscriptionDiscountPurchaseOption>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_MonthlySubscriptionDiscountPurchaseOption
    {
        /// <summary>
        /// Takes six values: both Duration and the discount pair OriginalPrice and Discount. All
        /// are stored as given.
        /// </summary>
        public GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_MonthlySubscriptionDiscountPurchaseOption(
            string __typename,
            global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> actions,
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price price,
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration duration,
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice originalPrice,
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount discount)
        {
            this.__typename = __typename;
            Actions = actions;
            Price = price;
            Duration = duration;
            OriginalPrice = originalPrice;
            Discount = discount;
        }

        /// <summary>
        /// The name of this type.
        /// </summary>
        public string __typename { get; }

        /// <summary>
        /// Gets the UI actions for this purchase option.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }
        
        /// <summary>
        /// The full price.
        /// </summary>
        public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }
        
        /// <summary>
        /// The duration of the subscriptions.
        /// </summary>
        public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration Duration { get; }
        
        /// <summary>
        /// The original price of the subscription without the discount.
        /// </summary>
        public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice OriginalPrice { get; }
        
        /// <summary>
        /// Gets the discount information.
        /// </summary>
        public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount Discount { get; }
        
        /// <summary>
        /// Compares all six fields once the null, identity and type guards pass.
        /// </summary>
        public virtual bool Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_MonthlySubscriptionDiscountPurchaseOption? other)
        {
            if (other is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            
            // A subclass instance never matches, even when every field agrees.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Duration, OriginalPrice and Discount are each dereferenced without a null check, so
            // all six values must be set for Equals to return instead of throwing.
            return __typename.Equals(other.__typename) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Actions, other.Actions) &&
                Price.Equals(other.Price) &&
                Duration.Equals(other.Duration) &&
                OriginalPrice.Equals(other.OriginalPrice) &&
                Discount.Equals(other.Discount);
        }
        
        /// <summary>
        /// Reached through object-typed calls such as Dictionary lookups. The result matches the
        /// typed overload for any argument.
        /// </summary>
        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }
            
            if (obj.GetType() != GetType())
            {
                return false;
            }

            // The type guard above makes this cast unable to throw.
            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_MonthlySubscriptionDiscountPurchaseOption)obj);
        }

        /// <summary>
        /// Hashes the same six fields that Equals compares, so any field added to one method must
        /// be added to the other.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                hashCode ^= (397 * __typename.GetHashCode());
                
                // Order-insensitive XOR over the actions. Two lists with the same actions in a
                // different order hash the same, which is allowed even if Equals treats them as
                // different.
                foreach (var item_0 in Actions)
                {
                    hashCode ^= (397 * item_0.GetHashCode());
                }
                
                hashCode ^= (397 * Price.GetHashCode());
                hashCode ^= (397 * Duration.GetHashCode());
                // Two fields that hash to the same value would cancel out under XOR. For example,
                // if OriginalPrice and Discount both hashed to 7, then 397 * 7 XORed twice removes
                // both. Equals still tells such models apart.
                hashCode ^= (397 * OriginalPrice.GetHashCode());
                hashCode ^= (397 * Discount.GetHashCode());
                return hashCode;
            }
        }
    }

    /// <summary>
    /// Wraps acquire option "preorder-discount".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode ( "StrawberryShake" , "15.0.0.0" )]
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_PreOrderDiscountPurchaseOption 
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_PreOrderDiscountPurchaseOption>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_PreOrderDiscountPurchaseOption
    {
        /// <summary>
        /// Same fields as the upgrade model, but a distinct type, so the two never compare equal to
        /// each other.
        /// </summary>
        public GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_PreOrderDiscountPurchaseOption(
            string __typename,
            global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> actions,
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price price,
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice originalPrice,
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount discount)
        {
            this.__typename = __typename;
            Actions = actions;
            Price = price;
            OriginalPrice = originalPrice;
            Discount = discount;
        }

        /// <summary>
        /// The name of this type.
        /// </summary>
        public string __typename { get; }

        /// <summary>
        /// Gets the UI actions for this purchase option.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }
        
        /// <summary>
        /// The full price.
        /// </summary>
        public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }
        
        /// <summary>
        /// The original price of the preorder without the discount.
        /// </summary>
        public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice OriginalPrice { get; }
        
        /// <summary>
        /// Gets the discount information.
        /// </summary>
        public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount Discount { get; }
        
        /// <summary>
        /// Field comparison runs only after the null, identity and exact-type guards pass.
        /// </summary>
        public virtual bool Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_PreOrderDiscountPurchaseOption? other)
        {
            if (other is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            
            // This is what separates this model from the upgrade model, which has identical
            // fields. Their hashes can coincide, but Equals returns false.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Every reference field except Actions is dereferenced directly, so Price,
            // OriginalPrice and Discount must be non-null.
            return __typename.Equals(other.__typename) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Actions, other.Actions) &&
                Price.Equals(other.Price) &&
                OriginalPrice.Equals(other.OriginalPrice) &&
                Discount.Equals(other.Discount);
        }
        
        /// <summary>
        /// Mirrors the typed overload's guards, so calling Equals with an object-typed argument
        /// gives the same answer.
        /// </summary>
        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }
            
            if (obj.GetType() != GetType())
            {
                return false;
            }

            // The cast is guaranteed to succeed by the GetType check above.
            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_PreOrderDiscountPurchaseOption)obj);
        }

        /// <summary>
        /// Equal instances hash equally, because the same five fields feed both methods.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                hashCode ^= (397 * __typename.GetHashCode());
                
                // Each action's own GetHashCode is used, so it must agree with that action's
                // Equals for this hash to stay consistent with the sequence comparison.
                foreach (var item_0 in Actions)
                {
                    hashCode ^= (397 * item_0.GetHashCode());
                }
                
                // These three calls throw if the model was built with a null price, original price
                // or discount.
                hashCode ^= (397 * Price.GetHashCode());
                hashCode ^= (397 * OriginalPrice.GetHashCode());
                hashCode ^= (397 * Discount.GetHashCode());
                return hashCode;
            }
        }
    }

    /// <summary>
    /// Wraps acquire option "permanent-discount".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode ( "StrawberryShake" , "15.0.0.0" )]
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_PermanentDiscountPurchaseOption 
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_PermanentDiscountPurchaseOption>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_PermanentDiscountPurchaseOption
    {
        /// <summary>
        /// Adds a Text value to the discount fields. Text is stored without a null check.
        /// </summary>
        public GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_PermanentDiscountPurchaseOption(
            string __typename,
            global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> actions,
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price price,
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice originalPrice,
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount discount,
            string text)
        {
            this.__typename = __typename;
            Actions = actions;
            Price = price;
            OriginalPrice = originalPrice;
            Discount = discount;
            Text = text;
        }

        /// <summary>
        /// The name of this type.
        /// </summary>
        public string __typename { get; }

        /// <summary>
        /// Gets the UI actions for this purchase option.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }
        
        /// <summary>
        /// The full price.
        /// </summary>
        public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }
        
        /// <summary>
        /// The original price of the license without the discount.
        /// </summary>
        public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice OriginalPrice { get; }
        
        /// <summary>
        /// Gets the discount information.
        /// </summary>
        public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount Discount { get; }
        
        /// <summary>
        /// Gets a human-readable text representing the purchase option.
        /// </summary>
        public string Text { get; }
        
        /// <summary>
        /// Compares six fields, including the Text string.
        /// </summary>
        public virtual bool Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_PermanentDiscountPurchaseOption? other)
        {
            if (other is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            
            // Requires the exact runtime type before any field is read.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Text is compared with string.Equals on this side without a null guard, unlike the
            // action models below. A null Text here therefore throws rather than comparing equal.
            // The comparison is ordinal, so "Buy" and "buy" differ.
            return __typename.Equals(other.__typename) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Actions, other.Actions) &&
                Price.Equals(other.Price) &&
                OriginalPrice.Equals(other.OriginalPrice) &&
                Discount.Equals(other.Discount) &&
                Text.Equals(other.Text);
        }
        
        /// <summary>
        /// The object-typed entry point repeats the guards, then delegates.
        /// </summary>
        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }
            
            if (obj.GetType() != GetType())
            {
                return false;
            }

            // The cast is sound because the runtime type was checked just above.
            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_PermanentDiscountPurchaseOption)obj);
        }

        /// <summary>
        /// Hashes the six fields that Equals compares, in the same XOR-by-397 pattern.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                hashCode ^= (397 * __typename.GetHashCode());
                
                // An empty action list leaves the hash as built from __typename alone at this
                // point.
                foreach (var item_0 in Actions)
                {
                    hashCode ^= (397 * item_0.GetHashCode());
                }
                
                hashCode ^= (397 * Price.GetHashCode());
                hashCode ^= (397 * OriginalPrice.GetHashCode());
                hashCode ^= (397 * Discount.GetHashCode());
                // Text must be non-null here too. Because its hash is randomized per process, this
                // model's hash is only meaningful within one run.
                hashCode ^= (397 * Text.GetHashCode());
                return hashCode;
            }
        }
    }

    /// <summary>
    /// Wraps acquire option "perpetual".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode ( "StrawberryShake" , "15.0.0.0" )]
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_PerpetualPurchaseOption 
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_PerpetualPurchaseOption>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_PerpetualPurchaseOption
    {
        /// <summary>
        /// The smallest purchase model: type name, actions, price and text, with no duration or
        /// discount.
        /// </summary>
        public GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_PerpetualPurchaseOption(
            string __typename,
            global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> actions,
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price price,
            string text)
        {
            this.__typename = __typename;
            Actions = actions;
            Price = price;
            Text = text;
        }

        /// <summary>
        /// The name of this type.
        /// </summary>
        public string __typename { get; }

        /// <summary>
        /// Gets the UI actions for this purchase option.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }
        
        /// <summary>
        /// The full price.
        /// </summary>
        public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }
        
        /// <summary>
        /// Gets a human-readable text representing the purchase option.
        /// </summary>
        public string Text { get; }
        
        /// <summary>
        /// Guards first, then four field comparisons.
        /// </summary>
        public virtual bool Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_PerpetualPurchaseOption? other)
        {
            if (other is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            
            // A subclass with the same four values is treated as unequal.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Price and Text are dereferenced directly on this side, so both must be set. The
            // comparison stops at the first differing field.
            return __typename.Equals(other.__typename) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Actions, other.Actions) &&
                Price.Equals(other.Price) &&
                Text.Equals(other.Text);
        }
        
        /// <summary>
        /// Routes object-typed calls through the same guards and the typed overload.
        /// </summary>
        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }
            
            if (obj.GetType() != GetType())
            {
                return false;
            }

            // The type guard above ensures this cast never throws.
            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_PerpetualPurchaseOption)obj);
        }

        /// <summary>
        /// Uses the four fields from Equals, so equal perpetual models land in the same hash
        /// bucket.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                hashCode ^= (397 * __typename.GetHashCode());
                
                // Actions is walked with foreach and must not be null. The action order does not
                // affect the result.
                foreach (var item_0 in Actions)
                {
                    hashCode ^= (397 * item_0.GetHashCode());
                }
                
                hashCode ^= (397 * Price.GetHashCode());
                // Text is hashed without a null check, the same as in Equals.
                hashCode ^= (397 * Text.GetHashCode());
                return hashCode;
            }
        }
    }

    /// <summary>
    /// Wraps acquire option "annual-subscription-discount".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode ( "StrawberryShake" , "15.0.0.0" )]
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_AnnualSubscriptionDiscountPurchaseOption 
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_AnnualSubscriptionDiscountPurchaseOption>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_AnnualSubscriptionDiscountPurchaseOption
    {
        /// <summary>
        /// The same six fields as the discounted monthly model, but a separate type, so the two are
        /// never equal to each other.
        /// </summary>
        public GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_AnnualSubscriptionDiscountPurchaseOption(
            string __typename,
            global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> actions,
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price price,
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration duration,
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice originalPrice,
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount discount)
        {
            this.__typename = __typename;
            Actions = actions;
            Price = price;
            Duration = duration;
            OriginalPrice = originalPrice;
            Discount = discount;
        }

        /// <summary>
        /// The name of this type.
        /// </summary>
        public string __typename { get; }

        /// <summary>
        /// Gets the UI actions for this purchase option.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }
        
        /// <summary>
        /// The full price.
        /// </summary>
        public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }
        
        /// <summary>
        /// The duration of the subscriptions.
        /// </summary>
        public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration Duration { get; }
        
        /// <summary>
        /// The original price of the license without the discount.
        /// </summary>
        public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice OriginalPrice { get; }
        
        /// <summary>
        /// Gets the discount information.
        /// </summary>
        public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount Discount { get; }
        
        /// <summary>
        /// Compares the six fields after the standard guards.
        /// </summary>
        public virtual bool Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_AnnualSubscriptionDiscountPurchaseOption? other)
        {
            if (other is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            
            // This is what keeps this model distinct from the discounted monthly model, whose
            // fields have the same shape.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Duration, OriginalPrice and Discount are dereferenced unguarded. The first mismatch
            // ends the comparison.
            return __typename.Equals(other.__typename) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Actions, other.Actions) &&
                Price.Equals(other.Price) &&
                Duration.Equals(other.Duration) &&
                OriginalPrice.Equals(other.OriginalPrice) &&
                Discount.Equals(other.Discount);
        }
        
        /// <summary>
        /// Same guards as the typed overload, then delegates to it.
        /// </summary>
        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }
            
            if (obj.GetType() != GetType())
            {
                return false;
            }

            // The cast is safe because of the GetType equality just checked.
            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions_AnnualSubscriptionDiscountPurchaseOption)obj);
        }

        /// <summary>
        /// Hash built from the same six fields that Equals uses.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                hashCode ^= (397 * __typename.GetHashCode());
                
                // Actions must be non-null. Repeated equal actions cancel, as in the other models.
                foreach (var item_0 in Actions)
                {
                    hashCode ^= (397 * item_0.GetHashCode());
                }
                
                hashCode ^= (397 * Price.GetHashCode());
                hashCode ^= (397 * Duration.GetHashCode());
                // Shares its inputs with the discounted monthly model, so instances of the two
                // types with the same values also share hashes. Equals still tells them apart by
                // type.
                hashCode ^= (397 * OriginalPrice.GetHashCode());
                hashCode ^= (397 * Discount.GetHashCode());
                return hashCode;
            }
        }
    }

    /// <summary>
    /// Wraps a "open-uri-action" of a purchase option.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode ( "StrawberryShake" , "15.0.0.0" )]
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_OpenUriAction_3 
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_OpenUriAction_3>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_OpenUriAction_3
    {
        /// <summary>
        /// Stores the label text and the target Uri. Text may be null, and the comparison and hash
        /// below allow for that.
        /// </summary>
        public GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_OpenUriAction_3(
            string __typename,
            string text,
            global::System.Uri uri)
        {
            this.__typename = __typename;
            Text = text;
            Uri = uri;
        }

        /// <summary>
        /// The name of this type.
        /// </summary>
        public string __typename { get; }

        /// <summary>
        /// Gets a text or label for the action.
        /// </summary>
        public string Text { get; }
        
        /// <summary>
        /// Gets the URI that should be opened.
        /// </summary>
        public global::System.Uri Uri { get; }
        
        /// <summary>
        /// Compares type name, optional text and Uri after the usual guards.
        /// </summary>
        public virtual bool Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_OpenUriAction_3? other)
        {
            if (other is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            
            // An action of any other runtime type, including a subclass, never equals this one.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Text is compared null-safely. Both null counts as equal. If this Text is "Buy" and
            // the other is null, "Buy".Equals(null) returns false. If this Text is null and the
            // other is "Buy", both branches are false. Uri, by contrast, is dereferenced directly
            // and must be set.
            return __typename.Equals(other.__typename) &&
                (Text is null && other.Text is null || Text is not null && Text.Equals(other.Text)) &&
                Uri.Equals(other.Uri);
        }
        
        /// <summary>
        /// The object overload behaves like the typed one, so equal actions match through either
        /// entry point.
        /// </summary>
        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }
            
            if (obj.GetType() != GetType())
            {
                return false;
            }

            // The cast cannot throw, because the runtime type was already confirmed.
            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_OpenUriAction_3)obj);
        }

        /// <summary>
        /// Skips Text when it is null, so a null Text adds nothing to the hash. Two actions with
        /// null Text and the same Uri therefore hash equally, which is consistent with Equals
        /// treating them as equal.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                hashCode ^= (397 * __typename.GetHashCode());
                
                // The null check mirrors the null-safe text comparison above. Without it, hashing
                // an action whose Text is null would throw.
                if (Text is not null)
                {
                    hashCode ^= (397 * Text.GetHashCode());
                }
                
                // Uri has no null guard, consistent with Equals, so an action built with a null
                // Uri fails here.
                hashCode ^= (397 * Uri.GetHashCode());
                return hashCode;
            }
        }
    }

    /// <summary>
    /// Wraps a "api-call-action" of a purchase option.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode ( "StrawberryShake" , "15.0.0.0" )]
    public partial class GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_ApiCallAction_3 
        : global::System.IEquatable<GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_ApiCallAction_3>
        , IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_ApiCallAction_3
    {
        /// <summary>
        /// Stores the label, target Uri, HTTP method, optional payload and optional follow-up
        /// action. None of them is validated.
        /// </summary>
        public GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_ApiCallAction_3(
            string __typename,
            string text,
            global::System.Uri uri,
            global::Pelmerel.Connect.Service.Application.GraphQL.HttpMethod method,
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload payload,
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess onSuccess)
        {
            this.__typename = __typename;
            Text = text;
            Uri = uri;
            Method = method;
            Payload = payload;
            OnSuccess = onSuccess;
        }

        /// <summary>
        /// The name of this type.
        /// </summary>
        public string __typename { get; }

        /// <summary>
        /// Gets a text or label for the action.
        /// </summary>
        public string Text { get; }
        
        /// <summary>
        /// Gets the URI that should be opened.
        /// </summary>
        public global::System.Uri Uri { get; }
        
        /// <summary>
        /// Gets the HTTP method that should be used.
        /// </summary>
        public global::Pelmerel.Connect.Service.Application.GraphQL.HttpMethod Method { get; }
        
        /// <summary>
        /// Gets the payload that should be sent.
        /// </summary>
        public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload Payload { get; }
        
        /// <summary>
        /// Gets action a which should handle the response.
        /// </summary>
        public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess OnSuccess { get; }
        
        /// <summary>
        /// Compares six fields. Text, Payload and OnSuccess may each be null on either side.
        /// </summary>
        public virtual bool Equals(GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_ApiCallAction_3? other)
        {
            if (other is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            
            // Exact runtime type must match before any field is read.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Uri and Method are compared directly. Method is an enum value, so it can never be
            // null. Text, Payload and OnSuccess each use the both-null-or-this-equals pattern. For
            // example, if this Payload is null and the other's is set, both branches fail and the
            // actions are unequal. If both are null, they match.
            return __typename.Equals(other.__typename) &&
                (Text is null && other.Text is null || Text is not null && Text.Equals(other.Text)) &&
                Uri.Equals(other.Uri) &&
                Method.Equals(other.Method) &&
                (Payload is null && other.Payload is null || Payload is not null && Payload.Equals(other.Payload)) &&
                (OnSuccess is null && other.OnSuccess is null || OnSuccess is not null && OnSuccess.Equals(other.OnSuccess));
        }
        
        /// <summary>
        /// Same guards, then delegates, so both overloads always give the same answer.
        /// </summary>
        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }
            
            if (obj.GetType() != GetType())
            {
                return false;
            }

            // The GetType check just above guarantees this cast succeeds.
            return Equals((GetHomeScreen_Home_Items_Products_AcquireOptions_Actions_ApiCallAction_3)obj);
        }

        /// <summary>
        /// Every field that Equals compares is folded in here. Each nullable one is skipped when
        /// null, so a missing payload or follow-up adds nothing to the hash.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                hashCode ^= (397 * __typename.GetHashCode());
                
                // Skipping a null Text keeps this from throwing and matches the null-tolerant text
                // comparison in Equals.
                if (Text is not null)
                {
                    hashCode ^= (397 * Text.GetHashCode());
                }
                
                hashCode ^= (397 * Uri.GetHashCode());
                // An enum's hash comes from its underlying numeric value, so the same Method value
                // always contributes the same amount.
                hashCode ^= (397 * Method.GetHashCode());
                
                // The payload is hashed through its own GetHashCode, which must agree with its
                // Equals for this model's hash to stay consistent.
                if (Payload is not null)
                {
                    hashCode ^= (397 * Payload.GetHashCode());
                }
                
                // OnSuccess is handled the same way as Payload: skipped when null, otherwise XORed
                // in after multiplying by 397.
                if (OnSuccess is not null)
                {
                    hashCode ^= (397 * OnSuccess.GetHashCode());
                }
                
                return hashCode;
            }
        }
    }
}
