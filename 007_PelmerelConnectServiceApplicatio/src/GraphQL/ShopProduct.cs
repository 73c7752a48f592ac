/*
 * Holds immutable result objects for one product query: six purchase-option shapes, each with a
 * GraphQL __typename, a list of buyer actions and price data, and four action shapes a buyer can
 * trigger. Every type takes all its values through the constructor, exposes them as get-only
 * properties and never changes them afterwards. Equality runs in two layers: Equals(object)
 * rejects null and foreign runtime types, then hands off to the typed Equals, which compares field
 * by field and walks the Actions list as a sequence. GetHashCode folds the same fields into an int
 * by XOR of 397-scaled member hashes, so instances that compare equal also hash equal and can
 * serve as dictionary keys or set members. Nested values such as prices, durations, discounts and
 * the action elements decide their own equality through their own Equals and GetHashCode.
 */
namespace Pelmerel.Connect.Service.Application.GraphQL;

/// <summary>
/// Annual subscription option without a discount: only price and duration sit beside the actions,
/// so two annual offers with the same price but different durations are distinct values. The class
/// is not sealed and its typed Equals is virtual, which is why both Equals overloads compare
/// runtime types before looking at fields.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public class GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_AnnualSubscriptionPurchaseOption  : IEquatable<global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_AnnualSubscriptionPurchaseOption>, IGetShopItem_GetProductById_AcquireOptions_PurchaseOptions_AnnualSubscriptionPurchaseOption
{
    /// <summary>
    /// Stores the arguments as given, with no null checks and no copying. __typename, actions,
    /// price and duration must be non-null, because Equals and GetHashCode dereference each of them
    /// and would throw NullReferenceException otherwise. The list is kept by reference, so a change
    /// made to it through another reference would change this object's equality and hash.
    /// </summary>
    public GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_AnnualSubscriptionPurchaseOption(
        global::System.String __typename,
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
    /// GraphQL __typename meta field as returned by the server. It is the first field compared and
    /// hashed, so two options with identical prices but different schema type names never compare
    /// equal.
    /// </summary>
    public global::System.String __typename { get; }

    /// <summary>
    /// Buyer actions for this option. Elements are typed by a shared interface, so any class
    /// implementing it, including the action classes below, can appear in one list. Order matters
    /// to Equals but not to GetHashCode.
    /// </summary>
    public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }

    /// <summary>
    /// Price, Duration and the discount-related properties in the other classes are typed by
    /// interfaces named after the GetCampaignById query path, so the same value types serve both
    /// query results.
    /// </summary>
    public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }

    public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration Duration { get; }

    /// <summary>
    /// Typed equality: a null argument yields false, the same reference yields true, a different
    /// runtime type yields false, and only then are fields compared. The &amp;&amp; chain
    /// short-circuits, so no later field is touched once one differs.
    /// </summary>
    public virtual global::System.Boolean Equals(global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_AnnualSubscriptionPurchaseOption? other)
    {
        if (other == null)
        {
            return false;
        }

        // Fast path for an instance compared with itself; it skips the field walk, including the
        // list comparison.
        if (ReferenceEquals(this, other))
        {
            return true;
        }

        // Requiring identical runtime types keeps Equals symmetric. Without it, a derived instance
        // compared as this type would be judged on the base fields alone and could report equal
        // one way but not the other.
        if(other.GetType() != GetType())
        {
            return false;
        }

        // String.Equals on the typename is ordinal and case-sensitive. The actions go through
        // StrawberryShake's ComparisonHelper.SequenceEqual, which compares list contents rather
        // than relying on the list object's own Equals. Reordering the && operands would change
        // only which comparison is skipped first, not the result, since every operand must hold.
        return __typename.Equals(other.__typename) &&
            global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Actions, other.Actions) &&
            Price.Equals(other.Price) &&
            Duration.Equals(other.Duration);
    }

    /// <summary>
    /// Object-level entry point used by collections and object.Equals. It repeats the null,
    /// reference and type checks so that the cast at the end can never fail.
    /// </summary>
    public override global::System.Boolean Equals(global::System.Object? obj)
    {
        if (obj == null)
        {
            return false;
        }

        if (ReferenceEquals(this, obj))
        {
            return true;
        }

        if(obj.GetType() != GetType())
        {
            return false;
        }

        // The runtime type was checked equal above, so this cast succeeds, and the call goes to
        // the virtual typed Equals, where a derived override can take over.
        return Equals((global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_AnnualSubscriptionPurchaseOption)obj);
    }

    /// <summary>
    /// Combines exactly the members that Equals compares, which keeps the rule that equal objects
    /// give equal hashes. String hash codes are randomized per process in .NET, so these values
    /// must not be stored or compared across processes.
    /// </summary>
    public override global::System.Int32 GetHashCode()
    {
        // unchecked lets 397 × member hash wrap instead of throwing OverflowException in a checked
        // build. For example, 397 × 10,000,000 = 3,970,000,000 exceeds Int32.MaxValue and wraps to
        // −324,967,296.
        unchecked
        {
            // Seed fed into XOR. If __typename hashed to 1, the next line would give 5 ^ (397 × 1)
            // = 5 ^ 397 = 392.
            var hashCode = 5;
            hashCode ^= 397 * __typename.GetHashCode();
            // Every action gets the same multiplier, so XOR makes the result independent of list
            // order, which still agrees with Equals because equal sequences hash equal. Two equal
            // actions cancel out: a list [a, a] hashes like an empty list, though Equals still
            // tells them apart. An empty list leaves hashCode unchanged.
            foreach (var item_Actions in Actions)
            {
                hashCode ^= 397 * item_Actions.GetHashCode();
            }

            // Price and Duration hash through their own GetHashCode, which must agree with their
            // own Equals for this type's hash rule to hold.
            hashCode ^= 397 * Price.GetHashCode();
            hashCode ^= 397 * Duration.GetHashCode();
            return hashCode;
        }
    }
}





