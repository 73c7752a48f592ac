/*
 * Maps GetConnectDownload data into a product whose optional download carries a uri and a version.
 * Create accepts only a GetConnectDownloadResultInfo, then maps its ProductData and the nested
 * ProductDownloadData, each matched by exact __typename. A missing product or download maps to
 * null, an unknown type name throws NotSupportedException, and a download lacking Uri or Version
 * throws ArgumentNullException.
 */
#nullable enable
namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class GetConnectDownloadResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.GetConnectDownloadResult>, global::StrawberryShake.IOperationResultDataFactory
    {
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType =>
            typeof(global::Pelmerel.Connect.Service.Application.GraphQL.IGetConnectDownloadResult);

        public global::Pelmerel.Connect.Service.Application.GraphQL.GetConnectDownloadResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // A null info or any other info type fails the cast and reaches the ArgumentException;
            // the snapshot is not read.
            var typedDataInfo = dataInfo as global::Pelmerel.Connect.Service.Application.GraphQL.State.GetConnectDownloadResultInfo; if (typedDataInfo != null)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.GetConnectDownloadResult(
                    MapIGetConnectDownload_GetProductById(typedDataInfo.GetProductById));
            }

            throw new global::System.ArgumentException(
                "GetConnectDownloadResultInfo expected.");
        }

        /// <summary>
        /// For example, a Product with ProductDownload {ProductDownload, Uri u, Version v} gives a
        /// Product wrapping a download with u and v; with ProductDownload null the product is built
        /// with no download.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetConnectDownload_GetProductById? MapIGetConnectDownload_GetProductById(global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData? data)
        {
            if(data == null)
            {
                return null;
            }

            global::Pelmerel.Connect.Service.Application.GraphQL.IGetConnectDownload_GetProductById returnValue = null!;

            // The ordinal comparison means any other type name, including a different casing of
            // "Product", throws.
            if (data?.__typename.Equals("Product", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetConnectDownload_GetProductById_Product(
                    MapIGetConnectDownload_GetProductById_ProductDownload(data.ProductDownload));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetConnectDownload_GetProductById_ProductDownload? MapIGetConnectDownload_GetProductById_ProductDownload(global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductDownloadData? data)
        {
            if(data == null)
            {
                return null;
            }

            global::Pelmerel.Connect.Service.Application.GraphQL.IGetConnectDownload_GetProductById_ProductDownload returnValue = null!;

            // Only "ProductDownload" is mapped, and any other type name fails the whole result
            // instead of being dropped.
            if (data?.__typename.Equals("ProductDownload", global::System.StringComparison.Ordinal) == true)
            {
                // Uri is checked before Version, so a download missing both fails on Uri; only
                // null is rejected.
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetConnectDownload_GetProductById_ProductDownload_ProductDownload(
                    data.Uri ?? throw new System.ArgumentNullException(),
                    data.Version ?? throw new System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// The non-generic entry point forwards to the typed Create with the same checks.
        /// </summary>
        object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot)
        {
            return Create(dataInfo, snapshot);
        }
    }
}
