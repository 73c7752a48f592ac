/*
 * Covers two steps for product dialogs. GetProductPosterByIdBuilder reads the JSON of a poster
 * query into ProductData. GetProductResourcesForDialogsResultFactory maps stored ProductData, made
 * of a name, a licence text, an optional icon and an optional poster, into the dialog result. A
 * product that is absent or null becomes a null result in both steps instead of an error. Present
 * nodes still need the right __typename and their required fields, or they throw.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Linq;
using global::System.Text.Json;
using global::System.Threading;
using global::System.Threading.Tasks;
using global::StrawberryShake;
using global::StrawberryShake.Json;
using global::Pelmerel.Connect.Service.Application.GraphQL.State;
using global::System.Runtime.CompilerServices;
using global::StrawberryShake.Transport.Http;
using global::StrawberryShake.Serialization;
using global::Pelmerel.Connect.Service.Application.GraphQL;
using global::Microsoft.Extensions.DependencyInjection;

#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    /// <summary>
    /// Builds GetProductResourcesForDialogsResult from GetProductResourcesForDialogsResultInfo. It
    /// has no fields and keeps no state.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class GetProductResourcesForDialogsResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.GetProductResourcesForDialogsResult>
    {
        public GetProductResourcesForDialogsResultFactory()
        {
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType
            => typeof(global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductResourcesForDialogsResult);

        /// <inheritdoc/>
        public global::Pelmerel.Connect.Service.Application.GraphQL.GetProductResourcesForDialogsResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // Only GetProductResourcesForDialogsResultInfo is accepted, and the snapshot argument
            // is never read.
            if (dataInfo is global::Pelmerel.Connect.Service.Application.GraphQL.State.GetProductResourcesForDialogsResultInfo typedDataInfo)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.GetProductResourcesForDialogsResult(MapIGetProductResourcesForDialogs_GetProductById(typedDataInfo.GetProductById));
            }

            throw new global::System.ArgumentException("GetProductResourcesForDialogsResultInfo expected.");
        }

        /// <summary>
        /// A product lookup that returned nothing gives a result whose GetProductById is null. A
        /// product that is present must be typed "Product".
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductResourcesForDialogs_GetProductById? MapIGetProductResourcesForDialogs_GetProductById(global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData? data)
        {
            if (data is null)
            {
                return null;
            }

            global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductResourcesForDialogs_GetProductById returnValue = default!;

            if (data?.__typename.Equals("Product", global::System.StringComparison.Ordinal) == true)
            {
                // Name and Eula are required, so product data without either one throws
                // ArgumentNullException. Icon and Poster may each be null.
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetProductResourcesForDialogs_GetProductById_Product
                (
                    data.Name ?? throw new global::System.ArgumentNullException(),
                    data.Eula ?? throw new global::System.ArgumentNullException(),
                    MapIGetProductResourcesForDialogs_GetProductById_Icon(data.Icon),
                    MapIGetProductResourcesForDialogs_GetProductById_Poster(data.Poster)
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }

        /// <summary>
        /// Maps the icon in the same way as the poster below: null gives null, and an image that is
        /// present needs the "Image" type and a Uri.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductResourcesForDialogs_GetProductById_Icon? MapIGetProductResourcesForDialogs_GetProductById_Icon(global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? data)
        {
            if (data is null)
            {
                return null;
            }

            global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductResourcesForDialogs_GetProductById_Icon returnValue = default!;

            if (data?.__typename.Equals("Image", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetProductResourcesForDialogs_GetProductById_Icon_Image
                (
                    data.Uri ?? throw new global::System.ArgumentNullException()
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }

        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductResourcesForDialogs_GetProductById_Poster? MapIGetProductResourcesForDialogs_GetProductById_Poster(global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? data)
        {
            if (data is null)
            {
                return null;
            }

            global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductResourcesForDialogs_GetProductById_Poster returnValue = default!;

            if (data?.__typename.Equals("Image", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetProductResourcesForDialogs_GetProductById_Poster_Image
                (
                    data.Uri ?? throw new global::System.ArgumentNullException()
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot)
            => Create(dataInfo, snapshot);
    }

    /// <summary>
    /// Holds the possibly null ProductData of the dialog resources query. It has no entity ids and
    /// a version that always stays 0.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class GetProductResourcesForDialogsResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        public GetProductResourcesForDialogsResultInfo(global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData? getProductById)
        {
            GetProductById = getProductById;
        }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData? GetProductById { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds { get; } = global::System.Array.Empty<global::StrawberryShake.EntityId>();

        public ulong Version { get; } = 0ul;

        /// <summary>
        /// Ignores the version argument and wraps the same product data again.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new GetProductResourcesForDialogsResultInfo
        (
            GetProductById
        );
        }
    }

    /// <summary>
    /// Reads the data object of the poster query's JSON response and passes the resulting info on
    /// to the injected result factory.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class GetProductPosterByIdBuilder
        : global::StrawberryShake.OperationResultBuilder<
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductPosterByIdResult>
    {
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _iDParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::System.Uri> _uRLParser;

        public GetProductPosterByIdBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductPosterByIdResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        : base()
        {
            // The factory is required. A null factory fails at construction, not at the first
            // response.
            ResultDataFactory = resultDataFactory ??
                throw new global::System.ArgumentNullException(nameof(resultDataFactory));

            // Both leaf parsers are looked up once, when the builder is created. If the resolver
            // has no serializer for either scalar name, construction throws ArgumentException.
            _iDParser =
                serializerResolver.GetLeafValueParser<string, string>("ID") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `ID` found.");

            _uRLParser =
                serializerResolver.GetLeafValueParser<string, global::System.Uri>("URL") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `URL` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductPosterByIdResult> 
            ResultDataFactory { get; }

        /// <summary>
        /// Reads the "getProductById" property of the response data and leaves all further checks
        /// to the deserializer.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.GetProductPosterByIdResultInfo
            (
                Deserialize_IGetProductPosterById_GetProductById(obj.GetPropertyOrNull("getProductById"))
            );
        }

        /// <summary>
        /// Tells a missing property (no JsonElement at all) apart from an explicit JSON null, but
        /// both return null.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData? Deserialize_IGetProductPosterById_GetProductById(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return default;
            }

            string? typeName;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            // GetProperty throws KeyNotFoundException if a non-null product object has no
            // __typename property.
            typeName = obj.Value.GetProperty("__typename").GetString()!;
            if (typeName?.Equals("Product", global::System.StringComparison.Ordinal) == true)
            {
                // Fills only the typename and the poster. Every other ProductData constructor
                // argument is left at its default value.
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData(typeName, Deserialize_IGetProductPosterById_GetProductById_Poster(obj.GetPropertyOrNull("poster")), default, default, default, default, default, default, default, default, default, default, default, default, default, default, default, default, default, default, default, default, default, default, default);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Reads the optional poster with the same null rules as the product. A poster that is
        /// present must be typed "Image".
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? Deserialize_IGetProductPosterById_GetProductById_Poster(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return default;
            }

            string? typeName;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            typeName = obj.Value.GetProperty("__typename").GetString()!;
            if (typeName?.Equals("Image", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData(typeName, Deserialize_NonNullableUri(obj.GetPropertyOrNull("uri")));
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// The uri is required inside an image. A missing property and a JSON null both throw, and
        /// the string is then parsed into a System.Uri by the URL parser.
        /// </summary>
        private global::System.Uri Deserialize_NonNullableUri(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _uRLParser.Parse(obj.Value.GetString())!;
        }
    }
}
