/*
 * Generated-style result types of the RemoveProductFromCart operation: the immutable result classes the result
 * factory builds, with value equality, and the interfaces callers read them through.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IRemoveProductFromCart_RemoveProductFromShoppingCart_ShoppingCart
        : IRemoveProductFromCart_RemoveProductFromShoppingCart
        , IShoppingCartFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class RemoveProductFromCartResult
        : global::System.IEquatable<RemoveProductFromCartResult>
        , IRemoveProductFromCartResult
    {
        public RemoveProductFromCartResult(
            IRemoveProductFromCart_RemoveProductFromShoppingCart? removeProductFromShoppingCart)
        {
            RemoveProductFromShoppingCart = removeProductFromShoppingCart;
        }

        public IRemoveProductFromCart_RemoveProductFromShoppingCart? RemoveProductFromShoppingCart { get; }

        public virtual global::System.Boolean Equals(RemoveProductFromCartResult? other)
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

            return ((RemoveProductFromShoppingCart is null && other.RemoveProductFromShoppingCart is null) || RemoveProductFromShoppingCart != null && RemoveProductFromShoppingCart.Equals(other.RemoveProductFromShoppingCart));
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

            return Equals((RemoveProductFromCartResult)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                if (RemoveProductFromShoppingCart != null)
                {
                    hash ^= 397 * RemoveProductFromShoppingCart.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class RemoveProductFromCart_RemoveProductFromShoppingCart_ShoppingCart
        : global::System.IEquatable<RemoveProductFromCart_RemoveProductFromShoppingCart_ShoppingCart>
        , IRemoveProductFromCart_RemoveProductFromShoppingCart_ShoppingCart
    {
        public RemoveProductFromCart_RemoveProductFromShoppingCart_ShoppingCart(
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

        public virtual global::System.Boolean Equals(RemoveProductFromCart_RemoveProductFromShoppingCart_ShoppingCart? other)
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

            return Equals((RemoveProductFromCart_RemoveProductFromShoppingCart_ShoppingCart)obj);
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
