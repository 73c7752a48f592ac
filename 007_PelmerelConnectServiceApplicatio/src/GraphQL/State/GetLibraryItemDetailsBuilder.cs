/*
 * Reads the getProductById field of a reply into a ProductData record that carries a preorder
 * flag, a user rating, and lists of developer and publisher companies, wrapped in
 * GetLibraryItemDetailsResultInfo. The product as a whole is optional, and a missing or null
 * product gives a null record. Once a product is present, all four of its fields and every company
 * name are required and throw when absent. BuildData calls the product method, which calls one
 * leaf or list helper per field. Each list helper walks a JSON array and builds one CompanyData
 * per element through its own type-checking method. The four parsers are resolved once in the
 * constructor, by scalar name.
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
    public class GetLibraryItemDetailsBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemDetailsResult>
    {
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String,global::System.String> _iDParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.Boolean,global::System.Boolean> _booleanParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.Int32,global::System.Int32> _intParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String,global::System.String> _stringParser;

        public GetLibraryItemDetailsBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemDetailsResult> resultDataFactory
            , StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            // Construction throws ArgumentException if any of ID, Boolean, Int or String has no
            // registered parser, before any reply is parsed.
            _iDParser = serializerResolver.GetLeafValueParser<global::System.String,global::System.String>("ID") ?? throw new global::System.ArgumentException("No serializer for type `ID` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<global::System.Boolean,global::System.Boolean>("Boolean") ?? throw new global::System.ArgumentException("No serializer for type `Boolean` found.");
            _intParser = serializerResolver.GetLeafValueParser<global::System.Int32,global::System.Int32>("Int") ?? throw new global::System.ArgumentException("No serializer for type `Int` found.");
            _stringParser = serializerResolver.GetLeafValueParser<global::System.String,global::System.String>("String") ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemDetailsResult> ResultDataFactory { get; }

        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(JsonElement obj)
        {
            // The result info is always built. It wraps null when the reply carries no product, so
            // callers must check before reading the details.
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.GetLibraryItemDetailsResultInfo(Deserialize_IGetLibraryItemDetails_GetProductById(obj.GetPropertyOrNull("getProductById")));
        }

        private global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData Deserialize_IGetLibraryItemDetails_GetProductById(IStrawberryShakeJsonElement? obj)
        {
            // Missing and JSON-null products both return null. Only the product itself is
            // optional, and its fields are not.
            if ((obj is null))
            {
                return default;
            }
            global::System.String __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }
            // GetProperty throws KeyNotFoundException if a present product lacks __typename.
            __typename=obj.Value.GetProperty("__typename").GetString();
            switch (__typename)
            {
                case "Product":
                    {
                        string typeName = __typename;

                        // Arguments are positional, so the flag, rating, developers and publishers
                        // must stay in the fourth to seventh slots. The other slots keep their
                        // default values. For
                        // {"__typename":"Product","isPreorder":true,"userRating":4,"developer":[{"__typename":"Company","name":"A"}],"publisher":[]}
                        // the record gets true, 4, a one-item developer list holding A, and an
                        // empty publisher list.
                        return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData(
                        typeName
                        , default
                        , default
                        , this.Deserialize_NonNullableBoolean(obj.GetPropertyOrNull("isPreorder"))
                        , this.Deserialize_NonNullableInt32(obj.GetPropertyOrNull("userRating"))
                        , this.Deserialize_NonNullableIGetLibraryItemDetails_GetProductById_DeveloperNonNullableArray(obj.GetPropertyOrNull("developer"))
                        , this.Deserialize_NonNullableIGetLibraryItemDetails_GetProductById_PublisherNonNullableArray(obj.GetPropertyOrNull("publisher"))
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
                        // A type name other than Product, including null, throws
                        // NotSupportedException instead of returning a partly read record.
                        throw new NotSupportedException();
            }
        }

        /// <summary>
        /// isPreorder is required: a missing or null value throws ArgumentNullException and the
        /// whole product is lost.
        /// </summary>
        private global::System.Boolean Deserialize_NonNullableBoolean(IStrawberryShakeJsonElement? obj)
        {
            if ((obj is null))
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            // GetBoolean throws InvalidOperationException unless the JSON value is true or false,
            // so a quoted "true" or a 1 is refused.
            return _booleanParser.Parse(obj.Value.GetBoolean())!;
        }

        /// <summary>
        /// userRating is required in the same way as isPreorder.
        /// </summary>
        private global::System.Int32 Deserialize_NonNullableInt32(IStrawberryShakeJsonElement? obj)
        {
            if ((obj is null))
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            // GetInt32 throws FormatException when the number does not fit in a 32-bit integer or
            // has a fraction. A rating of 4.5 or 3000000000 therefore fails, while 4 passes
            // through to the Int parser.
            return _intParser.Parse(obj.Value.GetInt32())!;
        }

        /// <summary>
        /// The developer array itself must be present and not null. An empty array is accepted and
        /// gives an empty list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.CompanyData> Deserialize_NonNullableIGetLibraryItemDetails_GetProductById_DeveloperNonNullableArray(IStrawberryShakeJsonElement? obj)
        {
            if ((obj is null))
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            var responseData = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.State.CompanyData>();
            // EnumerateArray throws InvalidOperationException when the value is not a JSON array,
            // for example a single object given in place of a one-item list. Elements keep their
            // JSON order in the list.
            foreach (global::System.Text.Json.JsonElement item in obj.Value.EnumerateArray())
            {
                // Each element goes through the checks of the method below, so one null element or
                // one element with an unknown type name aborts the whole list.
                responseData.Add(Deserialize_NonNullableIGetLibraryItemDetails_GetProductById_Developer(item));
            }

            return responseData;
        }

        /// <summary>
        /// Array elements are never C# null here. This check matters only when the method is called
        /// elsewhere, and JSON-null elements are caught by the next check.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.CompanyData Deserialize_NonNullableIGetLibraryItemDetails_GetProductById_Developer(IStrawberryShakeJsonElement? obj)
        {
            if ((obj is null))
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            __typename=obj.Value.GetProperty("__typename").GetString();
            switch (__typename)
            {
                case "Company":
                    {
                        string typeName = __typename;

                        // The company name is required, and a company without one throws
                        // ArgumentNullException through Deserialize_NonNullableString.
                        return new global::Pelmerel.Connect.Service.Application.GraphQL.State.CompanyData(
                        typeName
                        , this.Deserialize_NonNullableString(obj.GetPropertyOrNull("name"))
                        );
                    }

                default:
                        // Only Company is accepted for a developer entry.
                        throw new NotSupportedException();
            }
        }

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
            // Shared by the developer and publisher readers. GetString throws
            // InvalidOperationException for a non-string name before the String parser runs.
            return _stringParser.Parse(obj.Value.GetString())!;
        }

        /// <summary>
        /// Works like the developer list. A missing or null publisher field throws, while an empty
        /// array gives an empty list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.CompanyData> Deserialize_NonNullableIGetLibraryItemDetails_GetProductById_PublisherNonNullableArray(IStrawberryShakeJsonElement? obj)
        {
            if ((obj is null))
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            var responseData = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.State.CompanyData>();
            foreach (global::System.Text.Json.JsonElement item in obj.Value.EnumerateArray())
            {
                // Each publisher element is fully checked, so one bad entry makes the whole
                // product fail.
                responseData.Add(Deserialize_NonNullableIGetLibraryItemDetails_GetProductById_Publisher(item));
            }

            return responseData;
        }

        /// <summary>
        /// Repeats the developer element rules. The result is the same CompanyData type, so
        /// developer and publisher entries can only be told apart by which list holds them.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.CompanyData Deserialize_NonNullableIGetLibraryItemDetails_GetProductById_Publisher(IStrawberryShakeJsonElement? obj)
        {
            if ((obj is null))
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            __typename=obj.Value.GetProperty("__typename").GetString();
            switch (__typename)
            {
                case "Company":
                    {
                        string typeName = __typename;

                        return new global::Pelmerel.Connect.Service.Application.GraphQL.State.CompanyData(
                        typeName
                        , this.Deserialize_NonNullableString(obj.GetPropertyOrNull("name"))
                        );
                    }

                default:
                        // A publisher entry whose type name is not Company, or is null, throws
                        // NotSupportedException.
                        throw new NotSupportedException();
            }
        }
    }
}
