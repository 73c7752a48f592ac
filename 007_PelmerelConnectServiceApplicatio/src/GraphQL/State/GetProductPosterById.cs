/*
 * Turns the raw data of the GetProductPosterById operation into typed result objects. Create
 * accepts only a GetProductPosterByIdResultInfo and maps its ProductData to a product object and
 * that product's ImageData to a poster object, matching each __typename with case-sensitive
 * ordinal comparison. A missing product or poster becomes null, an unknown type name throws
 * NotSupportedException, and an image without Uri throws ArgumentNullException.
 * GetProductPosterByIdResultInfo carries the ProductData with no entity ids and a version fixed at
 * 0.
 */
#nullable enable
namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class GetProductPosterByIdResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.GetProductPosterByIdResult>, global::StrawberryShake.IOperationResultDataFactory
    {
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType =>
            typeof(global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductPosterByIdResult);

        public global::Pelmerel.Connect.Service.Application.GraphQL.GetProductPosterByIdResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // A null info or any other info type fails the as-cast and falls through to the
            // ArgumentException below; the snapshot is never read.
            var typedDataInfo = dataInfo as global::Pelmerel.Connect.Service.Application.GraphQL.State.GetProductPosterByIdResultInfo; if (typedDataInfo != null)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.GetProductPosterByIdResult(
                    MapIGetProductPosterById_GetProductById(typedDataInfo.GetProductById));
            }

            throw new global::System.ArgumentException(
                "GetProductPosterByIdResultInfo expected.");
        }

        /// <summary>
        /// For example, Product with Poster {Image, Uri u} maps to a Product wrapping a
        /// Poster_Image that holds u; with Poster null the product is still built and its poster is
        /// null.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductPosterById_GetProductById? MapIGetProductPosterById_GetProductById(global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData? data)
        {
            if(data == null)
            {
                return null;
            }

            global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductPosterById_GetProductById returnValue = null!;

            // Because the comparison is ordinal, "product" or "PRODUCT" does not match and takes
            // the NotSupportedException branch.
            if (data?.__typename.Equals("Product", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetProductPosterById_GetProductById_Product(
                    MapIGetProductPosterById_GetProductById_Poster(data.Poster));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductPosterById_GetProductById_Poster? MapIGetProductPosterById_GetProductById_Poster(global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? data)
        {
            if(data == null)
            {
                return null;
            }

            global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductPosterById_GetProductById_Poster returnValue = null!;

            // Only "Image" is mapped; any other poster type throws instead of being skipped, so
            // one unexpected value fails the whole result.
            if (data?.__typename.Equals("Image", global::System.StringComparison.Ordinal) == true)
            {
                // A missing poster is accepted, but a poster that is present must have a Uri; only
                // null is rejected here.
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetProductPosterById_GetProductById_Poster_Image(
                    data.Uri ?? throw new System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// The non-generic method forwards to the typed Create, so both entry points share the same
        /// cast check and exceptions.
        /// </summary>
        object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot)
        {
            return Create(dataInfo, snapshot);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class GetProductPosterByIdResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public GetProductPosterByIdResultInfo(global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData getProductById)
        {
            GetProductById = getProductById;
        }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData GetProductById { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => global::System.Array.Empty<global::StrawberryShake.EntityId>();

        /// <summary>
        /// EntityIds is always empty and Version is always 0, so this info refers to no store
        /// entities.
        /// </summary>
        public ulong Version => 0;

        /// <summary>
        /// The version argument is ignored, and the new info shares the same ProductData and still
        /// reports 0.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.GetProductPosterByIdResultInfo(
                GetProductById);
        }
    }
}
