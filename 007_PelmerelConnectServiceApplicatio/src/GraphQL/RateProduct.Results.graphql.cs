/*
 * Generated-style result types of the RateProduct operation: the immutable result classes the result
 * factory builds, with value equality, and the interfaces callers read them through.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IRateProduct_RateProduct_Product
        : IRateProduct_RateProduct
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class RateProductResult
        : global::System.IEquatable<RateProductResult>
        , IRateProductResult
    {
        public RateProductResult(
            IRateProduct_RateProduct rateProduct)
        {
            RateProduct = rateProduct;
        }

        public IRateProduct_RateProduct RateProduct { get; }

        public virtual global::System.Boolean Equals(RateProductResult? other)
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

            return RateProduct.Equals(other.RateProduct);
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

            return Equals((RateProductResult)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * RateProduct.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class RateProduct_RateProduct_Product
        : global::System.IEquatable<RateProduct_RateProduct_Product>
        , IRateProduct_RateProduct_Product
    {
        public RateProduct_RateProduct_Product(
            int userRating)
        {
            UserRating = userRating;
        }

        public int UserRating { get; }

        public virtual global::System.Boolean Equals(RateProduct_RateProduct_Product? other)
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

            return UserRating == other.UserRating;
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

            return Equals((RateProduct_RateProduct_Product)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * UserRating.GetHashCode();
                return hash;
            }
        }
    }
}