/// <summary>
/// Monthly subscription with a discount: OriginalPrice and Discount are added to price and
/// duration, and all six members take part in both Equals and GetHashCode. Nothing here derives one
/// price value from the others or checks that Price, OriginalPrice and Discount agree.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
public class GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_MonthlySubscriptionDiscountPurchaseOption  : IEquatable<global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_MonthlySubscriptionDiscountPurchaseOption>, IGetShopItem_GetProductById_AcquireOptions_PurchaseOptions_MonthlySubscriptionDiscountPurchaseOption
{
    /// <summary>
    /// All six arguments must be non-null, for the same dereference reason as in the other options;
    /// none is validated.
    /// </summary>
    public GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_MonthlySubscriptionDiscountPurchaseOption(
        global::System.String __typename,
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

    public global::System.String __typename { get; }

    public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }

    public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }

    public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration Duration { get; }

    /// <summary>
    /// Price before the discount, as returned. It is stored, not computed from Price and Discount.
    /// </summary>
    public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice OriginalPrice { get; }

    public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount Discount { get; }

    /// <summary>
    /// Same check order as the other options: null, reference, runtime type, then fields from
    /// __typename through Discount, stopping at the first difference.
    /// </summary>
    public virtual global::System.Boolean Equals(global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_MonthlySubscriptionDiscountPurchaseOption? other)
    {
        if (other == null)
        {
            return false;
        }

        if (ReferenceEquals(this, other))
        {
            return true;
        }

        if(other.GetType() != GetType())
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
        if (obj == null)
        {
            return false;
        }

        if (ReferenceEquals(this, obj))
        {
            return true;
        }

        if(obj.GetType() != GetType())
        {
            return false;
        }

        return Equals((global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_MonthlySubscriptionDiscountPurchaseOption)obj);
    }

    /// <summary>
    /// Six members feed the hash with the same seed and multiplier as the plain annual option.
    /// Because XOR is order-free, the order of the member lines below does not affect the result.
    /// </summary>
    public override global::System.Int32 GetHashCode()
    {
        unchecked
        {
            var hashCode = 5;
            hashCode ^= 397 * __typename.GetHashCode();
            foreach (var item_Actions in Actions)
            {
                hashCode ^= 397 * item_Actions.GetHashCode();
            }

            hashCode ^= 397 * Price.GetHashCode();
            hashCode ^= 397 * Duration.GetHashCode();
            // OriginalPrice and Discount are mixed in after Duration and, like the others, are
            // never skipped, since none of them is nullable here.
            hashCode ^= 397 * OriginalPrice.GetHashCode();
            hashCode ^= 397 * Discount.GetHashCode();
            return hashCode;
        }
    }
}





