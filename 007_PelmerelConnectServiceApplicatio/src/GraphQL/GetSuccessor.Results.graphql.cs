/*
 * Generated-style result types of the GetSuccessor operation: the immutable result classes the result
 * factory builds, with value equality, and the interfaces callers read them through.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetSuccessor_GetProductById_Product
        : IGetSuccessor_GetProductById
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetSuccessor_GetProductById_Successor_Product
        : IGetSuccessor_GetProductById_Successor
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetSuccessorResult
        : global::System.IEquatable<GetSuccessorResult>
        , IGetSuccessorResult
    {
        public GetSuccessorResult(
            IGetSuccessor_GetProductById? getProductById)
        {
            GetProductById = getProductById;
        }

        public IGetSuccessor_GetProductById? GetProductById { get; }

        public virtual global::System.Boolean Equals(GetSuccessorResult? other)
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

            return Equals((GetSuccessorResult)obj);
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
    public partial class GetSuccessor_GetProductById_Product
        : global::System.IEquatable<GetSuccessor_GetProductById_Product>
        , IGetSuccessor_GetProductById_Product
    {
        public GetSuccessor_GetProductById_Product(
            IGetSuccessor_GetProductById_Successor? successor)
        {
            Successor = successor;
        }

        public IGetSuccessor_GetProductById_Successor? Successor { get; }

        public virtual global::System.Boolean Equals(GetSuccessor_GetProductById_Product? other)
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

            return ((Successor is null && other.Successor is null) || Successor != null && Successor.Equals(other.Successor));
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

            return Equals((GetSuccessor_GetProductById_Product)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                if (Successor != null)
                {
                    hash ^= 397 * Successor.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetSuccessor_GetProductById_Successor_Product
        : global::System.IEquatable<GetSuccessor_GetProductById_Successor_Product>
        , IGetSuccessor_GetProductById_Successor_Product
    {
        public GetSuccessor_GetProductById_Successor_Product(
            string id)
        {
            Id = id;
        }

        public string Id { get; }

        public virtual global::System.Boolean Equals(GetSuccessor_GetProductById_Successor_Product? other)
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

            return Id.Equals(other.Id);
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

            return Equals((GetSuccessor_GetProductById_Successor_Product)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Id.GetHashCode();
                return hash;
            }
        }
    }
}
