/*
 * Holds the ProductData for a GetConnectDownload result, the only info type
 * GetConnectDownloadResultFactory accepts; it refers to no store entities and always reports
 * version 0.
 */
#nullable enable
namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class GetConnectDownloadResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public GetConnectDownloadResultInfo(global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData getProductById)
        {
            GetProductById = getProductById;
        }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData GetProductById { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => global::System.Array.Empty<global::StrawberryShake.EntityId>();

        public ulong Version => 0;

        /// <summary>
        /// The version argument is ignored, so the copy shares the same ProductData and still
        /// reports 0.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.GetConnectDownloadResultInfo(
                GetProductById);
        }
    }
}