/// <summary>
/// Pre-order option with a discount: it carries price, original price and discount but no Duration,
/// so its equality and hash cover five members and never touch a duration.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
public class GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_PreOrderDiscountPurchaseOption  : IEquatable<global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_PreOrderDiscountPurchaseOption>, IGetShopItem_GetProductById_AcquireOptions_PurchaseOptions_PreOrderDiscountPurchaseOption
{
    /// <summary>
    /// Takes no duration argument. Every argument here must be non-null for Equals and GetHashCode
    /// to run without throwing.
    /// </summary>
    public GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_PreOrderDiscountPurchaseOption(
        global::System.String __typename,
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

    public global::System.String __typename { get; }

    public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }

    public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }

    public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice OriginalPrice { get; }

    public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount Discount { get; }

    public virtual global::System.Boolean Equals(global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_PreOrderDiscountPurchaseOption? other)
    {
        if (other == null)
        {
            return false;
        }

        if (ReferenceEquals(this, other))
        {
            return true;
        }

        if(other.GetType() != GetType())
        {
            return false;
        }

        // Five comparisons joined by &&. A false from any nested Equals, for example two different
        // OriginalPrice objects, ends the chain and the method returns false.
        return __typename.Equals(other.__typename) &&
            global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Actions, other.Actions) &&
            Price.Equals(other.Price) &&
            OriginalPrice.Equals(other.OriginalPrice) &&
            Discount.Equals(other.Discount);
    }

    public override global::System.Boolean Equals(global::System.Object? obj)
    {
        if (obj == null)
        {
            return false;
        }

        if (ReferenceEquals(this, obj))
        {
            return true;
        }

        if(obj.GetType() != GetType())
        {
            return false;
        }

        return Equals((global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_PreOrderDiscountPurchaseOption)obj);
    }

    public override global::System.Int32 GetHashCode()
    {
        unchecked
        {
            var hashCode = 5;
            // Trace with invented member hashes, typename = 1, no actions, price = 2: 5 ^ 397 =
            // 392, the loop adds nothing, then 392 ^ (397 × 2) = 392 ^ 794 = 658, before
            // OriginalPrice and Discount are mixed in.
            hashCode ^= 397 * __typename.GetHashCode();
            foreach (var item_Actions in Actions)
            {
                hashCode ^= 397 * item_Actions.GetHashCode();
            }

            hashCode ^= 397 * Price.GetHashCode();
            hashCode ^= 397 * OriginalPrice.GetHashCode();
            hashCode ^= 397 * Discount.GetHashCode();
            return hashCode;
        }
    }
}





