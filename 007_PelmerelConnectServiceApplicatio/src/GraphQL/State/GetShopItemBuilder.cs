/*
 * Turns the data object of a single product lookup into a tree of typed records. BuildData is the
 * only entry point. It hands the getProductById element to a chain of private Deserialize_ methods
 * that recurse down the JSON, and each one reads the object's __typename to choose which record to
 * build. Scalars go through leaf parsers that the constructor resolves once and every method
 * shares. Values read through the NonNullable helpers throw when null or absent, and optional ones
 * become null. An unknown __typename throws NotSupportedException, so one bad node fails the whole
 * result instead of yielding a partial product.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;

namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    /// <summary>
    /// Holds no per-response state, only the parsers set in the constructor. One instance can
    /// therefore build results for successive responses, and each BuildData call walks its own
    /// JsonElement from the top.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class GetShopItemBuilder
        : global::StrawberryShake.OperationResultBuilder<IGetShopItemResult>
    {
        /// <summary>
        /// The HttpMethod parser converts the method string of every API call action, including
        /// follow-up calls nested under onSuccess.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, HttpMethod> _httpMethodParser;
        /// <summary>
        /// Used only when reading the unit of a Duration object, for subscription and trial options
        /// alike.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, DurationUnit> _durationUnitParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _iDParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _stringParser;
        /// <summary>
        /// Every required uri passes through this parser: image uris and the uri of open, navigate
        /// and API call actions.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.Uri> _uRLParser;
        /// <summary>
        /// Int values reach this parser already read as Int32 by GetInt32, so range problems
        /// surface in System.Text.Json before the parser sees them.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.Int32, global::System.Int32> _intParser;
        /// <summary>
        /// Float values are read with GetDouble first, so this parser receives a double, never JSON
        /// text.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.Double, global::System.Double> _floatParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.Boolean, global::System.Boolean> _booleanParser;
        /// <summary>
        /// DateTime values travel as JSON strings, hence the String serialized type; the parser
        /// produces the DateTimeOffset stored as firstRating.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.DateTimeOffset> _dateTimeParser;

        /// <summary>
        /// Resolves every leaf parser up front, so a missing scalar registration surfaces when the
        /// builder is created rather than partway through reading a response.
        /// </summary>
        public GetShopItemBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItemResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // The factory is checked before any parser lookup. A null factory therefore throws
            // ArgumentNullException even if parser registrations are also missing.
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            // Each lookup uses the scalar's name as registered with the resolver. A null result
            // throws ArgumentException naming that scalar, and only the first failing lookup in
            // this sequence is reported.
            _httpMethodParser = serializerResolver.GetLeafValueParser<global::System.String, HttpMethod>("HttpMethod") ?? throw new global::System.ArgumentException("No serializer for type `HttpMethod` found.");
            _durationUnitParser = serializerResolver.GetLeafValueParser<global::System.String, DurationUnit>("DurationUnit") ?? throw new global::System.ArgumentException("No serializer for type `DurationUnit` found.");
            _iDParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("ID") ?? throw new global::System.ArgumentException("No serializer for type `ID` found.");
            _stringParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("String") ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
            _uRLParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.Uri>("URL") ?? throw new global::System.ArgumentException("No serializer for type `URL` found.");
            _intParser = serializerResolver.GetLeafValueParser<global::System.Int32, global::System.Int32>("Int") ?? throw new global::System.ArgumentException("No serializer for type `Int` found.");
            _floatParser = serializerResolver.GetLeafValueParser<global::System.Double, global::System.Double>("Float") ?? throw new global::System.ArgumentException("No serializer for type `Float` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<global::System.Boolean, global::System.Boolean>("Boolean") ?? throw new global::System.ArgumentException("No serializer for type `Boolean` found.");
            // DateTime is resolved last; if it alone is unregistered, every other field is already
            // assigned when the constructor throws, but the instance is never returned.
            _dateTimeParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.DateTimeOffset>("DateTime") ?? throw new global::System.ArgumentException("No serializer for type `DateTime` found.");
        }

        /// <summary>
        /// The base OperationResultBuilder reads this factory; BuildData itself never touches it.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItemResult> ResultDataFactory { get; }

        /// <summary>
        /// Receives the response's data object and reads only its getProductById property. Any
        /// exception thrown further down, such as ArgumentNullException, NotSupportedException or a
        /// JSON access error, propagates out of this call unchanged.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            // GetPropertyOrNull gives null when the property is absent, and the root reader also
            // maps a JSON null to null. Either way the info object is still created, carrying a
            // null product.
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.GetShopItemResultInfo(Deserialize_IGetShopItem_GetProductById(obj.GetPropertyOrNull("getProductById")));
        }

        /// <summary>
        /// Root product reader. It tolerates a missing or null element by returning null, unlike
        /// the nested product reader, but once an object is present it must be typed Product.
        /// </summary>
        private ProductData? Deserialize_IGetShopItem_GetProductById(global::System.Text.Json.JsonElement? obj)
        {
            // Both the absent case and the JSON null case must be handled because a JsonElement?
            // can be null while a present element can still hold a null value.
            if (obj == null)
            {
                return null;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            // __typename is read with GetProperty, so an object without it throws
            // KeyNotFoundException. A non-string value makes GetString throw
            // InvalidOperationException, and a JSON null there yields a null typename.
            global::System.String? typename = obj.Value.ValueKind == JsonValueKind.Null ? null : obj.Value.GetProperty("__typename").GetString();

            // The comparison is ordinal and case-sensitive, so a typename of product does not
            // match. The ?. with == true treats a null typename as no match, which falls through
            // to NotSupportedException.
            if (typename?.Equals("Product", global::System.StringComparison.Ordinal) == true)
            {
                // Fields are read in this order. When several required fields are missing, the
                // exception comes from the first one read, here id, and nothing about later fields
                // is reported.
                global::System.String? __id = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"));

                global::System.String? __name = Deserialize_NonNullableString(obj.GetPropertyOrNull("name"));

                global::System.String? __eula = Deserialize_NonNullableString(obj.GetPropertyOrNull("eula"));

                // claim is the only optional string on the product. Null or absent gives null
                // instead of throwing; a present value must still be a JSON string.
                global::System.String? __claim = Deserialize_String(obj.GetPropertyOrNull("claim"));

                // publisher is a required list. An empty JSON array gives an empty list, while
                // null or absent throws ArgumentNullException.
                global::System.Collections.Generic.IReadOnlyList<CompanyData>? __publisher = Deserialize_NonNullableIGetShopItem_GetProductById_PublisherNonNullableArray(obj.GetPropertyOrNull("publisher"));

                // icon and heroBackground are optional and become null when missing. A present
                // image object must still be typed Image and carry a uri.
                ImageData? __icon = Deserialize_IGetShopItem_GetProductById_Icon(obj.GetPropertyOrNull("icon"));

                ImageData? __heroBackground = Deserialize_IGetShopItem_GetProductById_HeroBackground(obj.GetPropertyOrNull("heroBackground"));

                // ratings is required. Its reader throws on null rather than returning null, so a
                // product without a ratings object cannot be built.
                RatingData? __ratings = Deserialize_NonNullableIGetShopItem_GetProductById_Ratings(obj.GetPropertyOrNull("ratings"));

                // information and acquireOptions are polymorphic lists. Each element is dispatched
                // on its own __typename, so a single unrecognised entry fails the whole product.
                global::System.Collections.Generic.IReadOnlyList<IInformationData>? __information = Deserialize_NonNullableIInformationDataNonNullableArray(obj.GetPropertyOrNull("information"));

                global::System.Collections.Generic.IReadOnlyList<IAcquireOptionData>? __acquireOptions = Deserialize_NonNullableIAcquireOptionDataNonNullableArray(obj.GetPropertyOrNull("acquireOptions"));

                // ProductData takes twenty-five positional arguments and shares its constructor
                // with the nested similar-product reader. This call fills typename, publisher, id,
                // name, heroBackground, icon, claim, acquireOptions, eula, ratings and
                // information, and passes null for the rest. Inserting or removing an argument
                // shifts every later value into the wrong slot, so edits must follow the
                // constructor's parameter order.
                return new ProductData(
                    typename,
                    null,
                    null,
                    null,
                    null,
                    null,
                    __publisher,
                    __id,
                    __name,
                    __heroBackground,
                    null,
                    __icon,
                    null,
                    null,
                    null,
                    __claim,
                    __acquireOptions,
                    null,
                    null,
                    null,
                    null,
                    null,
                    __eula,
                    __ratings,
                    __information);
            }

            // Reached for any present object whose typename is not exactly Product, including one
            // whose __typename is JSON null.
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Reads a required string-valued scalar. An absent property and a JSON null both throw
        /// ArgumentNullException with no parameter name, which aborts the whole build. The return
        /// type is nullable only by signature, because the checks here never let a null element
        /// through.
        /// </summary>
        private global::System.String? Deserialize_NonNullableString(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // GetString throws InvalidOperationException when the element is a number, boolean,
            // object or array. A numeric id such as 42 therefore fails here instead of being
            // converted to "42".
            return _iDParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Optional counterpart of Deserialize_NonNullableString. Absent or null yields null, and
        /// only a present string reaches the parser.
        /// </summary>
        private global::System.String? Deserialize_String(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            // A present value still has to be a JSON string; GetString throws on any other kind,
            // so an optional field cannot be skipped by sending a wrong type.
            return _stringParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Builds the publisher list element by element. The order follows the JSON array, and
        /// duplicate companies are kept as separate entries.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<CompanyData>? Deserialize_NonNullableIGetShopItem_GetProductById_PublisherNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // The list starts empty, so [] in the response yields an empty, non-null list.
            System.Collections.Generic.List<CompanyData>? nonNullableListContent__publisher = [];
            // EnumerateArray throws InvalidOperationException when the value is not an array, for
            // example a single publisher object sent without brackets.
            foreach (global::System.Text.Json.JsonElement elm_publisher in obj.Value.EnumerateArray())
            {
                nonNullableListContent__publisher.Add(Deserialize_NonNullableIGetShopItem_GetProductById_Publisher(elm_publisher));
            }
            return nonNullableListContent__publisher;
        }

        /// <summary>
        /// Each publisher entry must be a non-null object typed Company. Only its name is kept, and
        /// a null entry inside the array throws.
        /// </summary>
        private CompanyData Deserialize_NonNullableIGetShopItem_GetProductById_Publisher(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // A present element here is never JSON null, because the check above already threw, so
            // the typename comes straight from the __typename property.
            global::System.String? typename = obj.Value.ValueKind == JsonValueKind.Null ? null : obj.Value.GetProperty("__typename").GetString();

            if (typename?.Equals("Company", global::System.StringComparison.Ordinal) == true)
            {
                global::System.String? __name = Deserialize_NonNullableString(obj.GetPropertyOrNull("name"));

                return new CompanyData(
                    typename,
                    __name);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Icon reader: the object is optional, its typename must be Image and its uri is required.
        /// The hero background and poster readers follow exactly the same rules.
        /// </summary>
        private ImageData? Deserialize_IGetShopItem_GetProductById_Icon(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            global::System.String? typename = obj.Value.ValueKind == JsonValueKind.Null ? null : obj.Value.GetProperty("__typename").GetString();

            // An image object typed anything other than Image throws NotSupportedException instead
            // of being skipped, even though a missing icon is accepted.
            if (typename?.Equals("Image", global::System.StringComparison.Ordinal) == true)
            {
                global::System.Uri? __uri = Deserialize_NonNullableUri(obj.GetPropertyOrNull("uri"));

                return new ImageData(
                    typename,
                    __uri);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Reads a required URL scalar. Null or absent throws ArgumentNullException, so every image
        /// and every uri-bearing action must carry a uri.
        /// </summary>
        private global::System.Uri? Deserialize_NonNullableUri(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // The raw string goes straight to the URL parser, which decides whether relative or
            // malformed values are accepted; this method adds no check of its own.
            return _uRLParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Same rules as the icon reader. A hero background that is present but lacks a uri fails
        /// the whole product, not just the banner.
        /// </summary>
        private ImageData? Deserialize_IGetShopItem_GetProductById_HeroBackground(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            global::System.String? typename = obj.Value.ValueKind == JsonValueKind.Null ? null : obj.Value.GetProperty("__typename").GetString();

            if (typename?.Equals("Image", global::System.StringComparison.Ordinal) == true)
            {
                global::System.Uri? __uri = Deserialize_NonNullableUri(obj.GetPropertyOrNull("uri"));

                return new ImageData(
                    typename,
                    __uri);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Ratings reader. The object itself and amount, average, grouped and shouldDisplay are
        /// required, while firstRating may be missing.
        /// </summary>
        private RatingData Deserialize_NonNullableIGetShopItem_GetProductById_Ratings(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.String? typename = obj.Value.ValueKind == JsonValueKind.Null ? null : obj.Value.GetProperty("__typename").GetString();

            if (typename?.Equals("Rating", global::System.StringComparison.Ordinal) == true)
            {
                // amount and average arrive as separate numbers. No code here relates them to each
                // other or to the grouped counts, so amount need not equal the sum of the group
                // amounts.
                global::System.Int32? __amount = Deserialize_NonNullableInt32(obj.GetPropertyOrNull("amount"));

                global::System.Double? __average = Deserialize_NonNullableDouble(obj.GetPropertyOrNull("average"));

                global::System.Collections.Generic.IReadOnlyList<GroupedRatingData>? __grouped = Deserialize_NonNullableIGetShopItem_GetProductById_Ratings_GroupedNonNullableArray(obj.GetPropertyOrNull("grouped"));

                // shouldDisplay is required; a missing flag throws rather than defaulting to
                // false.
                global::System.Boolean? __shouldDisplay = Deserialize_NonNullableBoolean(obj.GetPropertyOrNull("shouldDisplay"));

                // firstRating is optional. Null or absent gives null, and a present value must be
                // a date-time string for the DateTime parser.
                global::System.DateTimeOffset? __firstRating = Deserialize_DateTimeOffset(obj.GetPropertyOrNull("firstRating"));

                // RatingData receives its arguments in read order: typename, amount, average,
                // grouped, shouldDisplay, firstRating.
                return new RatingData(
                    typename,
                    __amount,
                    __average,
                    __grouped,
                    __shouldDisplay,
                    __firstRating);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Reads a required Int. GetInt32 throws InvalidOperationException for a non-number, and
        /// FormatException for a number that does not fit Int32 or has a fraction, such as
        /// 3000000000 or 4.5.
        /// </summary>
        private global::System.Int32? Deserialize_NonNullableInt32(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _intParser.Parse(obj.Value.GetInt32());
        }

        /// <summary>
        /// Reads a required Float. GetDouble also accepts integer literals, so an average written
        /// as 4 parses as 4.0.
        /// </summary>
        private global::System.Double? Deserialize_NonNullableDouble(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // A number too large for a double makes GetDouble throw FormatException before the
            // parser is reached.
            return _floatParser.Parse(obj.Value.GetDouble());
        }

        /// <summary>
        /// Grouped ratings keep the JSON order. Nothing here sorts them by value or removes
        /// duplicates, so two entries with value 5 both survive.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<GroupedRatingData>? Deserialize_NonNullableIGetShopItem_GetProductById_Ratings_GroupedNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            System.Collections.Generic.List<GroupedRatingData>? nonNullableListContent__grouped = [];
            foreach (global::System.Text.Json.JsonElement elm_grouped in obj.Value.EnumerateArray())
            {
                nonNullableListContent__grouped.Add(Deserialize_NonNullableIGetShopItem_GetProductById_Ratings_Grouped(elm_grouped));
            }
            return nonNullableListContent__grouped;
        }

        /// <summary>
        /// Each group must be a GroupedRating object with required value and amount. For example,
        /// value 5 with amount 120 becomes GroupedRatingData(typename, 5, 120).
        /// </summary>
        private GroupedRatingData Deserialize_NonNullableIGetShopItem_GetProductById_Ratings_Grouped(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.String? typename = obj.Value.ValueKind == JsonValueKind.Null ? null : obj.Value.GetProperty("__typename").GetString();

            if (typename?.Equals("GroupedRating", global::System.StringComparison.Ordinal) == true)
            {
                // value and amount are both read as Int32, with no range check; a value of 0 or -1
                // is accepted unchanged.
                global::System.Int32? __value = Deserialize_NonNullableInt32(obj.GetPropertyOrNull("value"));

                global::System.Int32? __amount = Deserialize_NonNullableInt32(obj.GetPropertyOrNull("amount"));

                return new GroupedRatingData(
                    typename,
                    __value,
                    __amount);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Reads a required Boolean. GetBoolean throws InvalidOperationException for anything but
        /// true or false, so the string "true" or the number 1 is rejected.
        /// </summary>
        private global::System.Boolean? Deserialize_NonNullableBoolean(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _booleanParser.Parse(obj.Value.GetBoolean());
        }

        /// <summary>
        /// Optional date-time reader. Within this builder only firstRating uses it.
        /// </summary>
        private global::System.DateTimeOffset? Deserialize_DateTimeOffset(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            // The date-time arrives as a JSON string, and its format is judged by the DateTime
            // parser alone.
            return _dateTimeParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Information block list. Each element may be a different concrete type behind
        /// IInformationData, and the list keeps the server's order.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<IInformationData>? Deserialize_NonNullableIInformationDataNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            System.Collections.Generic.List<IInformationData>? nonNullableListContent__information = [];
            foreach (global::System.Text.Json.JsonElement elm_information in obj.Value.EnumerateArray())
            {
                nonNullableListContent__information.Add(Deserialize_NonNullableIInformationData(elm_information));
            }
            return nonNullableListContent__information;
        }

        /// <summary>
        /// Dispatches on __typename across four information kinds: ProductMedia, ProductText,
        /// ProductRequirements and SimilarProducts. Any other typename throws
        /// NotSupportedException.
        /// </summary>
        private IInformationData Deserialize_NonNullableIInformationData(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.String? typename = obj.Value.ValueKind == JsonValueKind.Null ? null : obj.Value.GetProperty("__typename").GetString();

            // A media block pairs a required name with a required list of media items; an empty
            // items array gives an empty list.
            if (typename?.Equals("ProductMedia", global::System.StringComparison.Ordinal) == true)
            {
                global::System.String? __name = Deserialize_NonNullableString(obj.GetPropertyOrNull("name"));

                global::System.Collections.Generic.IReadOnlyList<ProductMediaItemData>? __items = Deserialize_NonNullableIGetShopItem_GetProductById_Information_ItemsNonNullableArray(obj.GetPropertyOrNull("items"));

                return new ProductMediaData(
                    typename,
                    __name,
                    __items);
            }

            // A text block carries a required name and required content, both read as plain
            // strings.
            if (typename?.Equals("ProductText", global::System.StringComparison.Ordinal) == true)
            {
                global::System.String? __name = Deserialize_NonNullableString(obj.GetPropertyOrNull("name"));

                global::System.String? __content = Deserialize_NonNullableString(obj.GetPropertyOrNull("content"));

                return new ProductTextData(
                    typename,
                    __name,
                    __content);
            }

            // ProductRequirements keeps nothing but its typename, and any other properties on that
            // object are ignored.
            if (typename?.Equals("ProductRequirements", global::System.StringComparison.Ordinal) == true)
            {
                return new ProductRequirementsData(
                    typename);
            }

            // Similar products carry a name, a slug and a list of reduced products. That list is
            // read by the nested product reader, not by the root one.
            if (typename?.Equals("SimilarProducts", global::System.StringComparison.Ordinal) == true)
            {
                global::System.String? __name = Deserialize_NonNullableString(obj.GetPropertyOrNull("name"));

                global::System.String? __slug = Deserialize_NonNullableString(obj.GetPropertyOrNull("slug"));

                global::System.Collections.Generic.IReadOnlyList<ProductData>? __products = Deserialize_NonNullableIGetShopItem_GetProductById_Information_ProductsNonNullableArray(obj.GetPropertyOrNull("products"));

                return new SimilarProductsData(
                    typename,
                    __name,
                    __slug,
                    __products);
            }

            // Unknown information kinds are not skipped. The throw propagates through the list
            // reader and aborts the build.
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Media item list for one ProductMedia block. A null or non-array items value throws.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<ProductMediaItemData>? Deserialize_NonNullableIGetShopItem_GetProductById_Information_ItemsNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            System.Collections.Generic.List<ProductMediaItemData>? nonNullableListContent__items = [];
            foreach (global::System.Text.Json.JsonElement elm_items in obj.Value.EnumerateArray())
            {
                nonNullableListContent__items.Add(Deserialize_NonNullableIGetShopItem_GetProductById_Information_Items(elm_items));
            }
            return nonNullableListContent__items;
        }

        /// <summary>
        /// Every media item needs media, thumbnail and type. All three are kept as plain strings;
        /// type is not converted to an enum.
        /// </summary>
        private ProductMediaItemData Deserialize_NonNullableIGetShopItem_GetProductById_Information_Items(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.String? typename = obj.Value.ValueKind == JsonValueKind.Null ? null : obj.Value.GetProperty("__typename").GetString();

            // Items typed anything other than ProductMediaItem throw, so a block cannot mix in
            // other kinds of entries.
            if (typename?.Equals("ProductMediaItem", global::System.StringComparison.Ordinal) == true)
            {
                global::System.String? __media = Deserialize_NonNullableString(obj.GetPropertyOrNull("media"));

                global::System.String? __thumbnail = Deserialize_NonNullableString(obj.GetPropertyOrNull("thumbnail"));

                global::System.String? __type = Deserialize_NonNullableString(obj.GetPropertyOrNull("type"));

                return new ProductMediaItemData(
                    typename,
                    __media,
                    __thumbnail,
                    __type);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// List of similar products. An empty array gives an empty list, and a null entry in it
        /// throws.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<ProductData>? Deserialize_NonNullableIGetShopItem_GetProductById_Information_ProductsNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            System.Collections.Generic.List<ProductData>? nonNullableListContent__products = [];
            foreach (global::System.Text.Json.JsonElement elm_products in obj.Value.EnumerateArray())
            {
                nonNullableListContent__products.Add(Deserialize_NonNullableIGetShopItem_GetProductById_Information_Products(elm_products));
            }
            return nonNullableListContent__products;
        }

        /// <summary>
        /// Nested product reader. Unlike the root reader, a null element throws, and it reads only
        /// id, name and an optional poster.
        /// </summary>
        private ProductData Deserialize_NonNullableIGetShopItem_GetProductById_Information_Products(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.String? typename = obj.Value.ValueKind == JsonValueKind.Null ? null : obj.Value.GetProperty("__typename").GetString();

            if (typename?.Equals("Product", global::System.StringComparison.Ordinal) == true)
            {
                global::System.String? __id = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"));

                global::System.String? __name = Deserialize_NonNullableString(obj.GetPropertyOrNull("name"));

                ImageData? __poster = Deserialize_IGetShopItem_GetProductById_Information_Products_Poster(obj.GetPropertyOrNull("poster"));

                // Same twenty-five-slot ProductData constructor as the root. Here only typename,
                // poster, id and name are set, and the slots the root uses for publisher,
                // acquireOptions, ratings and information are null, so a similar product carries
                // none of them.
                return new ProductData(
                    typename,
                    __poster,
                    null,
                    null,
                    null,
                    null,
                    null,
                    __id,
                    __name,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Poster is optional: missing or null gives null, while a present poster needs an Image
        /// typename and a uri.
        /// </summary>
        private ImageData? Deserialize_IGetShopItem_GetProductById_Information_Products_Poster(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            global::System.String? typename = obj.Value.ValueKind == JsonValueKind.Null ? null : obj.Value.GetProperty("__typename").GetString();

            if (typename?.Equals("Image", global::System.StringComparison.Ordinal) == true)
            {
                global::System.Uri? __uri = Deserialize_NonNullableUri(obj.GetPropertyOrNull("uri"));

                return new ImageData(
                    typename,
                    __uri);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Acquire option list, kept in response order. Each element goes through the twelve-way
        /// dispatch below.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<IAcquireOptionData>? Deserialize_NonNullableIAcquireOptionDataNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            System.Collections.Generic.List<IAcquireOptionData>? nonNullableListContent__acquireOptions = [];
            foreach (global::System.Text.Json.JsonElement elm_acquireOptions in obj.Value.EnumerateArray())
            {
                nonNullableListContent__acquireOptions.Add(Deserialize_NonNullableIAcquireOptionData(elm_acquireOptions));
            }
            return nonNullableListContent__acquireOptions;
        }

        /// <summary>
        /// Dispatches across twelve acquire option typenames. Price, originalPrice and discount
        /// each go through one shared reader regardless of option type, and every branch except
        /// SelectPurchaseOption requires a non-null actions list.
        /// </summary>
        private IAcquireOptionData Deserialize_NonNullableIAcquireOptionData(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.String? typename = obj.Value.ValueKind == JsonValueKind.Null ? null : obj.Value.GetProperty("__typename").GetString();

            // Discounted subscription options read price, originalPrice, discount and duration,
            // and all of them are required.
            if (typename?.Equals("AnnualSubscriptionDiscountPurchaseOption", global::System.StringComparison.Ordinal) == true)
            {
                global::System.Collections.Generic.IReadOnlyList<IAcquireActionData>? __actions = Deserialize_NonNullableIAcquireActionDataNonNullableArray(obj.GetPropertyOrNull("actions"));

                MoneyData? __price = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(obj.GetPropertyOrNull("price"));

                MoneyData? __originalPrice = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(obj.GetPropertyOrNull("originalPrice"));

                DiscountData? __discount = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(obj.GetPropertyOrNull("discount"));

                DurationData? __duration = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(obj.GetPropertyOrNull("duration"));

                // The constructor takes duration before originalPrice, unlike the read order
                // above; keep that argument order when editing.
                return new AnnualSubscriptionDiscountPurchaseOptionData(
                    typename,
                    __actions,
                    __price,
                    __duration,
                    __originalPrice,
                    __discount);
            }

            // A plain annual subscription has price and duration but no originalPrice or discount,
            // and those properties are not read even if present.
            if (typename?.Equals("AnnualSubscriptionPurchaseOption", global::System.StringComparison.Ordinal) == true)
            {
                global::System.Collections.Generic.IReadOnlyList<IAcquireActionData>? __actions = Deserialize_NonNullableIAcquireActionDataNonNullableArray(obj.GetPropertyOrNull("actions"));

                MoneyData? __price = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(obj.GetPropertyOrNull("price"));

                DurationData? __duration = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(obj.GetPropertyOrNull("duration"));

                return new AnnualSubscriptionPurchaseOptionData(
                    typename,
                    __actions,
                    __price,
                    __duration);
            }

            // Collection and free options carry only their actions; any price in the JSON is
            // ignored.
            if (typename?.Equals("CollectionAcquireOption", global::System.StringComparison.Ordinal) == true)
            {
                global::System.Collections.Generic.IReadOnlyList<IAcquireActionData>? __actions = Deserialize_NonNullableIAcquireActionDataNonNullableArray(obj.GetPropertyOrNull("actions"));

                return new CollectionAcquireOptionData(
                    typename,
                    __actions);
            }

            if (typename?.Equals("FreeAcquireOption", global::System.StringComparison.Ordinal) == true)
            {
                global::System.Collections.Generic.IReadOnlyList<IAcquireActionData>? __actions = Deserialize_NonNullableIAcquireActionDataNonNullableArray(obj.GetPropertyOrNull("actions"));

                return new FreeAcquireOptionData(
                    typename,
                    __actions);
            }

            // The full, pre-order and upgrade discount options share one shape: actions, price,
            // originalPrice and discount, with no duration and no text.
            if (typename?.Equals("FullDiscountPurchaseOption", global::System.StringComparison.Ordinal) == true)
            {
                global::System.Collections.Generic.IReadOnlyList<IAcquireActionData>? __actions = Deserialize_NonNullableIAcquireActionDataNonNullableArray(obj.GetPropertyOrNull("actions"));

                MoneyData? __price = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(obj.GetPropertyOrNull("price"));

                MoneyData? __originalPrice = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(obj.GetPropertyOrNull("originalPrice"));

                DiscountData? __discount = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(obj.GetPropertyOrNull("discount"));

                return new FullDiscountPurchaseOptionData(
                    typename,
                    __actions,
                    __price,
                    __originalPrice,
                    __discount);
            }

            if (typename?.Equals("MonthlySubscriptionDiscountPurchaseOption", global::System.StringComparison.Ordinal) == true)
            {
                global::System.Collections.Generic.IReadOnlyList<IAcquireActionData>? __actions = Deserialize_NonNullableIAcquireActionDataNonNullableArray(obj.GetPropertyOrNull("actions"));

                MoneyData? __price = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(obj.GetPropertyOrNull("price"));

                MoneyData? __originalPrice = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(obj.GetPropertyOrNull("originalPrice"));

                DiscountData? __discount = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(obj.GetPropertyOrNull("discount"));

                DurationData? __duration = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(obj.GetPropertyOrNull("duration"));

                return new MonthlySubscriptionDiscountPurchaseOptionData(
                    typename,
                    __actions,
                    __price,
                    __duration,
                    __originalPrice,
                    __discount);
            }

            if (typename?.Equals("MonthlySubscriptionPurchaseOption", global::System.StringComparison.Ordinal) == true)
            {
                global::System.Collections.Generic.IReadOnlyList<IAcquireActionData>? __actions = Deserialize_NonNullableIAcquireActionDataNonNullableArray(obj.GetPropertyOrNull("actions"));

                MoneyData? __price = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(obj.GetPropertyOrNull("price"));

                DurationData? __duration = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(obj.GetPropertyOrNull("duration"));

                return new MonthlySubscriptionPurchaseOptionData(
                    typename,
                    __actions,
                    __price,
                    __duration);
            }

            // Permanent discount options add a required text on top of the discount fields.
            if (typename?.Equals("PermanentDiscountPurchaseOption", global::System.StringComparison.Ordinal) == true)
            {
                global::System.Collections.Generic.IReadOnlyList<IAcquireActionData>? __actions = Deserialize_NonNullableIAcquireActionDataNonNullableArray(obj.GetPropertyOrNull("actions"));

                MoneyData? __price = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(obj.GetPropertyOrNull("price"));

                MoneyData? __originalPrice = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(obj.GetPropertyOrNull("originalPrice"));

                DiscountData? __discount = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(obj.GetPropertyOrNull("discount"));

                global::System.String? __text = Deserialize_NonNullableString(obj.GetPropertyOrNull("text"));

                return new PermanentDiscountPurchaseOptionData(
                    typename,
                    __actions,
                    __price,
                    __originalPrice,
                    __discount,
                    __text);
            }

            // Perpetual options have a price and a required text but no discount fields.
            if (typename?.Equals("PerpetualPurchaseOption", global::System.StringComparison.Ordinal) == true)
            {
                global::System.Collections.Generic.IReadOnlyList<IAcquireActionData>? __actions = Deserialize_NonNullableIAcquireActionDataNonNullableArray(obj.GetPropertyOrNull("actions"));

                MoneyData? __price = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(obj.GetPropertyOrNull("price"));

                global::System.String? __text = Deserialize_NonNullableString(obj.GetPropertyOrNull("text"));

                return new PerpetualPurchaseOptionData(
                    typename,
                    __actions,
                    __price,
                    __text);
            }

            if (typename?.Equals("PreOrderDiscountPurchaseOption", global::System.StringComparison.Ordinal) == true)
            {
                global::System.Collections.Generic.IReadOnlyList<IAcquireActionData>? __actions = Deserialize_NonNullableIAcquireActionDataNonNullableArray(obj.GetPropertyOrNull("actions"));

                MoneyData? __price = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(obj.GetPropertyOrNull("price"));

                MoneyData? __originalPrice = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(obj.GetPropertyOrNull("originalPrice"));

                DiscountData? __discount = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(obj.GetPropertyOrNull("discount"));

                return new PreOrderDiscountPurchaseOptionData(
                    typename,
                    __actions,
                    __price,
                    __originalPrice,
                    __discount);
            }

            // A select option nests further purchase options instead of carrying actions. Its list
            // is read by Deserialize_NonNullableIPurchaseOptionData, which accepts a narrower set
            // of typenames.
            if (typename?.Equals("SelectPurchaseOption", global::System.StringComparison.Ordinal) == true)
            {
                global::System.Collections.Generic.IReadOnlyList<IPurchaseOptionData>? __purchaseOptions = Deserialize_NonNullableIPurchaseOptionDataNonNullableArray(obj.GetPropertyOrNull("purchaseOptions"));

                return new SelectPurchaseOptionData(
                    typename,
                    __purchaseOptions);
            }

            // Trial options carry actions and a required duration but no price.
            if (typename?.Equals("TrialAcquireOption", global::System.StringComparison.Ordinal) == true)
            {
                global::System.Collections.Generic.IReadOnlyList<IAcquireActionData>? __actions = Deserialize_NonNullableIAcquireActionDataNonNullableArray(obj.GetPropertyOrNull("actions"));

                // Trial duration goes through its own reader, which applies the same rules as the
                // subscription duration reader.
                DurationData? __duration = Deserialize_NonNullableIGetHomeScreen_Home_Items_Products_AcquireOptions_Duration_1(obj.GetPropertyOrNull("duration"));

                return new TrialAcquireOptionData(
                    typename,
                    __actions,
                    __duration);
            }

            if (typename?.Equals("UpgradeDiscountPurchaseOption", global::System.StringComparison.Ordinal) == true)
            {
                global::System.Collections.Generic.IReadOnlyList<IAcquireActionData>? __actions = Deserialize_NonNullableIAcquireActionDataNonNullableArray(obj.GetPropertyOrNull("actions"));

                MoneyData? __price = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(obj.GetPropertyOrNull("price"));

                MoneyData? __originalPrice = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(obj.GetPropertyOrNull("originalPrice"));

                DiscountData? __discount = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(obj.GetPropertyOrNull("discount"));

                return new UpgradeDiscountPurchaseOptionData(
                    typename,
                    __actions,
                    __price,
                    __originalPrice,
                    __discount);
            }

            // Any typename outside the twelve above, including a null one, throws and fails the
            // whole product.
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Action list for one option. The list may be empty, but null or absent throws.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<IAcquireActionData>? Deserialize_NonNullableIAcquireActionDataNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            System.Collections.Generic.List<IAcquireActionData>? nonNullableListContent__actions = [];
            foreach (global::System.Text.Json.JsonElement elm_actions in obj.Value.EnumerateArray())
            {
                nonNullableListContent__actions.Add(Deserialize_NonNullableIAcquireActionData(elm_actions));
            }
            return nonNullableListContent__actions;
        }

        /// <summary>
        /// Dispatches four action kinds. text is optional on each, and uri is required on all but
        /// SubscribeToNewsletterAction, which has none.
        /// </summary>
        private IAcquireActionData Deserialize_NonNullableIAcquireActionData(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.String? typename = obj.Value.ValueKind == JsonValueKind.Null ? null : obj.Value.GetProperty("__typename").GetString();

            // Open-uri and navigate actions have the same shape, text and uri, and differ only in
            // the record type built.
            if (typename?.Equals("OpenUriAction", global::System.StringComparison.Ordinal) == true)
            {
                global::System.String? __text = Deserialize_String(obj.GetPropertyOrNull("text"));

                global::System.Uri? __uri = Deserialize_NonNullableUri(obj.GetPropertyOrNull("uri"));

                return new OpenUriActionData(
                    typename,
                    __text,
                    __uri);
            }

            // An API call needs a uri and an HTTP method; payload and onSuccess are optional.
            if (typename?.Equals("ApiCallAction", global::System.StringComparison.Ordinal) == true)
            {
                global::System.String? __text = Deserialize_String(obj.GetPropertyOrNull("text"));

                global::System.Uri? __uri = Deserialize_NonNullableUri(obj.GetPropertyOrNull("uri"));

                HttpMethod? __method = Deserialize_NonNullableHttpMethod(obj.GetPropertyOrNull("method"));

                ApiCallPayloadData? __payload = Deserialize_IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload(obj.GetPropertyOrNull("payload"));

                // onSuccess is read by a reader that calls itself. A chain such as call A, whose
                // onSuccess is call B, whose onSuccess is a navigate, becomes three linked
                // records, and the depth is bounded only by how deeply the JSON nests.
                IApiCallOnSuccessActionData? __onSuccess = Deserialize_IApiCallOnSuccessActionData(obj.GetPropertyOrNull("onSuccess"));

                return new ApiCallActionData(
                    typename,
                    __text,
                    __uri,
                    __method,
                    __payload,
                    __onSuccess);
            }

            if (typename?.Equals("NavigateAction", global::System.StringComparison.Ordinal) == true)
            {
                global::System.String? __text = Deserialize_String(obj.GetPropertyOrNull("text"));

                global::System.Uri? __uri = Deserialize_NonNullableUri(obj.GetPropertyOrNull("uri"));

                return new NavigateActionData(
                    typename,
                    __text,
                    __uri);
            }

            // Newsletter sign-up requires optInText and productId, and its onSuccess reader
            // accepts only an ApiCallAction.
            if (typename?.Equals("SubscribeToNewsletterAction", global::System.StringComparison.Ordinal) == true)
            {
                global::System.String? __text = Deserialize_String(obj.GetPropertyOrNull("text"));

                global::System.String? __optInText = Deserialize_NonNullableString(obj.GetPropertyOrNull("optInText"));

                global::System.String? __productId = Deserialize_NonNullableString(obj.GetPropertyOrNull("productId"));

                ISubscribeToNewsletterOnSuccessActionData? __onSuccess = Deserialize_IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1(obj.GetPropertyOrNull("onSuccess"));

                return new SubscribeToNewsletterActionData(
                    typename,
                    __text,
                    __optInText,
                    __productId,
                    __onSuccess);
            }

            // An unknown action type throws, failing the option, the product and the result
            // together.
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Reads the required HTTP method string through the HttpMethod leaf parser. Which
        /// spellings are accepted is decided by that parser.
        /// </summary>
        private HttpMethod? Deserialize_NonNullableHttpMethod(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _httpMethodParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Payload of a top-level API call. It is optional, but when present it needs an
        /// ApiCallPayload typename, a contentType and data.
        /// </summary>
        private ApiCallPayloadData? Deserialize_IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            global::System.String? typename = obj.Value.ValueKind == JsonValueKind.Null ? null : obj.Value.GetProperty("__typename").GetString();

            if (typename?.Equals("ApiCallPayload", global::System.StringComparison.Ordinal) == true)
            {
                global::System.String? __contentType = Deserialize_NonNullableString(obj.GetPropertyOrNull("contentType"));

                // data is kept as an opaque string; nothing here parses it according to
                // contentType.
                global::System.String? __data = Deserialize_NonNullableString(obj.GetPropertyOrNull("data"));

                return new ApiCallPayloadData(
                    typename,
                    __contentType,
                    __data);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Follow-up after an API call succeeds. It is either another ApiCallAction, which recurses
        /// through this same method for its own onSuccess, or a NavigateAction, which ends the
        /// chain. Null or absent returns null.
        /// </summary>
        private IApiCallOnSuccessActionData? Deserialize_IApiCallOnSuccessActionData(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            global::System.String? typename = obj.Value.ValueKind == JsonValueKind.Null ? null : obj.Value.GetProperty("__typename").GetString();

            if (typename?.Equals("ApiCallAction", global::System.StringComparison.Ordinal) == true)
            {
                global::System.String? __text = Deserialize_String(obj.GetPropertyOrNull("text"));

                global::System.Uri? __uri = Deserialize_NonNullableUri(obj.GetPropertyOrNull("uri"));

                HttpMethod? __method = Deserialize_NonNullableHttpMethod(obj.GetPropertyOrNull("method"));

                // The payload of a follow-up call uses the OnSuccess_Payload reader, whose rules
                // are identical to those of the top-level payload reader.
                ApiCallPayloadData? __payload = Deserialize_IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload(obj.GetPropertyOrNull("payload"));

                IApiCallOnSuccessActionData? __onSuccess = Deserialize_IApiCallOnSuccessActionData(obj.GetPropertyOrNull("onSuccess"));

                return new ApiCallActionData(
                    typename,
                    __text,
                    __uri,
                    __method,
                    __payload,
                    __onSuccess);
            }

            // A navigate follow-up has no onSuccess of its own, so reaching it stops the
            // recursion.
            if (typename?.Equals("NavigateAction", global::System.StringComparison.Ordinal) == true)
            {
                global::System.String? __text = Deserialize_String(obj.GetPropertyOrNull("text"));

                global::System.Uri? __uri = Deserialize_NonNullableUri(obj.GetPropertyOrNull("uri"));

                return new NavigateActionData(
                    typename,
                    __text,
                    __uri);
            }

            // Any other follow-up kind, including OpenUriAction, throws here even though that kind
            // is accepted as a top-level action.
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Same checks as the top-level payload reader: optional object, ApiCallPayload typename,
        /// required contentType and data.
        /// </summary>
        private ApiCallPayloadData? Deserialize_IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            global::System.String? typename = obj.Value.ValueKind == JsonValueKind.Null ? null : obj.Value.GetProperty("__typename").GetString();

            if (typename?.Equals("ApiCallPayload", global::System.StringComparison.Ordinal) == true)
            {
                global::System.String? __contentType = Deserialize_NonNullableString(obj.GetPropertyOrNull("contentType"));

                global::System.String? __data = Deserialize_NonNullableString(obj.GetPropertyOrNull("data"));

                return new ApiCallPayloadData(
                    typename,
                    __contentType,
                    __data);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Follow-up for a newsletter action. Only ApiCallAction is accepted, and a NavigateAction
        /// here throws, unlike the API call follow-up reader.
        /// </summary>
        private ISubscribeToNewsletterOnSuccessActionData? Deserialize_IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            global::System.String? typename = obj.Value.ValueKind == JsonValueKind.Null ? null : obj.Value.GetProperty("__typename").GetString();

            if (typename?.Equals("ApiCallAction", global::System.StringComparison.Ordinal) == true)
            {
                global::System.String? __text = Deserialize_String(obj.GetPropertyOrNull("text"));

                global::System.Uri? __uri = Deserialize_NonNullableUri(obj.GetPropertyOrNull("uri"));

                HttpMethod? __method = Deserialize_NonNullableHttpMethod(obj.GetPropertyOrNull("method"));

                // From here the chain continues through Deserialize_IApiCallOnSuccessActionData,
                // so later links may be navigate actions.
                ApiCallPayloadData? __payload = Deserialize_IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload(obj.GetPropertyOrNull("payload"));

                IApiCallOnSuccessActionData? __onSuccess = Deserialize_IApiCallOnSuccessActionData(obj.GetPropertyOrNull("onSuccess"));

                return new ApiCallActionData(
                    typename,
                    __text,
                    __uri,
                    __method,
                    __payload,
                    __onSuccess);
            }

            // Reached for every typename other than ApiCallAction, so a newsletter follow-up
            // cannot directly be a navigate.
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Money is reduced to its formatted string. No amount or currency is kept, so prices
        /// cannot be compared or summed from this data.
        /// </summary>
        private MoneyData? Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.String? typename = obj.Value.ValueKind == JsonValueKind.Null ? null : obj.Value.GetProperty("__typename").GetString();

            if (typename?.Equals("Money", global::System.StringComparison.Ordinal) == true)
            {
                global::System.String? __formatted = Deserialize_NonNullableString(obj.GetPropertyOrNull("formatted"));

                return new MoneyData(
                    typename,
                    __formatted);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Original price has the same shape as price: a Money object holding only a required
        /// formatted string.
        /// </summary>
        private MoneyData? Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.String? typename = obj.Value.ValueKind == JsonValueKind.Null ? null : obj.Value.GetProperty("__typename").GetString();

            if (typename?.Equals("Money", global::System.StringComparison.Ordinal) == true)
            {
                global::System.String? __formatted = Deserialize_NonNullableString(obj.GetPropertyOrNull("formatted"));

                return new MoneyData(
                    typename,
                    __formatted);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// A discount is also only a formatted string; any percentage or amount the server sends is
        /// not kept.
        /// </summary>
        private DiscountData? Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.String? typename = obj.Value.ValueKind == JsonValueKind.Null ? null : obj.Value.GetProperty("__typename").GetString();

            if (typename?.Equals("Discount", global::System.StringComparison.Ordinal) == true)
            {
                global::System.String? __formatted = Deserialize_NonNullableString(obj.GetPropertyOrNull("formatted"));

                return new DiscountData(
                    typename,
                    __formatted);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Duration pairs a unit with an integer value. A response with value 14 gives
        /// DurationData(typename, unit, 14), and the value is not range-checked, so 0 or a negative
        /// number passes.
        /// </summary>
        private DurationData? Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.String? typename = obj.Value.ValueKind == JsonValueKind.Null ? null : obj.Value.GetProperty("__typename").GetString();

            if (typename?.Equals("Duration", global::System.StringComparison.Ordinal) == true)
            {
                // The unit is read before the value, so a duration missing both reports the unit
                // first.
                DurationUnit? __unit = Deserialize_NonNullableDurationUnit(obj.GetPropertyOrNull("unit"));

                global::System.Int32? __value = Deserialize_NonNullableInt32(obj.GetPropertyOrNull("value"));

                return new DurationData(
                    typename,
                    __unit,
                    __value);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Reads the required unit string through the DurationUnit leaf parser, which decides which
        /// strings map to enum members.
        /// </summary>
        private DurationUnit? Deserialize_NonNullableDurationUnit(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _durationUnitParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Purchase option list inside a select option; an empty array gives an empty list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<IPurchaseOptionData>? Deserialize_NonNullableIPurchaseOptionDataNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            System.Collections.Generic.List<IPurchaseOptionData>? nonNullableListContent__purchaseOptions = [];
            foreach (global::System.Text.Json.JsonElement elm_purchaseOptions in obj.Value.EnumerateArray())
            {
                nonNullableListContent__purchaseOptions.Add(Deserialize_NonNullableIPurchaseOptionData(elm_purchaseOptions));
            }
            return nonNullableListContent__purchaseOptions;
        }

        /// <summary>
        /// Accepts nine priced purchase option typenames. CollectionAcquireOption,
        /// FreeAcquireOption, TrialAcquireOption and a nested SelectPurchaseOption all throw
        /// NotSupportedException here. Each branch builds the same record type as the acquire
        /// option reader.
        /// </summary>
        private IPurchaseOptionData Deserialize_NonNullableIPurchaseOptionData(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.String? typename = obj.Value.ValueKind == JsonValueKind.Null ? null : obj.Value.GetProperty("__typename").GetString();

            // Branch order differs from the acquire option reader, but each typename matches at
            // most one branch, so the order does not change the result.
            if (typename?.Equals("FullDiscountPurchaseOption", global::System.StringComparison.Ordinal) == true)
            {
                global::System.Collections.Generic.IReadOnlyList<IAcquireActionData>? __actions = Deserialize_NonNullableIAcquireActionDataNonNullableArray(obj.GetPropertyOrNull("actions"));

                MoneyData? __price = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(obj.GetPropertyOrNull("price"));

                MoneyData? __originalPrice = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(obj.GetPropertyOrNull("originalPrice"));

                DiscountData? __discount = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(obj.GetPropertyOrNull("discount"));

                return new FullDiscountPurchaseOptionData(
                    typename,
                    __actions,
                    __price,
                    __originalPrice,
                    __discount);
            }

            if (typename?.Equals("MonthlySubscriptionPurchaseOption", global::System.StringComparison.Ordinal) == true)
            {
                global::System.Collections.Generic.IReadOnlyList<IAcquireActionData>? __actions = Deserialize_NonNullableIAcquireActionDataNonNullableArray(obj.GetPropertyOrNull("actions"));

                MoneyData? __price = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(obj.GetPropertyOrNull("price"));

                DurationData? __duration = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(obj.GetPropertyOrNull("duration"));

                return new MonthlySubscriptionPurchaseOptionData(
                    typename,
                    __actions,
                    __price,
                    __duration);
            }

            if (typename?.Equals("UpgradeDiscountPurchaseOption", global::System.StringComparison.Ordinal) == true)
            {
                global::System.Collections.Generic.IReadOnlyList<IAcquireActionData>? __actions = Deserialize_NonNullableIAcquireActionDataNonNullableArray(obj.GetPropertyOrNull("actions"));

                MoneyData? __price = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(obj.GetPropertyOrNull("price"));

                MoneyData? __originalPrice = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(obj.GetPropertyOrNull("originalPrice"));

                DiscountData? __discount = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(obj.GetPropertyOrNull("discount"));

                return new UpgradeDiscountPurchaseOptionData(
                    typename,
                    __actions,
                    __price,
                    __originalPrice,
                    __discount);
            }

            if (typename?.Equals("AnnualSubscriptionPurchaseOption", global::System.StringComparison.Ordinal) == true)
            {
                global::System.Collections.Generic.IReadOnlyList<IAcquireActionData>? __actions = Deserialize_NonNullableIAcquireActionDataNonNullableArray(obj.GetPropertyOrNull("actions"));

                MoneyData? __price = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(obj.GetPropertyOrNull("price"));

                DurationData? __duration = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(obj.GetPropertyOrNull("duration"));

                return new AnnualSubscriptionPurchaseOptionData(
                    typename,
                    __actions,
                    __price,
                    __duration);
            }

            // Here duration is read before originalPrice, but the constructor arguments match
            // those in the acquire option reader, so the resulting records are the same.
            if (typename?.Equals("MonthlySubscriptionDiscountPurchaseOption", global::System.StringComparison.Ordinal) == true)
            {
                global::System.Collections.Generic.IReadOnlyList<IAcquireActionData>? __actions = Deserialize_NonNullableIAcquireActionDataNonNullableArray(obj.GetPropertyOrNull("actions"));

                MoneyData? __price = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(obj.GetPropertyOrNull("price"));

                DurationData? __duration = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(obj.GetPropertyOrNull("duration"));

                MoneyData? __originalPrice = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(obj.GetPropertyOrNull("originalPrice"));

                DiscountData? __discount = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(obj.GetPropertyOrNull("discount"));

                return new MonthlySubscriptionDiscountPurchaseOptionData(
                    typename,
                    __actions,
                    __price,
                    __duration,
                    __originalPrice,
                    __discount);
            }

            if (typename?.Equals("PreOrderDiscountPurchaseOption", global::System.StringComparison.Ordinal) == true)
            {
                global::System.Collections.Generic.IReadOnlyList<IAcquireActionData>? __actions = Deserialize_NonNullableIAcquireActionDataNonNullableArray(obj.GetPropertyOrNull("actions"));

                MoneyData? __price = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(obj.GetPropertyOrNull("price"));

                MoneyData? __originalPrice = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(obj.GetPropertyOrNull("originalPrice"));

                DiscountData? __discount = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(obj.GetPropertyOrNull("discount"));

                return new PreOrderDiscountPurchaseOptionData(
                    typename,
                    __actions,
                    __price,
                    __originalPrice,
                    __discount);
            }

            if (typename?.Equals("PermanentDiscountPurchaseOption", global::System.StringComparison.Ordinal) == true)
            {
                global::System.Collections.Generic.IReadOnlyList<IAcquireActionData>? __actions = Deserialize_NonNullableIAcquireActionDataNonNullableArray(obj.GetPropertyOrNull("actions"));

                MoneyData? __price = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(obj.GetPropertyOrNull("price"));

                MoneyData? __originalPrice = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(obj.GetPropertyOrNull("originalPrice"));

                DiscountData? __discount = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(obj.GetPropertyOrNull("discount"));

                global::System.String? __text = Deserialize_NonNullableString(obj.GetPropertyOrNull("text"));

                return new PermanentDiscountPurchaseOptionData(
                    typename,
                    __actions,
                    __price,
                    __originalPrice,
                    __discount,
                    __text);
            }

            if (typename?.Equals("PerpetualPurchaseOption", global::System.StringComparison.Ordinal) == true)
            {
                global::System.Collections.Generic.IReadOnlyList<IAcquireActionData>? __actions = Deserialize_NonNullableIAcquireActionDataNonNullableArray(obj.GetPropertyOrNull("actions"));

                MoneyData? __price = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(obj.GetPropertyOrNull("price"));

                global::System.String? __text = Deserialize_NonNullableString(obj.GetPropertyOrNull("text"));

                return new PerpetualPurchaseOptionData(
                    typename,
                    __actions,
                    __price,
                    __text);
            }

            if (typename?.Equals("AnnualSubscriptionDiscountPurchaseOption", global::System.StringComparison.Ordinal) == true)
            {
                global::System.Collections.Generic.IReadOnlyList<IAcquireActionData>? __actions = Deserialize_NonNullableIAcquireActionDataNonNullableArray(obj.GetPropertyOrNull("actions"));

                MoneyData? __price = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(obj.GetPropertyOrNull("price"));

                DurationData? __duration = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(obj.GetPropertyOrNull("duration"));

                MoneyData? __originalPrice = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(obj.GetPropertyOrNull("originalPrice"));

                DiscountData? __discount = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(obj.GetPropertyOrNull("discount"));

                return new AnnualSubscriptionDiscountPurchaseOptionData(
                    typename,
                    __actions,
                    __price,
                    __duration,
                    __originalPrice,
                    __discount);
            }

            // A select option whose list holds a non-priced or unknown kind throws, failing the
            // whole product.
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Trial duration reader. It requires the object, a Duration typename, a unit and a value,
        /// exactly as the subscription duration reader does.
        /// </summary>
        private DurationData? Deserialize_NonNullableIGetHomeScreen_Home_Items_Products_AcquireOptions_Duration_1(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.String? typename = obj.Value.ValueKind == JsonValueKind.Null ? null : obj.Value.GetProperty("__typename").GetString();

            if (typename?.Equals("Duration", global::System.StringComparison.Ordinal) == true)
            {
                DurationUnit? __unit = Deserialize_NonNullableDurationUnit(obj.GetPropertyOrNull("unit"));

                global::System.Int32? __value = Deserialize_NonNullableInt32(obj.GetPropertyOrNull("value"));

                return new DurationData(
                    typename,
                    __unit,
                    __value);
            }

            throw new global::System.NotSupportedException();
        }
    }
}
