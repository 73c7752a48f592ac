/*
 * Generated-style result types of the GetConnectDownload operation: the immutable result classes the result
 * factory builds, with value equality, and the interfaces callers read them through.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetConnectDownload_GetProductById_Product
        : IGetConnectDownload_GetProductById
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetConnectDownload_GetProductById_ProductDownload_ProductDownload
        : IGetConnectDownload_GetProductById_ProductDownload
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetConnectDownloadResult
        : global::System.IEquatable<GetConnectDownloadResult>
        , IGetConnectDownloadResult
    {
        public GetConnectDownloadResult(
            IGetConnectDownload_GetProductById? getProductById)
        {
            GetProductById = getProductById;
        }

        public IGetConnectDownload_GetProductById? GetProductById { get; }

        public virtual global::System.Boolean Equals(GetConnectDownloadResult? other)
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

            return Equals((GetConnectDownloadResult)obj);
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
    public partial class GetConnectDownload_GetProductById_Product
        : global::System.IEquatable<GetConnectDownload_GetProductById_Product>
        , IGetConnectDownload_GetProductById_Product
    {
        public GetConnectDownload_GetProductById_Product(
            IGetConnectDownload_GetProductById_ProductDownload? productDownload)
        {
            ProductDownload = productDownload;
        }

        public IGetConnectDownload_GetProductById_ProductDownload? ProductDownload { get; }

        public virtual global::System.Boolean Equals(GetConnectDownload_GetProductById_Product? other)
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

            return ((ProductDownload is null && other.ProductDownload is null) || ProductDownload != null && ProductDownload.Equals(other.ProductDownload));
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

            return Equals((GetConnectDownload_GetProductById_Product)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                if (ProductDownload != null)
                {
                    hash ^= 397 * ProductDownload.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetConnectDownload_GetProductById_ProductDownload_ProductDownload
        : global::System.IEquatable<GetConnectDownload_GetProductById_ProductDownload_ProductDownload>
        , IGetConnectDownload_GetProductById_ProductDownload_ProductDownload
    {
        public GetConnectDownload_GetProductById_ProductDownload_ProductDownload(
            Uri uri,
            string version)
        {
            Uri = uri;
            Version = version;
        }

        public Uri Uri { get; }

        public string Version { get; }

        public virtual global::System.Boolean Equals(GetConnectDownload_GetProductById_ProductDownload_ProductDownload? other)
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

            return Uri.Equals(other.Uri) &&
                Version.Equals(other.Version);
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

            return Equals((GetConnectDownload_GetProductById_ProductDownload_ProductDownload)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Uri.GetHashCode();
                hash ^= 397 * Version.GetHashCode();
                return hash;
            }
        }
    }
}