/// <summary>
/// Permanent discount option: original price, discounted price and discount plus a required Text
/// string, with no Duration. Text is non-nullable and compared with String.Equals, so a null Text
/// would throw in Equals and GetHashCode rather than match another null.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
public class GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_PermanentDiscountPurchaseOption  : IEquatable<global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_PermanentDiscountPurchaseOption>, IGetShopItem_GetProductById_AcquireOptions_PurchaseOptions_PermanentDiscountPurchaseOption
{
    public GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_PermanentDiscountPurchaseOption(
        global::System.String __typename,
        global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> actions,
        global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price price,
        global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice originalPrice,
        global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount discount,
        global::System.String text)
    {
        this.__typename = __typename;
        Actions = actions;
        Price = price;
        OriginalPrice = originalPrice;
        Discount = discount;
        Text = text;
    }

    public global::System.String __typename { get; }

    public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }

    public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }

    public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice OriginalPrice { get; }

    public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount Discount { get; }

    public global::System.String Text { get; }

    public virtual global::System.Boolean Equals(global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_PermanentDiscountPurchaseOption? other)
    {
        if (other == null)
        {
            return false;
        }

        if (ReferenceEquals(this, other))
        {
            return true;
        }

        if(other.GetType() != GetType())
        {
            return false;
        }

        // Text is compared last and ordinally, so two offers that differ only in the letter case
        // of Text are unequal.
        return __typename.Equals(other.__typename) &&
            global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Actions, other.Actions) &&
            Price.Equals(other.Price) &&
            OriginalPrice.Equals(other.OriginalPrice) &&
            Discount.Equals(other.Discount) &&
            Text.Equals(other.Text);
    }

    public override global::System.Boolean Equals(global::System.Object? obj)
    {
        if (obj == null)
        {
            return false;
        }

        if (ReferenceEquals(this, obj))
        {
            return true;
        }

        if(obj.GetType() != GetType())
        {
            return false;
        }

        return Equals((global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_PermanentDiscountPurchaseOption)obj);
    }

    public override global::System.Int32 GetHashCode()
    {
        unchecked
        {
            var hashCode = 5;
            hashCode ^= 397 * __typename.GetHashCode();
            foreach (var item_Actions in Actions)
            {
                hashCode ^= 397 * item_Actions.GetHashCode();
            }

            hashCode ^= 397 * Price.GetHashCode();
            hashCode ^= 397 * OriginalPrice.GetHashCode();
            hashCode ^= 397 * Discount.GetHashCode();
            // Text joins the hash unconditionally, in keeping with Equals, which also never skips
            // it.
            hashCode ^= 397 * Text.GetHashCode();
            return hashCode;
        }
    }
}





/// <summary>
/// Perpetual option, the smallest shape: only actions, price and a required Text, with neither
/// duration nor any discount fields.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
public class GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_PerpetualPurchaseOption  : IEquatable<global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_PerpetualPurchaseOption>, IGetShopItem_GetProductById_AcquireOptions_PurchaseOptions_PerpetualPurchaseOption
{
    public GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_PerpetualPurchaseOption(
        global::System.String __typename,
        global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> actions,
        global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price price,
        global::System.String text)
    {
        this.__typename = __typename;
        Actions = actions;
        Price = price;
        Text = text;
    }

    public global::System.String __typename { get; }

    public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }

    public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }

    public global::System.String Text { get; }

    public virtual global::System.Boolean Equals(global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_PerpetualPurchaseOption? other)
    {
        if (other == null)
        {
            return false;
        }

        if (ReferenceEquals(this, other))
        {
            return true;
        }

        if(other.GetType() != GetType())
        {
            return false;
        }

        // Four members decide equality. Text is compared ordinally and must be non-null on both
        // sides.
        return __typename.Equals(other.__typename) &&
            global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Actions, other.Actions) &&
            Price.Equals(other.Price) &&
            Text.Equals(other.Text);
    }

    public override global::System.Boolean Equals(global::System.Object? obj)
    {
        if (obj == null)
        {
            return false;
        }

        if (ReferenceEquals(this, obj))
        {
            return true;
        }

        if(obj.GetType() != GetType())
        {
            return false;
        }

        return Equals((global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_PerpetualPurchaseOption)obj);
    }

    public override global::System.Int32 GetHashCode()
    {
        unchecked
        {
            // Member hashes for __typename, each action, Price and Text are XORed into this seed,
            // giving the same value for any two instances that Equals accepts.
            var hashCode = 5;
            hashCode ^= 397 * __typename.GetHashCode();
            foreach (var item_Actions in Actions)
            {
                hashCode ^= 397 * item_Actions.GetHashCode();
            }

            hashCode ^= 397 * Price.GetHashCode();
            hashCode ^= 397 * Text.GetHashCode();
            return hashCode;
        }
    }
}





