/*
 * Reads the getProductById field of a reply into a ProductData record whose only filled slots are
 * the type name and a ProductDownloadData holding a download Uri and a version string. Unlike the
 * account replies, the product and its productDownload are optional: an absent or null value gives
 * a null record instead of an exception. Inside a download that is present, uri and version are
 * required. The three leaf parsers are resolved once in the constructor, and the URL parser turns
 * the uri text into a System.Uri. Control flows from BuildData to the product method, then the
 * download method, then the two leaf helpers.
 */
using System;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;
using IStrawberryShakeJsonElement = System.Text.Json.JsonElement;

namespace Pelmerel.Connect.Service.Application.GraphQL.State
{

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public class GetConnectDownloadBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Pelmerel.Connect.Service.Application.GraphQL.IGetConnectDownloadResult>
    {
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String,global::Pelmerel.Connect.Service.Application.GraphQL.OperatingSystemEnum> _operatingSystemEnumParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String,global::System.String> _stringParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String,global::System.Uri> _uRLParser;

        public GetConnectDownloadBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetConnectDownloadResult> resultDataFactory
            , StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _operatingSystemEnumParser = serializerResolver.GetLeafValueParser<global::System.String,global::Pelmerel.Connect.Service.Application.GraphQL.OperatingSystemEnum>("OperatingSystemEnum") ?? throw new global::System.ArgumentException("No serializer for type `OperatingSystemEnum` found.");
            _stringParser = serializerResolver.GetLeafValueParser<global::System.String,global::System.String>("String") ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
            // Construction throws ArgumentException if any of OperatingSystemEnum, String or URL
            // has no parser, even though a reply may hold only some of them.
            _uRLParser = serializerResolver.GetLeafValueParser<global::System.String,global::System.Uri>("URL") ?? throw new global::System.ArgumentException("No serializer for type `URL` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetConnectDownloadResult> ResultDataFactory { get; }

        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(JsonElement obj)
        {
            // When the product is missing, the result info is still built, but it wraps a null
            // ProductData. Callers must check for that before reading the download.
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.GetConnectDownloadResultInfo(Deserialize_IGetConnectDownload_GetProductById(obj.GetPropertyOrNull("getProductById")));
        }

        private global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData Deserialize_IGetConnectDownload_GetProductById(IStrawberryShakeJsonElement? obj)
        {
            // A missing property or a JSON null both map to null here, because the product is
            // optional in this reply.
            if ((obj is null))
            {
                return default;
            }
            global::System.String __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }
            // Once the product is present, __typename is required: GetProperty throws
            // KeyNotFoundException without it.
            __typename=obj.Value.GetProperty("__typename").GetString();
            switch (__typename)
            {
                case "Product":
                    {
                        string typeName = __typename;

                        // Only the third argument comes from the reply. All other slots keep their
                        // default values, so reading fields such as the preorder flag from this
                        // record gives defaults, not server data.
                        return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData(
                        typeName
                        , default
                        , this.Deserialize_IGetConnectDownload_GetProductById_ProductDownload(obj.GetPropertyOrNull("productDownload"))
                        , default
                        , default
                        , default
                        , default
                        , default
                        , default
                        , default
                        , default
                        , default
                        , default
                        , default
                        , default
                        , default
                        , default
                        , default
                        , default
                        , default
                        , default
                        , default
                        , default
                        , default
                        , default
                        );
                    }

                default:
                        // An unknown or null type name still throws NotSupportedException, even
                        // though a null product is accepted.
                        throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Follows the same optional rule as the product: an absent or null productDownload gives
        /// null, so a product with no download is valid.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductDownloadData Deserialize_IGetConnectDownload_GetProductById_ProductDownload(IStrawberryShakeJsonElement? obj)
        {
            if ((obj is null))
            {
                return default;
            }
            global::System.String __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }
            __typename=obj.Value.GetProperty("__typename").GetString();
            switch (__typename)
            {
                case "ProductDownload":
                    {
                        string typeName = __typename;

                        // For {"__typename":"ProductDownload","uri":"u","version":"2"} this
                        // produces a record with the Uri parsed from u and the version text 2. Uri
                        // comes before version, in the constructor order.
                        return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductDownloadData(
                        typeName
                        , this.Deserialize_NonNullableUri(obj.GetPropertyOrNull("uri"))
                        , this.Deserialize_NonNullableString(obj.GetPropertyOrNull("version"))
                        );
                    }

                default:
                        // A download whose type name is not ProductDownload is refused with
                        // NotSupportedException.
                        throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Inside a download that is present, uri is required: absence or a JSON null throws
        /// ArgumentNullException and discards the whole product.
        /// </summary>
        private global::System.Uri Deserialize_NonNullableUri(IStrawberryShakeJsonElement? obj)
        {
            if ((obj is null))
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            // GetString throws InvalidOperationException for a non-string value. Otherwise the URL
            // parser converts the text to a Uri.
            return _uRLParser.Parse(obj.Value.GetString())!;
        }

        /// <summary>
        /// version is required in the same way as uri, and it is read through the String parser.
        /// </summary>
        private global::System.String Deserialize_NonNullableString(IStrawberryShakeJsonElement? obj)
        {
            if ((obj is null))
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            return _stringParser.Parse(obj.Value.GetString())!;
        }
    }
}
