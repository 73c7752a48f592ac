/*
 * Generated-style result types of the CheckoutCart operation: the immutable result classes the result
 * factory builds, with value equality, and the interfaces callers read them through.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface ICheckoutCart_CheckoutShoppingCart_ShoppingCart
        : ICheckoutCart_CheckoutShoppingCart
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class CheckoutCartResult
        : global::System.IEquatable<CheckoutCartResult>
        , ICheckoutCartResult
    {
        public CheckoutCartResult(
            ICheckoutCart_CheckoutShoppingCart checkoutShoppingCart)
        {
            CheckoutShoppingCart = checkoutShoppingCart;
        }

        public ICheckoutCart_CheckoutShoppingCart CheckoutShoppingCart { get; }

        public virtual global::System.Boolean Equals(CheckoutCartResult? other)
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

            return CheckoutShoppingCart.Equals(other.CheckoutShoppingCart);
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

            return Equals((CheckoutCartResult)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * CheckoutShoppingCart.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class CheckoutCart_CheckoutShoppingCart_ShoppingCart
        : global::System.IEquatable<CheckoutCart_CheckoutShoppingCart_ShoppingCart>
        , ICheckoutCart_CheckoutShoppingCart_ShoppingCart
    {
        public CheckoutCart_CheckoutShoppingCart_ShoppingCart(
            string? checkoutUrl)
        {
            CheckoutUrl = checkoutUrl;
        }

        public string? CheckoutUrl { get; }

        public virtual global::System.Boolean Equals(CheckoutCart_CheckoutShoppingCart_ShoppingCart? other)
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

            return ((CheckoutUrl is null && other.CheckoutUrl is null) || CheckoutUrl != null && CheckoutUrl.Equals(other.CheckoutUrl));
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

            return Equals((CheckoutCart_CheckoutShoppingCart_ShoppingCart)obj);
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
                return hash;
            }
        }
    }
}