/// <summary>
/// Has the same members as the monthly discounted option and follows identical equality and hashing
/// steps. For equal member values, the two classes hash differently only through __typename, and
/// Equals keeps them apart anyway because of the runtime-type check.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
public class GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_AnnualSubscriptionDiscountPurchaseOption  : IEquatable<global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_AnnualSubscriptionDiscountPurchaseOption>, IGetShopItem_GetProductById_AcquireOptions_PurchaseOptions_AnnualSubscriptionDiscountPurchaseOption
{
    public GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_AnnualSubscriptionDiscountPurchaseOption(
        global::System.String __typename,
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

    public global::System.String __typename { get; }

    public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }

    public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }

    public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration Duration { get; }

    public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice OriginalPrice { get; }

    public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount Discount { get; }

    public virtual global::System.Boolean Equals(global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_AnnualSubscriptionDiscountPurchaseOption? other)
    {
        if (other == null)
        {
            return false;
        }

        if (ReferenceEquals(this, other))
        {
            return true;
        }

        if(other.GetType() != GetType())
        {
            return false;
        }

        // All six members must match. Duration takes part here, unlike in the pre-order and
        // permanent discount options.
        return __typename.Equals(other.__typename) &&
            global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Actions, other.Actions) &&
            Price.Equals(other.Price) &&
            Duration.Equals(other.Duration) &&
            OriginalPrice.Equals(other.OriginalPrice) &&
            Discount.Equals(other.Discount);
    }

    public override global::System.Boolean Equals(global::System.Object? obj)
    {
        if (obj == null)
        {
            return false;
        }

        if (ReferenceEquals(this, obj))
        {
            return true;
        }

        if(obj.GetType() != GetType())
        {
            return false;
        }

        return Equals((global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_PurchaseOptions_AnnualSubscriptionDiscountPurchaseOption)obj);
    }

    public override global::System.Int32 GetHashCode()
    {
        unchecked
        {
            var hashCode = 5;
            hashCode ^= 397 * __typename.GetHashCode();
            foreach (var item_Actions in Actions)
            {
                hashCode ^= 397 * item_Actions.GetHashCode();
            }

            hashCode ^= 397 * Price.GetHashCode();
            hashCode ^= 397 * Duration.GetHashCode();
            hashCode ^= 397 * OriginalPrice.GetHashCode();
            hashCode ^= 397 * Discount.GetHashCode();
            return hashCode;
        }
    }
}





/// <summary>
/// Open-link action: an optional caption and a required Uri. Unlike the purchase options, Text may
/// be null, so equality handles that case explicitly instead of calling Equals on it.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
public class GetShopItem_GetProductById_AcquireOptions_Actions_OpenUriAction_3  : IEquatable<global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_Actions_OpenUriAction_3>, IGetShopItem_GetProductById_AcquireOptions_Actions_OpenUriAction_3
{
    /// <summary>
    /// text may be null. __typename and uri must not be, because Equals and GetHashCode call them
    /// directly.
    /// </summary>
    public GetShopItem_GetProductById_AcquireOptions_Actions_OpenUriAction_3(
        global::System.String __typename,
        global::System.String? text,
        global::System.Uri uri)
    {
        this.__typename = __typename;
        Text = text;
        Uri = uri;
    }

    public global::System.String __typename { get; }

    public global::System.String? Text { get; }

