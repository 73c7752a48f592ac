/*
 * Generated-style result types of the GetCurrentUserCart operation: the immutable result classes the result
 * factory builds, with value equality, and the interfaces callers read them through.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCurrentUserCart_User_ShoppingCart
        : IShoppingCartFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCurrentUserCart_User_ShoppingCart_ShoppingCart
        : IGetCurrentUserCart_User_ShoppingCart
        , IShoppingCartFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetCurrentUserCart_User_User
        : IGetCurrentUserCart_User
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetCurrentUserCartResult
        : global::System.IEquatable<GetCurrentUserCartResult>
        , IGetCurrentUserCartResult
    {
        public GetCurrentUserCartResult(
            IGetCurrentUserCart_User user)
        {
            User = user;
        }

        public IGetCurrentUserCart_User User { get; }

        public virtual global::System.Boolean Equals(GetCurrentUserCartResult? other)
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

            return User.Equals(other.User);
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

            return Equals((GetCurrentUserCartResult)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * User.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetCurrentUserCart_User_User
        : global::System.IEquatable<GetCurrentUserCart_User_User>
        , IGetCurrentUserCart_User_User
    {
        public GetCurrentUserCart_User_User(
            IGetCurrentUserCart_User_ShoppingCart shoppingCart)
        {
            ShoppingCart = shoppingCart;
        }

        public IGetCurrentUserCart_User_ShoppingCart ShoppingCart { get; }

        public virtual global::System.Boolean Equals(GetCurrentUserCart_User_User? other)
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

            return ShoppingCart.Equals(other.ShoppingCart);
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

            return Equals((GetCurrentUserCart_User_User)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * ShoppingCart.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetCurrentUserCart_User_ShoppingCart_ShoppingCart
        : global::System.IEquatable<GetCurrentUserCart_User_ShoppingCart_ShoppingCart>
        , IGetCurrentUserCart_User_ShoppingCart_ShoppingCart
    {
        public GetCurrentUserCart_User_ShoppingCart_ShoppingCart(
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

        public virtual global::System.Boolean Equals(GetCurrentUserCart_User_ShoppingCart_ShoppingCart? other)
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

            return Equals((GetCurrentUserCart_User_ShoppingCart_ShoppingCart)obj);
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