    public global::System.Uri Uri { get; }

    public virtual global::System.Boolean Equals(global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_Actions_OpenUriAction_3? other)
    {
        if (other == null)
        {
            return false;
        }

        if (ReferenceEquals(this, other))
        {
            return true;
        }

        if(other.GetType() != GetType())
        {
            return false;
        }

        // Early-return ifs replace a single && chain here, because the nullable Text needs a
        // two-step test.
        if(!__typename.Equals(other.__typename))
        {
            return false;
        }

        // First half of the null-aware text check: exactly one side null means unequal, while both
        // null passes through as a match.
        if((Text != null && other.Text == null) || (Text == null && other.Text != null))
        {
            return false;
        }

        // Only reached when both are null or both are non-null, so other.Text is non-null whenever
        // Text is. String.Equals then compares ordinally.
        if(Text != null && !Text.Equals(other.Text))
        {
            return false;
        }

        // Uri.Equals compares addresses rather than references and disregards the fragment and
        // user-info parts, so links differing only after '#' count as equal here.
        return Uri.Equals(other.Uri);
    }

    public override global::System.Boolean Equals(global::System.Object? obj)
    {
        if (obj == null)
        {
            return false;
        }

        if (ReferenceEquals(this, obj))
        {
            return true;
        }

        if(obj.GetType() != GetType())
        {
            return false;
        }

        return Equals((global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_Actions_OpenUriAction_3)obj);
    }

    public override global::System.Int32 GetHashCode()
    {
        unchecked
        {
            var hashCode = 5;
            hashCode ^= 397 * __typename.GetHashCode();
            // A null Text adds nothing to the hash, which agrees with Equals treating two null
            // captions as a match.
            if (Text != null)
            {
                hashCode ^= 397 * Text.GetHashCode();
            }

            hashCode ^= 397 * Uri.GetHashCode();
            return hashCode;
        }
    }
}





/// <summary>
/// API-call action: besides caption and Uri it carries the HTTP method and two optional nested
/// objects, Payload and OnSuccess, each handled with the same null-aware pattern as Text.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
public class GetShopItem_GetProductById_AcquireOptions_Actions_ApiCallAction_3  : IEquatable<global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_Actions_ApiCallAction_3>, IGetShopItem_GetProductById_AcquireOptions_Actions_ApiCallAction_3
{
    /// <summary>
    /// text, payload and onSuccess may be null. __typename and uri are required, and method is
    /// stored as given.
    /// </summary>
    public GetShopItem_GetProductById_AcquireOptions_Actions_ApiCallAction_3(
        global::System.String __typename,
        global::System.String? text,
        global::System.Uri uri,
        global::Pelmerel.Connect.Service.Application.GraphQL.HttpMethod method,
        global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload? payload,
        global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess? onSuccess)
    {
        this.__typename = __typename;
        Text = text;
        Uri = uri;
        Method = method;
        Payload = payload;
        OnSuccess = onSuccess;
    }

    public global::System.String __typename { get; }

    public global::System.String? Text { get; }

    public global::System.Uri Uri { get; }

    public global::Pelmerel.Connect.Service.Application.GraphQL.HttpMethod Method { get; }

    public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload? Payload { get; }

    public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess? OnSuccess { get; }

    public virtual global::System.Boolean Equals(global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_Actions_ApiCallAction_3? other)
    {
        if (other == null)
        {
            return false;
        }

        if (ReferenceEquals(this, other))
        {
            return true;
        }

        if(other.GetType() != GetType())
        {
            return false;
        }

        if(!__typename.Equals(other.__typename))
        {
            return false;
        }

        if((Text != null && other.Text == null) || (Text == null && other.Text != null))
        {
            return false;
        }

        if(Text != null && !Text.Equals(other.Text))
        {
            return false;
        }

        // Uri and Method are compared before the optional members, so a differing address or
        // method stops the check before any nested object is examined.
        if(!Uri.Equals(other.Uri))
        {
            return false;
        }

        if(!Method.Equals(other.Method))
        {
            return false;
        }

        // Payload follows the Text pattern: a one-sided null is unequal, two nulls match, and
        // otherwise Payload's own Equals decides.
        if((Payload != null && other.Payload == null) || (Payload == null && other.Payload != null))
        {
            return false;
        }

        if(Payload != null && !Payload.Equals(other.Payload))
        {
            return false;
        }

        if((OnSuccess != null && other.OnSuccess == null) || (OnSuccess == null && other.OnSuccess != null))
        {
            return false;
        }

        // Both OnSuccess values are now either null or non-null, so this returns true for two
        // nulls and otherwise delegates to OnSuccess.Equals with a non-null receiver.
        return OnSuccess == null || OnSuccess.Equals(other.OnSuccess);
    }

    public override global::System.Boolean Equals(global::System.Object? obj)
    {
        if (obj == null)
        {
            return false;
        }

        if (ReferenceEquals(this, obj))
        {
            return true;
        }

        if(obj.GetType() != GetType())
        {
            return false;
        }

        return Equals((global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_Actions_ApiCallAction_3)obj);
    }

    public override global::System.Int32 GetHashCode()
    {
        unchecked
        {
            var hashCode = 5;
            hashCode ^= 397 * __typename.GetHashCode();
            if (Text != null)
            {
                hashCode ^= 397 * Text.GetHashCode();
            }

            hashCode ^= 397 * Uri.GetHashCode();
            hashCode ^= 397 * Method.GetHashCode();
            // Optional members contribute only when present. An action whose Payload is null
            // hashes like one whose Payload hash happens to be 0, since 397 × 0 = 0, and Equals
            // still separates them.
            if (Payload != null)
            {
                hashCode ^= 397 * Payload.GetHashCode();
            }

            if (OnSuccess != null)
            {
                hashCode ^= 397 * OnSuccess.GetHashCode();
            }

            return hashCode;
        }
    }
}





/// <summary>
/// Navigation action with the same shape as the open-link action: optional Text, required Uri, and
/// identical equality and hashing steps. Equal values in both classes give hashes that differ only
/// through __typename, and the runtime-type check in Equals keeps the two apart.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
public class GetShopItem_GetProductById_AcquireOptions_Actions_NavigateAction_3  : IEquatable<global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_Actions_NavigateAction_3>, IGetShopItem_GetProductById_AcquireOptions_Actions_NavigateAction_3
{
    public GetShopItem_GetProductById_AcquireOptions_Actions_NavigateAction_3(
        global::System.String __typename,
        global::System.String? text,
        global::System.Uri uri)
    {
        this.__typename = __typename;
        Text = text;
        Uri = uri;
    }

    public global::System.String __typename { get; }

    public global::System.String? Text { get; }

    public global::System.Uri Uri { get; }

    public virtual global::System.Boolean Equals(global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_Actions_NavigateAction_3? other)
    {
        if (other == null)
        {
            return false;
        }

        if (ReferenceEquals(this, other))
        {
            return true;
        }

        if(other.GetType() != GetType())
        {
            return false;
        }

        if(!__typename.Equals(other.__typename))
        {
            return false;
        }

        if((Text != null && other.Text == null) || (Text == null && other.Text != null))
        {
            return false;
        }

        if(Text != null && !Text.Equals(other.Text))
        {
            return false;
        }

        // Text has matched or both were null, so the result now rests on Uri alone.
        return Uri.Equals(other.Uri);
    }

    public override global::System.Boolean Equals(global::System.Object? obj)
    {
        if (obj == null)
        {
            return false;
        }

        if (ReferenceEquals(this, obj))
        {
            return true;
        }

        if(obj.GetType() != GetType())
        {
            return false;
        }

        return Equals((global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_Actions_NavigateAction_3)obj);
    }

    public override global::System.Int32 GetHashCode()
    {
        unchecked
        {
            var hashCode = 5;
            hashCode ^= 397 * __typename.GetHashCode();
            if (Text != null)
            {
                hashCode ^= 397 * Text.GetHashCode();
            }

            hashCode ^= 397 * Uri.GetHashCode();
            return hashCode;
        }
    }
}





/// <summary>
/// Newsletter sign-up action: an optional caption, a required opt-in text and product id, and an
/// optional OnSuccess. Its OnSuccess interface is a different type from the one used by the
/// API-call action.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
public class GetShopItem_GetProductById_AcquireOptions_Actions_SubscribeToNewsletterAction_3  : IEquatable<global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_Actions_SubscribeToNewsletterAction_3>, IGetShopItem_GetProductById_AcquireOptions_Actions_SubscribeToNewsletterAction_3
{
    /// <summary>
    /// optInText and productId must be non-null, because Equals and GetHashCode call them without
    /// checks. text and onSuccess may be null.
    /// </summary>
    public GetShopItem_GetProductById_AcquireOptions_Actions_SubscribeToNewsletterAction_3(
        global::System.String __typename,
        global::System.String? text,
        global::System.String optInText,
        global::System.String productId,
        global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1? onSuccess)
    {
        this.__typename = __typename;
        Text = text;
        OptInText = optInText;
        ProductId = productId;
        OnSuccess = onSuccess;
    }

    public global::System.String __typename { get; }

    public global::System.String? Text { get; }

    public global::System.String OptInText { get; }

    public global::System.String ProductId { get; }

    public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1? OnSuccess { get; }

    public virtual global::System.Boolean Equals(global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_Actions_SubscribeToNewsletterAction_3? other)
    {
        if (other == null)
        {
            return false;
        }

        if (ReferenceEquals(this, other))
        {
            return true;
        }

        if(other.GetType() != GetType())
        {
            return false;
        }

        if(!__typename.Equals(other.__typename))
        {
            return false;
        }

        if((Text != null && other.Text == null) || (Text == null && other.Text != null))
        {
            return false;
        }

        if(Text != null && !Text.Equals(other.Text))
        {
            return false;
        }

        // OptInText and ProductId are compared ordinally and case-sensitively, so product ids that
        // differ only in case make two actions unequal.
        if(!OptInText.Equals(other.OptInText))
        {
            return false;
        }

        if(!ProductId.Equals(other.ProductId))
        {
            return false;
        }

        if((OnSuccess != null && other.OnSuccess == null) || (OnSuccess == null && other.OnSuccess != null))
        {
            return false;
        }

        // The one-sided null case was ruled out just above, as in the API-call action, so this
        // returns true for two nulls and otherwise lets OnSuccess.Equals decide.
        return OnSuccess == null || OnSuccess.Equals(other.OnSuccess);
    }

    public override global::System.Boolean Equals(global::System.Object? obj)
    {
        if (obj == null)
        {
            return false;
        }

        if (ReferenceEquals(this, obj))
        {
            return true;
        }

        if(obj.GetType() != GetType())
        {
            return false;
        }

        return Equals((global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItem_GetProductById_AcquireOptions_Actions_SubscribeToNewsletterAction_3)obj);
    }

    public override global::System.Int32 GetHashCode()
    {
        unchecked
        {
            var hashCode = 5;
            hashCode ^= 397 * __typename.GetHashCode();
            if (Text != null)
            {
                hashCode ^= 397 * Text.GetHashCode();
            }

            // The two required strings always contribute. Text and OnSuccess are skipped when
            // null, which matches the way Equals treats two nulls as equal.
            hashCode ^= 397 * OptInText.GetHashCode();
            hashCode ^= 397 * ProductId.GetHashCode();
            if (OnSuccess != null)
            {
                hashCode ^= 397 * OnSuccess.GetHashCode();
            }

            return hashCode;
        }
    }
}
