/*
 * Turns the JSON data object of the home screen query into the typed user and home-section records
 * that the client reads. BuildData is the entry point: it passes the "user" and "home" properties
 * into a tree of private Deserialize methods. Each of those methods rejects or skips an absent or
 * JSON-null value, picks a record type by an exact ordinal match on "__typename", and fills that
 * record's fields by calling further Deserialize methods. Leaf values (strings, booleans, ints,
 * URLs and four enum kinds) go through parsers that the constructor resolves once and every call
 * then shares. Any required field that is missing, null or has an unexpected type name throws out
 * of BuildData, so no partial record is returned.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;
using Pelmerel.Connect.Service.Application.GraphQL.State;

namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    /// <inheritdoc />
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public class GetHomeScreenBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreenResult>
    {
        /// <summary>
        /// Each parser turns one raw JSON leaf into its runtime value. They are resolved once by
        /// the constructor and are readonly, so every Deserialize call in this builder reuses the
        /// same instances.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Pelmerel.Connect.Service.Application.GraphQL.ContentItemType> _contentItemTypeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Pelmerel.Connect.Service.Application.GraphQL.ContentItemUriType> _contentItemUriTypeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Pelmerel.Connect.Service.Application.GraphQL.HttpMethod> _httpMethodParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Pelmerel.Connect.Service.Application.GraphQL.DurationUnit> _durationUnitParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _stringParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _iDParser;
        /// <summary>
        /// Takes a Boolean rather than a String because boolean leaves are read with
        /// JsonElement.GetBoolean before parsing.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.Boolean, global::System.Boolean> _booleanParser;
        /// <summary>
        /// Produces System.Uri values from string leaves. Deserialize_NonNullableUri is its only
        /// caller here, and that method serves poster, image, action and content URIs alike.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.Uri> _uRLParser;
        /// <summary>
        /// Takes an Int32 because Deserialize_NonNullableInt32 reads the number with
        /// JsonElement.GetInt32 first, so range and format checks happen before this parser sees
        /// the value.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.Int32, global::System.Int32> _intParser;

        /// <summary>
        /// All leaf parsers are resolved eagerly by their GraphQL type name. A resolver that lacks
        /// one makes construction fail at once, rather than failing in the middle of reading a
        /// response that happens to contain that type.
        /// </summary>
        public GetHomeScreenBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreenResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // The factory is the only argument checked for null with ArgumentNullException. The
            // parsers below are checked for a null lookup result instead, which yields an
            // ArgumentException.
            ResultDataFactory = resultDataFactory ??
                throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            // Lookups run in declaration order and stop at the first missing parser. If both
            // ContentItemType and Int were unavailable, the message would name only
            // ContentItemType.
            _contentItemTypeParser = serializerResolver.GetLeafValueParser<global::System.String, global::Pelmerel.Connect.Service.Application.GraphQL.ContentItemType>("ContentItemType") ??
                throw new global::System.ArgumentException("No serializer for type `ContentItemType` found.");
            _contentItemUriTypeParser = serializerResolver.GetLeafValueParser<global::System.String, global::Pelmerel.Connect.Service.Application.GraphQL.ContentItemUriType>("ContentItemUriType") ??
                throw new global::System.ArgumentException("No serializer for type `ContentItemUriType` found.");
            _httpMethodParser = serializerResolver.GetLeafValueParser<global::System.String, global::Pelmerel.Connect.Service.Application.GraphQL.HttpMethod>("HttpMethod") ??
                throw new global::System.ArgumentException("No serializer for type `HttpMethod` found.");
            _durationUnitParser = serializerResolver.GetLeafValueParser<global::System.String, global::Pelmerel.Connect.Service.Application.GraphQL.DurationUnit>("DurationUnit") ??
                throw new global::System.ArgumentException("No serializer for type `DurationUnit` found.");
            _stringParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("String") ??
                throw new global::System.ArgumentException("No serializer for type `String` found.");
            _iDParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("ID") ??
                throw new global::System.ArgumentException("No serializer for type `ID` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<global::System.Boolean, global::System.Boolean>("Boolean") ??
                throw new global::System.ArgumentException("No serializer for type `Boolean` found.");
            _uRLParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.Uri>("URL") ??
                throw new global::System.ArgumentException("No serializer for type `URL` found.");
            _intParser = serializerResolver.GetLeafValueParser<global::System.Int32, global::System.Int32>("Int") ??
                throw new global::System.ArgumentException("No serializer for type `Int` found.");
        }

        /// <summary>
        /// Holds the factory that passed the null check in the constructor. The property has no
        /// setter, so it cannot change after construction.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreenResult> ResultDataFactory { get; }

        /// <summary>
        /// Receives the data object of the response. C# evaluates the arguments left to right, so
        /// "user" is read completely before "home". A malformed user therefore throws before any
        /// home section is touched. Both properties are required: neither deserializer below
        /// returns null.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(
            global::System.Text.Json.JsonElement obj) =>
                new GetHomeScreenResultInfo(
                    Deserialize_NonNullableIGetHomeScreen_User(
                        obj.GetPropertyOrNull("user")),
                    Deserialize_NonNullableIGetHomeScreen_Home(
                        obj.GetPropertyOrNull("home")));

        /// <summary>
        /// Reads the required "user" object into UserData. Both name parts are mandatory strings,
        /// so a user whose firstname is JSON null makes the whole call fail.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.UserData Deserialize_NonNullableIGetHomeScreen_User(global::System.Text.Json.JsonElement? obj)
        {
            // A null JsonElement? here means the lookup for "user" found nothing. That is treated
            // exactly like an explicit JSON null, because the field is non-nullable.
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            // GetProperty, unlike GetPropertyOrNull, throws KeyNotFoundException when "__typename"
            // is missing, so every object read here must carry it.
            global::System.String? _userTypeName;
            _userTypeName = (global::System.String?)obj.Value.GetProperty("__typename").GetString();
            // The null-conditional call gives null when "__typename" is JSON null, and null ==
            // true is false. That value then falls through to the NotSupportedException below
            // instead of throwing a NullReferenceException.
            if (_userTypeName?.Equals("User", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.UserData(
                    _userTypeName,
                    firstname: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("firstname")),
                    lastname: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("lastname")));
            }
            // Reached for any type name other than the exact ordinal "User". For example, "user"
            // or "Viewer" both end here.
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Shared reader for every mandatory string field in the response: names, titles, slugs,
        /// ids, versions, texts, payload data and formatted money. It returns the value after
        /// passing it through _stringParser.
        /// </summary>
        private global::System.String Deserialize_NonNullableString(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            // The null-forgiving operator is sound here because JSON null was rejected above. A
            // number or object in a string field still makes GetString throw
            // InvalidOperationException.
            return _stringParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Reads the required "home" object. Its only content is the ordered list of home sections
        /// under "items".
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.HomeResultData Deserialize_NonNullableIGetHomeScreen_Home(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String? _homeTypeName;
            _homeTypeName = (global::System.String?)obj.Value.GetProperty("__typename").GetString();
            // Only the exact type name "HomeResult" is accepted. The type name itself is stored as
            // the first constructor argument, as it is for every record built in this class.
            if (_homeTypeName?.Equals("HomeResult", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.HomeResultData(
                    _homeTypeName,
                    Deserialize_NonNullableIHomeItemDataNonNullableArray(
                        obj.GetPropertyOrNull("items")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Turns the "items" array into a list of home sections in the same order as the JSON. An
        /// empty array gives an empty list and is not an error. Only a missing or null "items"
        /// property throws.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IHomeItemData> Deserialize_NonNullableIHomeItemDataNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list_20691f5b = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.State.IHomeItemData>();
            // EnumerateArray throws InvalidOperationException when "items" is an object or a
            // scalar instead of an array.
            foreach (var elm_20691f5b in obj.Value.EnumerateArray())
            {
                // One bad section aborts the whole list. If, say, the third of five items has an
                // unknown type name, the NotSupportedException escapes and no list is returned.
                list_20691f5b.Add(Deserialize_NonNullableIHomeItemData(elm_20691f5b));
            }

            return list_20691f5b;
        }

        /// <summary>
        /// Picks one of eight section record types by "__typename". Each product-bearing branch
        /// calls its own numbered products reader, because each section kind asks for a different
        /// set of product fields. For example, the slide products carry backgrounds, and the
        /// upgrade products carry predecessors.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.IHomeItemData Deserialize_NonNullableIHomeItemData(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String? _homeItemTypeName;
            _homeItemTypeName = (global::System.String?)obj.Value.GetProperty("__typename").GetString();
            // Product carousel: title, slug and products, where each product carries id, name,
            // ownership, poster, purchase options and version.
            if (_homeItemTypeName?.Equals("HomeProductCarouselItem", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.HomeProductCarouselItemData(
                    _homeItemTypeName,
                    title: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("title")),
                    slug: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("slug")),
                    products: Deserialize_NonNullableIGetHomeScreen_Home_Items_ProductsNonNullableArray(
                        obj.GetPropertyOrNull("products")));
            }
            // Product slide: the same title and slug as the carousel, but its products come
            // through the _1 reader, which adds a claim, hero and clear-art images and drops
            // version.
            if (_homeItemTypeName?.Equals("HomeProductSlideItem", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.HomeProductSlideItemData(
                    _homeItemTypeName,
                    title: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("title")),
                    slug: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("slug")),
                    products: Deserialize_NonNullableIGetHomeScreen_Home_Items_Products_1NonNullableArray(
                        obj.GetPropertyOrNull("products")));
            }
            // Content carousel is the only section with no slug. Its list is read from "items",
            // just like the home result's own list, but here each entry is a ContentItem and not a
            // home section.
            if (_homeItemTypeName?.Equals("ContentItemCarousel", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ContentItemCarouselData(
                    _homeItemTypeName,
                    title: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("title")),
                    items: Deserialize_NonNullableIGetHomeScreen_Home_Items_ItemsNonNullableArray(
                        obj.GetPropertyOrNull("items")));
            }
            // Campaign slide holds campaigns, each with id, name and image URI, instead of
            // products.
            if (_homeItemTypeName?.Equals("CampaignSlide", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.CampaignSlideData(
                    _homeItemTypeName,
                    title: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("title")),
                    slug: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("slug")),
                    campaigns: Deserialize_NonNullableIGetHomeScreen_Home_Items_CampaignsNonNullableArray(
                        obj.GetPropertyOrNull("campaigns")));
            }
            // Upgrade slide products come through the _2 reader. That reader is the only one that
            // also reads each product's "predecessors" list.
            if (_homeItemTypeName?.Equals("HomeProductUpgradeSlide", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.HomeProductUpgradeSlideData(
                    _homeItemTypeName,
                    title: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("title")),
                    slug: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("slug")),
                    products: Deserialize_NonNullableIGetHomeScreen_Home_Items_Products_2NonNullableArray(
                        obj.GetPropertyOrNull("products")));
            }
            // Mobile banner needs nothing but a slug. Any title or products the server sends for
            // it are not read.
            if (_homeItemTypeName?.Equals("HomePageMobileBanner", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.HomePageMobileBannerData(
                    _homeItemTypeName,
                    slug: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("slug")));
            }
            // Subscription carousel products come through the _3 reader, which reads an "icon"
            // image and no poster or ownership flag.
            if (_homeItemTypeName?.Equals("HomeSubscriptionCarouselItem", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.HomeSubscriptionCarouselItemData(
                    _homeItemTypeName,
                    title: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("title")),
                    slug: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("slug")),
                    products: Deserialize_NonNullableIGetHomeScreen_Home_Items_Products_3NonNullableArray(
                        obj.GetPropertyOrNull("products")));
            }
            // Trial carousel products come through the _4 reader. That reader asks for the same
            // field set as the subscription reader but is a separate method.
            if (_homeItemTypeName?.Equals("HomeTrialCarouselItem", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.HomeTrialCarouselItemData(
                    _homeItemTypeName,
                    title: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("title")),
                    slug: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("slug")),
                    products: Deserialize_NonNullableIGetHomeScreen_Home_Items_Products_4NonNullableArray(
                        obj.GetPropertyOrNull("products")));
            }
            // A section type name not listed above fails the whole home screen, not only that one
            // section.
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// List reader for the product carousel. It has the same rules as the section list: order
        /// is kept, an empty array is allowed, and the first failing product aborts the list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData> Deserialize_NonNullableIGetHomeScreen_Home_Items_ProductsNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list_20691f5b = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData>();
            foreach (var elm_20691f5b in obj.Value.EnumerateArray())
            {
                list_20691f5b.Add(Deserialize_NonNullableIGetHomeScreen_Home_Items_Products(elm_20691f5b));
            }

            return list_20691f5b;
        }

        /// <summary>
        /// Reads a carousel product. "version" is mandatory here, while "isOwned" and "poster" may
        /// be absent or null. Example:
        /// {"__typename":"Product","id":"p1","name":"X","acquireOptions":[],"version":"2"} yields a
        /// product with isOwned null, poster null, an empty option list and version "2".
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData Deserialize_NonNullableIGetHomeScreen_Home_Items_Products(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String? _productTypeName;
            _productTypeName = (global::System.String?)obj.Value.GetProperty("__typename").GetString();
            if (_productTypeName?.Equals("Product", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData(
                    _productTypeName,
                    id: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("id")),
                    name: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("name")),
                    isOwned: Deserialize_Boolean(
                        obj.GetPropertyOrNull("isOwned")),
                    poster: Deserialize_IGetHomeScreen_Home_Items_Products_Poster(
                        obj.GetPropertyOrNull("poster")),
                    acquireOptions: Deserialize_NonNullableIAcquireOptionDataNonNullableArray(
                        obj.GetPropertyOrNull("acquireOptions")),
                    version: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("version")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Returns a three-state result: absent and JSON null both give null, so callers can tell
        /// "not reported" apart from false.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> Deserialize_Boolean(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            // GetBoolean accepts only JSON true or false. A quoted "true" string throws
            // InvalidOperationException rather than being read as a boolean.
            return _booleanParser.Parse(obj.Value.GetBoolean());
        }

        /// <summary>
        /// The poster is optional only at the outer level. Absence or null gives no image, but a
        /// present poster object with a type name other than "Image" throws. An "Image" without a
        /// usable "uri" also throws.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? Deserialize_IGetHomeScreen_Home_Items_Products_Poster(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            global::System.String? _posterTypeName;
            _posterTypeName = (global::System.String?)obj.Value.GetProperty("__typename").GetString();
            if (_posterTypeName?.Equals("Image", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData(
                    _posterTypeName,
                    uri: Deserialize_NonNullableUri(
                        obj.GetPropertyOrNull("uri")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Mandatory URL leaf. The JSON string goes through _uRLParser, which produces the
        /// System.Uri stored in images, actions, content items and campaigns.
        /// </summary>
        private global::System.Uri Deserialize_NonNullableUri(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            return _uRLParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// List reader for a product's "acquireOptions". It is shared by every product reader in
        /// this class, so a change here affects all five product shapes.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireOptionData> Deserialize_NonNullableIAcquireOptionDataNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list_20691f5b = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireOptionData>();
            foreach (var elm_20691f5b in obj.Value.EnumerateArray())
            {
                list_20691f5b.Add(Deserialize_NonNullableIAcquireOptionData(elm_20691f5b));
            }

            return list_20691f5b;
        }

        /// <summary>
        /// Selects one of fourteen acquire-option records. The branches differ only in which of
        /// actions, price, originalPrice, discount, duration and text they read. Every branch
        /// except SelectPurchaseOption reads a mandatory "actions" list. Within a branch, fields
        /// are read in the written argument order, so the first bad field decides which exception
        /// surfaces.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireOptionData Deserialize_NonNullableIAcquireOptionData(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String? _acquireOptionTypeName;
            _acquireOptionTypeName = (global::System.String?)obj.Value.GetProperty("__typename").GetString();
            // Discounted annual subscription reads all five price-related parts. Price, original
            // price, discount and duration are each a required object with its own type-name
            // check.
            if (_acquireOptionTypeName?.Equals("AnnualSubscriptionDiscountPurchaseOption", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.AnnualSubscriptionDiscountPurchaseOptionData(
                    _acquireOptionTypeName,
                    actions: Deserialize_NonNullableIAcquireActionDataNonNullableArray(
                        obj.GetPropertyOrNull("actions")),
                    price: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                        obj.GetPropertyOrNull("price")),
                    originalPrice: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(
                        obj.GetPropertyOrNull("originalPrice")),
                    discount: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(
                        obj.GetPropertyOrNull("discount")),
                    duration: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(
                        obj.GetPropertyOrNull("duration")));
            }
            // Plain annual subscription reads only price and duration. Any originalPrice or
            // discount in the JSON is ignored.
            if (_acquireOptionTypeName?.Equals("AnnualSubscriptionPurchaseOption", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.AnnualSubscriptionPurchaseOptionData(
                    _acquireOptionTypeName,
                    actions: Deserialize_NonNullableIAcquireActionDataNonNullableArray(
                        obj.GetPropertyOrNull("actions")),
                    price: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                        obj.GetPropertyOrNull("price")),
                    duration: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(
                        obj.GetPropertyOrNull("duration")));
            }
            // Collection option carries only actions. There is no price, so a consumer must rely
            // on the actions for what it offers.
            if (_acquireOptionTypeName?.Equals("CollectionAcquireOption", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.CollectionAcquireOptionData(
                    _acquireOptionTypeName,
                    actions: Deserialize_NonNullableIAcquireActionDataNonNullableArray(
                        obj.GetPropertyOrNull("actions")));
            }
            // Free option has the same shape as the collection option: a mandatory actions list
            // and nothing else.
            if (_acquireOptionTypeName?.Equals("FreeAcquireOption", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.FreeAcquireOptionData(
                    _acquireOptionTypeName,
                    actions: Deserialize_NonNullableIAcquireActionDataNonNullableArray(
                        obj.GetPropertyOrNull("actions")));
            }
            // Full-discount option reads price, original price and discount but no duration.
            if (_acquireOptionTypeName?.Equals("FullDiscountPurchaseOption", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.FullDiscountPurchaseOptionData(
                    _acquireOptionTypeName,
                    actions: Deserialize_NonNullableIAcquireActionDataNonNullableArray(
                        obj.GetPropertyOrNull("actions")),
                    price: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                        obj.GetPropertyOrNull("price")),
                    originalPrice: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(
                        obj.GetPropertyOrNull("originalPrice")),
                    discount: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(
                        obj.GetPropertyOrNull("discount")));
            }
            // Discounted monthly subscription reads the same five parts as the discounted annual
            // one, in the same order.
            if (_acquireOptionTypeName?.Equals("MonthlySubscriptionDiscountPurchaseOption", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.MonthlySubscriptionDiscountPurchaseOptionData(
                    _acquireOptionTypeName,
                    actions: Deserialize_NonNullableIAcquireActionDataNonNullableArray(
                        obj.GetPropertyOrNull("actions")),
                    price: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                        obj.GetPropertyOrNull("price")),
                    originalPrice: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(
                        obj.GetPropertyOrNull("originalPrice")),
                    discount: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(
                        obj.GetPropertyOrNull("discount")),
                    duration: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(
                        obj.GetPropertyOrNull("duration")));
            }
            // Plain monthly subscription mirrors the plain annual one: price and duration, with no
            // discount fields.
            if (_acquireOptionTypeName?.Equals("MonthlySubscriptionPurchaseOption", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.MonthlySubscriptionPurchaseOptionData(
                    _acquireOptionTypeName,
                    actions: Deserialize_NonNullableIAcquireActionDataNonNullableArray(
                        obj.GetPropertyOrNull("actions")),
                    price: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                        obj.GetPropertyOrNull("price")),
                    duration: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(
                        obj.GetPropertyOrNull("duration")));
            }
            // Permanent discount is the only discounted option that also needs a mandatory "text"
            // string. A null text throws ArgumentNullException after all other fields have been
            // read.
            if (_acquireOptionTypeName?.Equals("PermanentDiscountPurchaseOption", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.PermanentDiscountPurchaseOptionData(
                    _acquireOptionTypeName,
                    actions: Deserialize_NonNullableIAcquireActionDataNonNullableArray(
                        obj.GetPropertyOrNull("actions")),
                    price: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                        obj.GetPropertyOrNull("price")),
                    originalPrice: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(
                        obj.GetPropertyOrNull("originalPrice")),
                    discount: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(
                        obj.GetPropertyOrNull("discount")),
                    text: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("text")));
            }
            // Perpetual purchase reads price and a mandatory text, with no discount or duration.
            if (_acquireOptionTypeName?.Equals("PerpetualPurchaseOption", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.PerpetualPurchaseOptionData(
                    _acquireOptionTypeName,
                    actions: Deserialize_NonNullableIAcquireActionDataNonNullableArray(
                        obj.GetPropertyOrNull("actions")),
                    price: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                        obj.GetPropertyOrNull("price")),
                    text: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("text")));
            }
            // Pre-order discount has the same field set as the full-discount option: price,
            // original price and discount.
            if (_acquireOptionTypeName?.Equals("PreOrderDiscountPurchaseOption", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.PreOrderDiscountPurchaseOptionData(
                    _acquireOptionTypeName,
                    actions: Deserialize_NonNullableIAcquireActionDataNonNullableArray(
                        obj.GetPropertyOrNull("actions")),
                    price: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                        obj.GetPropertyOrNull("price")),
                    originalPrice: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(
                        obj.GetPropertyOrNull("originalPrice")),
                    discount: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(
                        obj.GetPropertyOrNull("discount")));
            }
            // Select option has no actions of its own. It wraps a nested list read by
            // Deserialize_NonNullableIPurchaseOptionDataNonNullableArray, whose dispatch accepts
            // only nine purchase kinds.
            if (_acquireOptionTypeName?.Equals("SelectPurchaseOption", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.SelectPurchaseOptionData(
                    _acquireOptionTypeName,
                    purchaseOptions: Deserialize_NonNullableIPurchaseOptionDataNonNullableArray(
                        obj.GetPropertyOrNull("purchaseOptions")));
            }
            // Trial option reads its duration through the _Duration_1 reader. That reader accepts
            // the same shape as the other duration reader but is a separate method.
            if (_acquireOptionTypeName?.Equals("TrialAcquireOption", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.TrialAcquireOptionData(
                    _acquireOptionTypeName,
                    actions: Deserialize_NonNullableIAcquireActionDataNonNullableArray(
                        obj.GetPropertyOrNull("actions")),
                    duration: Deserialize_NonNullableIGetHomeScreen_Home_Items_Products_AcquireOptions_Duration_1(
                        obj.GetPropertyOrNull("duration")));
            }
            // Upgrade discount reads price, original price and discount. Its actions come through
            // the same shared action list reader as every other option.
            if (_acquireOptionTypeName?.Equals("UpgradeDiscountPurchaseOption", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.UpgradeDiscountPurchaseOptionData(
                    _acquireOptionTypeName,
                    actions: Deserialize_NonNullableIAcquireActionDataNonNullableArray(
                        obj.GetPropertyOrNull("actions")),
                    price: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                        obj.GetPropertyOrNull("price")),
                    originalPrice: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(
                        obj.GetPropertyOrNull("originalPrice")),
                    discount: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(
                        obj.GetPropertyOrNull("discount")));
            }
            // An unknown option type fails the product, its list, its section and finally the
            // whole home screen.
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Reads the "actions" array attached to an option. An empty array is valid and gives an
        /// option with no actions.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData> Deserialize_NonNullableIAcquireActionDataNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list_20691f5b = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData>();
            foreach (var elm_20691f5b in obj.Value.EnumerateArray())
            {
                list_20691f5b.Add(Deserialize_NonNullableIAcquireActionData(elm_20691f5b));
            }

            return list_20691f5b;
        }

        /// <summary>
        /// Selects one of four action records. "text" is optional for all of them, read by
        /// Deserialize_String. "uri" is mandatory for the open, API-call and navigate kinds.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData Deserialize_NonNullableIAcquireActionData(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String? _acquireActionTypeName;
            _acquireActionTypeName = (global::System.String?)obj.Value.GetProperty("__typename").GetString();
            // Open-URI action: optional text and a mandatory URI.
            if (_acquireActionTypeName?.Equals("OpenUriAction", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.OpenUriActionData(
                    _acquireActionTypeName,
                    text: Deserialize_String(
                        obj.GetPropertyOrNull("text")),
                    uri: Deserialize_NonNullableUri(
                        obj.GetPropertyOrNull("uri")));
            }
            // API-call action: the HTTP method is mandatory, while the payload and the follow-up
            // onSuccess action may both be absent or null. Reading onSuccess enters
            // Deserialize_IApiCallOnSuccessActionData, which can nest further API calls.
            if (_acquireActionTypeName?.Equals("ApiCallAction", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallActionData(
                    _acquireActionTypeName,
                    text: Deserialize_String(
                        obj.GetPropertyOrNull("text")),
                    uri: Deserialize_NonNullableUri(
                        obj.GetPropertyOrNull("uri")),
                    method: Deserialize_NonNullableHttpMethod(
                        obj.GetPropertyOrNull("method")),
                    payload: Deserialize_IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload(
                        obj.GetPropertyOrNull("payload")),
                    onSuccess: Deserialize_IApiCallOnSuccessActionData(
                        obj.GetPropertyOrNull("onSuccess")));
            }
            // Navigate action has the same field set as the open-URI action but produces a
            // different record type. Callers must branch on the type to tell the two apart.
            if (_acquireActionTypeName?.Equals("NavigateAction", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.NavigateActionData(
                    _acquireActionTypeName,
                    text: Deserialize_String(
                        obj.GetPropertyOrNull("text")),
                    uri: Deserialize_NonNullableUri(
                        obj.GetPropertyOrNull("uri")));
            }
            // Newsletter action has no URI. It needs opt-in text and a product id, and its
            // onSuccess goes through the _OnSuccess_1 reader, which accepts only an API-call
            // follow-up.
            if (_acquireActionTypeName?.Equals("SubscribeToNewsletterAction", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.SubscribeToNewsletterActionData(
                    _acquireActionTypeName,
                    text: Deserialize_String(
                        obj.GetPropertyOrNull("text")),
                    optInText: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("optInText")),
                    productId: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("productId")),
                    onSuccess: Deserialize_IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1(
                        obj.GetPropertyOrNull("onSuccess")));
            }
            // Reached for any other action type name, including a correctly spelled name that
            // differs only in case, because the match is ordinal.
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Optional string reader. An absent or null value gives null instead of throwing, which is
        /// how action texts and product claims may be left out.
        /// </summary>
        private global::System.String? Deserialize_String(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            // A present value must still be a JSON string. A number here makes GetString throw
            // InvalidOperationException, even though the field is optional.
            return _stringParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Mandatory enum leaf for an API call's method. The string goes to _httpMethodParser,
        /// which maps it to the HttpMethod value.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.HttpMethod Deserialize_NonNullableHttpMethod(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            return _httpMethodParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Optional payload of a top-level API-call action. When present, both "contentType" and
        /// "data" are mandatory strings, kept exactly as sent.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallPayloadData? Deserialize_IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            global::System.String? _apiCallPayloadTypeName;
            _apiCallPayloadTypeName = (global::System.String?)obj.Value.GetProperty("__typename").GetString();
            if (_apiCallPayloadTypeName?.Equals("ApiCallPayload", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallPayloadData(
                    _apiCallPayloadTypeName,
                    contentType: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("contentType")),
                    data: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("data")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Reads the follow-up of an API call, which is either another API call or a navigation.
        /// Absent or null ends the chain.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.IApiCallOnSuccessActionData? Deserialize_IApiCallOnSuccessActionData(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            global::System.String? _apiCallOnSuccessActionTypeName;
            _apiCallOnSuccessActionTypeName = (global::System.String?)obj.Value.GetProperty("__typename").GetString();
            // An API-call follow-up reads its own onSuccess with this same method. For example,
            // ApiCall → onSuccess ApiCall → onSuccess Navigate stops at the navigation, because
            // the navigate branch reads no onSuccess. A chain ends only where the JSON stops
            // nesting.
            if (_apiCallOnSuccessActionTypeName?.Equals("ApiCallAction", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallActionData(
                    _apiCallOnSuccessActionTypeName,
                    text: Deserialize_String(
                        obj.GetPropertyOrNull("text")),
                    uri: Deserialize_NonNullableUri(
                        obj.GetPropertyOrNull("uri")),
                    method: Deserialize_NonNullableHttpMethod(
                        obj.GetPropertyOrNull("method")),
                    payload: Deserialize_IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload(
                        obj.GetPropertyOrNull("payload")),
                    onSuccess: Deserialize_IApiCallOnSuccessActionData(
                        obj.GetPropertyOrNull("onSuccess")));
            }
            // Navigation as a follow-up reads text and URI only, so it always terminates the
            // chain.
            if (_apiCallOnSuccessActionTypeName?.Equals("NavigateAction", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.NavigateActionData(
                    _apiCallOnSuccessActionTypeName,
                    text: Deserialize_String(
                        obj.GetPropertyOrNull("text")),
                    uri: Deserialize_NonNullableUri(
                        obj.GetPropertyOrNull("uri")));
            }
            // An OpenUri or newsletter action placed as a follow-up is rejected here, even though
            // both are valid as top-level actions.
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Payload reader used only for API calls that are themselves follow-ups. It applies the
        /// same rules as the top-level payload reader: optional outside, mandatory fields inside.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallPayloadData? Deserialize_IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            global::System.String? _apiCallPayloadTypeName;
            _apiCallPayloadTypeName = (global::System.String?)obj.Value.GetProperty("__typename").GetString();
            if (_apiCallPayloadTypeName?.Equals("ApiCallPayload", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallPayloadData(
                    _apiCallPayloadTypeName,
                    contentType: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("contentType")),
                    data: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("data")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Follow-up reader for newsletter subscription. Unlike
        /// Deserialize_IApiCallOnSuccessActionData, it accepts only "ApiCallAction", so a navigate
        /// follow-up directly under a newsletter action throws. That API call's own onSuccess is
        /// then read by the general follow-up reader, where navigation is allowed.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.ISubscribeToNewsletterOnSuccessActionData? Deserialize_IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            global::System.String? _subscribeToNewsletterOnSuccessActionTypeName;
            _subscribeToNewsletterOnSuccessActionTypeName = (global::System.String?)obj.Value.GetProperty("__typename").GetString();
            if (_subscribeToNewsletterOnSuccessActionTypeName?.Equals("ApiCallAction", global::System.StringComparison.Ordinal) == true) {
                // The payload of this API call is read with the top-level payload reader, not the
                // follow-up one. Both readers apply identical checks.
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallActionData(
                    _subscribeToNewsletterOnSuccessActionTypeName,
                    text: Deserialize_String(
                        obj.GetPropertyOrNull("text")),
                    uri: Deserialize_NonNullableUri(
                        obj.GetPropertyOrNull("uri")),
                    method: Deserialize_NonNullableHttpMethod(
                        obj.GetPropertyOrNull("method")),
                    payload: Deserialize_IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload(
                        obj.GetPropertyOrNull("payload")),
                    onSuccess: Deserialize_IApiCallOnSuccessActionData(
                        obj.GetPropertyOrNull("onSuccess")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Reads a required price object. Only its "formatted" string is kept, so no numeric amount
        /// or currency is available from this record. A value like "9,99 €" is stored verbatim.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String? _priceTypeName;
            _priceTypeName = (global::System.String?)obj.Value.GetProperty("__typename").GetString();
            if (_priceTypeName?.Equals("Money", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData(
                    _priceTypeName,
                    formatted: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("formatted")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Reads the pre-discount price with the same rules as the price reader. It is a separate
        /// method, so a change to one is not reflected in the other.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String? _originalPriceTypeName;
            _originalPriceTypeName = (global::System.String?)obj.Value.GetProperty("__typename").GetString();
            if (_originalPriceTypeName?.Equals("Money", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData(
                    _originalPriceTypeName,
                    formatted: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("formatted")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Reads the required discount object, again keeping only the server's formatted text and
        /// no percentage or amount.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.DiscountData Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String? _discountTypeName;
            _discountTypeName = (global::System.String?)obj.Value.GetProperty("__typename").GetString();
            if (_discountTypeName?.Equals("Discount", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.DiscountData(
                    _discountTypeName,
                    formatted: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("formatted")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Reads a required duration made of a unit enum and an integer count. Example:
        /// {"__typename":"Duration","unit":…,"value":12} gives a DurationData whose value is 12,
        /// with the unit taken from _durationUnitParser.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.DurationData Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String? _durationTypeName;
            _durationTypeName = (global::System.String?)obj.Value.GetProperty("__typename").GetString();
            if (_durationTypeName?.Equals("Duration", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.DurationData(
                    _durationTypeName,
                    unit: Deserialize_NonNullableDurationUnit(
                        obj.GetPropertyOrNull("unit")),
                    value: Deserialize_NonNullableInt32(
                        obj.GetPropertyOrNull("value")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Mandatory enum leaf for a duration's unit. The raw string is handed to
        /// _durationUnitParser after JSON null has been excluded.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.DurationUnit Deserialize_NonNullableDurationUnit(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            return _durationUnitParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Mandatory integer leaf. GetInt32 throws FormatException when the number has a fraction,
        /// such as 12.5, or lies outside Int32, such as 3000000000. A quoted "12" throws
        /// InvalidOperationException.
        /// </summary>
        private global::System.Int32 Deserialize_NonNullableInt32(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            return _intParser.Parse(obj.Value.GetInt32());
        }

        /// <summary>
        /// Reads the nested choices of a SelectPurchaseOption. Each element is dispatched by the
        /// narrower purchase-option reader below, not by the acquire-option one.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IPurchaseOptionData> Deserialize_NonNullableIPurchaseOptionDataNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list_20691f5b = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.State.IPurchaseOptionData>();
            foreach (var elm_20691f5b in obj.Value.EnumerateArray())
            {
                list_20691f5b.Add(Deserialize_NonNullableIPurchaseOptionData(elm_20691f5b));
            }

            return list_20691f5b;
        }

        /// <summary>
        /// Accepts nine purchase kinds. Collection, free, trial and select options are not among
        /// them, so a select option cannot nest another select option, and a trial inside one
        /// throws NotSupportedException.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.IPurchaseOptionData Deserialize_NonNullableIPurchaseOptionData(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String? _purchaseOptionTypeName;
            _purchaseOptionTypeName = (global::System.String?)obj.Value.GetProperty("__typename").GetString();
            // Full discount here builds the same record type, with the same fields, as in the
            // acquire-option dispatch.
            if (_purchaseOptionTypeName?.Equals("FullDiscountPurchaseOption", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.FullDiscountPurchaseOptionData(
                    _purchaseOptionTypeName,
                    actions: Deserialize_NonNullableIAcquireActionDataNonNullableArray(
                        obj.GetPropertyOrNull("actions")),
                    price: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                        obj.GetPropertyOrNull("price")),
                    originalPrice: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(
                        obj.GetPropertyOrNull("originalPrice")),
                    discount: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(
                        obj.GetPropertyOrNull("discount")));
            }
            // Plain monthly subscription reads price, then duration.
            if (_purchaseOptionTypeName?.Equals("MonthlySubscriptionPurchaseOption", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.MonthlySubscriptionPurchaseOptionData(
                    _purchaseOptionTypeName,
                    actions: Deserialize_NonNullableIAcquireActionDataNonNullableArray(
                        obj.GetPropertyOrNull("actions")),
                    price: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                        obj.GetPropertyOrNull("price")),
                    duration: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(
                        obj.GetPropertyOrNull("duration")));
            }
            // Upgrade discount reads price, original price and discount, matching its
            // acquire-option counterpart.
            if (_purchaseOptionTypeName?.Equals("UpgradeDiscountPurchaseOption", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.UpgradeDiscountPurchaseOptionData(
                    _purchaseOptionTypeName,
                    actions: Deserialize_NonNullableIAcquireActionDataNonNullableArray(
                        obj.GetPropertyOrNull("actions")),
                    price: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                        obj.GetPropertyOrNull("price")),
                    originalPrice: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(
                        obj.GetPropertyOrNull("originalPrice")),
                    discount: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(
                        obj.GetPropertyOrNull("discount")));
            }
            // Plain annual subscription reads price and duration.
            if (_purchaseOptionTypeName?.Equals("AnnualSubscriptionPurchaseOption", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.AnnualSubscriptionPurchaseOptionData(
                    _purchaseOptionTypeName,
                    actions: Deserialize_NonNullableIAcquireActionDataNonNullableArray(
                        obj.GetPropertyOrNull("actions")),
                    price: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                        obj.GetPropertyOrNull("price")),
                    duration: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(
                        obj.GetPropertyOrNull("duration")));
            }
            // The discounted monthly subscription passes duration before originalPrice and
            // discount, unlike the acquire-option branch. Because named arguments are evaluated in
            // written order, a bad duration here is reported before a bad original price.
            if (_purchaseOptionTypeName?.Equals("MonthlySubscriptionDiscountPurchaseOption", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.MonthlySubscriptionDiscountPurchaseOptionData(
                    _purchaseOptionTypeName,
                    actions: Deserialize_NonNullableIAcquireActionDataNonNullableArray(
                        obj.GetPropertyOrNull("actions")),
                    price: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                        obj.GetPropertyOrNull("price")),
                    duration: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(
                        obj.GetPropertyOrNull("duration")),
                    originalPrice: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(
                        obj.GetPropertyOrNull("originalPrice")),
                    discount: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(
                        obj.GetPropertyOrNull("discount")));
            }
            // Pre-order discount reads price, original price and discount.
            if (_purchaseOptionTypeName?.Equals("PreOrderDiscountPurchaseOption", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.PreOrderDiscountPurchaseOptionData(
                    _purchaseOptionTypeName,
                    actions: Deserialize_NonNullableIAcquireActionDataNonNullableArray(
                        obj.GetPropertyOrNull("actions")),
                    price: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                        obj.GetPropertyOrNull("price")),
                    originalPrice: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(
                        obj.GetPropertyOrNull("originalPrice")),
                    discount: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(
                        obj.GetPropertyOrNull("discount")));
            }
            // Permanent discount again requires the "text" string after its three price parts.
            if (_purchaseOptionTypeName?.Equals("PermanentDiscountPurchaseOption", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.PermanentDiscountPurchaseOptionData(
                    _purchaseOptionTypeName,
                    actions: Deserialize_NonNullableIAcquireActionDataNonNullableArray(
                        obj.GetPropertyOrNull("actions")),
                    price: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                        obj.GetPropertyOrNull("price")),
                    originalPrice: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(
                        obj.GetPropertyOrNull("originalPrice")),
                    discount: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(
                        obj.GetPropertyOrNull("discount")),
                    text: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("text")));
            }
            // Perpetual purchase reads price and mandatory text.
            if (_purchaseOptionTypeName?.Equals("PerpetualPurchaseOption", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.PerpetualPurchaseOptionData(
                    _purchaseOptionTypeName,
                    actions: Deserialize_NonNullableIAcquireActionDataNonNullableArray(
                        obj.GetPropertyOrNull("actions")),
                    price: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                        obj.GetPropertyOrNull("price")),
                    text: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("text")));
            }
            // The discounted annual subscription uses the same reordered argument list as the
            // discounted monthly one: duration comes before originalPrice and discount.
            if (_purchaseOptionTypeName?.Equals("AnnualSubscriptionDiscountPurchaseOption", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.AnnualSubscriptionDiscountPurchaseOptionData(
                    _purchaseOptionTypeName,
                    actions: Deserialize_NonNullableIAcquireActionDataNonNullableArray(
                        obj.GetPropertyOrNull("actions")),
                    price: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                        obj.GetPropertyOrNull("price")),
                    duration: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(
                        obj.GetPropertyOrNull("duration")),
                    originalPrice: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(
                        obj.GetPropertyOrNull("originalPrice")),
                    discount: Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(
                        obj.GetPropertyOrNull("discount")));
            }
            // Any other type name inside a select option's list aborts that select option and
            // everything above it.
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Duration reader used only for trial options. It accepts the same "Duration" object with
        /// a mandatory unit and int value.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.DurationData Deserialize_NonNullableIGetHomeScreen_Home_Items_Products_AcquireOptions_Duration_1(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String? _durationTypeName;
            _durationTypeName = (global::System.String?)obj.Value.GetProperty("__typename").GetString();
            if (_durationTypeName?.Equals("Duration", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.DurationData(
                    _durationTypeName,
                    unit: Deserialize_NonNullableDurationUnit(
                        obj.GetPropertyOrNull("unit")),
                    value: Deserialize_NonNullableInt32(
                        obj.GetPropertyOrNull("value")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// List reader for product slide products. Each element goes to the _1 product reader.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData> Deserialize_NonNullableIGetHomeScreen_Home_Items_Products_1NonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list_20691f5b = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData>();
            foreach (var elm_20691f5b in obj.Value.EnumerateArray())
            {
                list_20691f5b.Add(Deserialize_NonNullableIGetHomeScreen_Home_Items_Products_1(elm_20691f5b));
            }

            return list_20691f5b;
        }

        /// <summary>
        /// Slide product: "claim" is an optional string, and all three images are optional. There
        /// is no version, so a version sent for these products is not read.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData Deserialize_NonNullableIGetHomeScreen_Home_Items_Products_1(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String? _productTypeName;
            _productTypeName = (global::System.String?)obj.Value.GetProperty("__typename").GetString();
            if (_productTypeName?.Equals("Product", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData(
                    _productTypeName,
                    id: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("id")),
                    name: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("name")),
                    isOwned: Deserialize_Boolean(
                        obj.GetPropertyOrNull("isOwned")),
                    claim: Deserialize_String(
                        obj.GetPropertyOrNull("claim")),
                    poster: Deserialize_IGetHomeScreen_Home_Items_Products_Poster_1(
                        obj.GetPropertyOrNull("poster")),
                    heroBackground: Deserialize_IGetHomeScreen_Home_Items_Products_HeroBackground(
                        obj.GetPropertyOrNull("heroBackground")),
                    clearArtBackground: Deserialize_IGetHomeScreen_Home_Items_Products_ClearArtBackground(
                        obj.GetPropertyOrNull("clearArtBackground")),
                    acquireOptions: Deserialize_NonNullableIAcquireOptionDataNonNullableArray(
                        obj.GetPropertyOrNull("acquireOptions")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Poster image for slide products. It applies the same optional-outside,
        /// required-uri-inside rule as the carousel poster.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? Deserialize_IGetHomeScreen_Home_Items_Products_Poster_1(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            global::System.String? _posterTypeName;
            _posterTypeName = (global::System.String?)obj.Value.GetProperty("__typename").GetString();
            if (_posterTypeName?.Equals("Image", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData(
                    _posterTypeName,
                    uri: Deserialize_NonNullableUri(
                        obj.GetPropertyOrNull("uri")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Hero background for slide products. Absent or null gives null, and a non-Image type name
        /// throws.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? Deserialize_IGetHomeScreen_Home_Items_Products_HeroBackground(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            global::System.String? _heroBackgroundTypeName;
            _heroBackgroundTypeName = (global::System.String?)obj.Value.GetProperty("__typename").GetString();
            if (_heroBackgroundTypeName?.Equals("Image", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData(
                    _heroBackgroundTypeName,
                    uri: Deserialize_NonNullableUri(
                        obj.GetPropertyOrNull("uri")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Clear-art background for slide products. It follows the same rules as the hero
        /// background.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? Deserialize_IGetHomeScreen_Home_Items_Products_ClearArtBackground(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            global::System.String? _clearArtBackgroundTypeName;
            _clearArtBackgroundTypeName = (global::System.String?)obj.Value.GetProperty("__typename").GetString();
            if (_clearArtBackgroundTypeName?.Equals("Image", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData(
                    _clearArtBackgroundTypeName,
                    uri: Deserialize_NonNullableUri(
                        obj.GetPropertyOrNull("uri")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Reads the content entries of a content carousel in JSON order. An empty array gives an
        /// empty carousel.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ContentItemData> Deserialize_NonNullableIGetHomeScreen_Home_Items_ItemsNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list_20691f5b = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.State.ContentItemData>();
            foreach (var elm_20691f5b in obj.Value.EnumerateArray())
            {
                list_20691f5b.Add(Deserialize_NonNullableIGetHomeScreen_Home_Items_Items(elm_20691f5b));
            }

            return list_20691f5b;
        }

        /// <summary>
        /// Content item: title, description, image and a list of URIs are all mandatory. Its image
        /// is a bare URL string, not an "Image" object with a type name as product posters are.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.ContentItemData Deserialize_NonNullableIGetHomeScreen_Home_Items_Items(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String? _contentItemTypeName;
            _contentItemTypeName = (global::System.String?)obj.Value.GetProperty("__typename").GetString();
            if (_contentItemTypeName?.Equals("ContentItem", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ContentItemData(
                    _contentItemTypeName,
                    title: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("title")),
                    type: Deserialize_NonNullableContentItemType(
                        obj.GetPropertyOrNull("type")),
                    description: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("description")),
                    image: Deserialize_NonNullableUri(
                        obj.GetPropertyOrNull("image")),
                    uris: Deserialize_NonNullableIGetHomeScreen_Home_Items_Items_UrisNonNullableArray(
                        obj.GetPropertyOrNull("uris")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Mandatory enum leaf for the content item's kind. The raw string goes to
        /// _contentItemTypeParser.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.ContentItemType Deserialize_NonNullableContentItemType(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            return _contentItemTypeParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Reads the links of one content item. An empty array is allowed and gives an item with no
        /// links.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ContentItemUriData> Deserialize_NonNullableIGetHomeScreen_Home_Items_Items_UrisNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list_20691f5b = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.State.ContentItemUriData>();
            foreach (var elm_20691f5b in obj.Value.EnumerateArray())
            {
                list_20691f5b.Add(Deserialize_NonNullableIGetHomeScreen_Home_Items_Items_Uris(elm_20691f5b));
            }

            return list_20691f5b;
        }

        /// <summary>
        /// Each link pairs a mandatory URI with a mandatory link type, and both must be present for
        /// the item to be read.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.ContentItemUriData Deserialize_NonNullableIGetHomeScreen_Home_Items_Items_Uris(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String? _contentItemUriTypeName;
            _contentItemUriTypeName = (global::System.String?)obj.Value.GetProperty("__typename").GetString();
            if (_contentItemUriTypeName?.Equals("ContentItemUri", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ContentItemUriData(
                    _contentItemUriTypeName,
                    uri: Deserialize_NonNullableUri(
                        obj.GetPropertyOrNull("uri")),
                    type: Deserialize_NonNullableContentItemUriType(
                        obj.GetPropertyOrNull("type")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Mandatory enum leaf for a content link's type. The raw string is passed to
        /// _contentItemUriTypeParser.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.ContentItemUriType Deserialize_NonNullableContentItemUriType(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            return _contentItemUriTypeParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Reads a campaign slide's campaigns in JSON order. A null or missing "campaigns" property
        /// throws, while an empty array does not.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.CampaignData> Deserialize_NonNullableIGetHomeScreen_Home_Items_CampaignsNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list_20691f5b = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.State.CampaignData>();
            foreach (var elm_20691f5b in obj.Value.EnumerateArray())
            {
                list_20691f5b.Add(Deserialize_NonNullableIGetHomeScreen_Home_Items_Campaigns(elm_20691f5b));
            }

            return list_20691f5b;
        }

        /// <summary>
        /// Campaign: id, name and image are all mandatory. Like the content item, its image is a
        /// plain URL string and not an "Image" object.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.CampaignData Deserialize_NonNullableIGetHomeScreen_Home_Items_Campaigns(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String? _campaignTypeName;
            _campaignTypeName = (global::System.String?)obj.Value.GetProperty("__typename").GetString();
            if (_campaignTypeName?.Equals("Campaign", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.CampaignData(
                    _campaignTypeName,
                    id: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("id")),
                    name: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("name")),
                    image: Deserialize_NonNullableUri(
                        obj.GetPropertyOrNull("image")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// List reader for upgrade slide products. Each element goes to the _2 product reader.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData> Deserialize_NonNullableIGetHomeScreen_Home_Items_Products_2NonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list_20691f5b = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData>();
            foreach (var elm_20691f5b in obj.Value.EnumerateArray())
            {
                list_20691f5b.Add(Deserialize_NonNullableIGetHomeScreen_Home_Items_Products_2(elm_20691f5b));
            }

            return list_20691f5b;
        }

        /// <summary>
        /// Upgrade product reads the slide product's fields plus a mandatory "predecessors" array.
        /// An empty predecessors array is fine; a null one throws.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData Deserialize_NonNullableIGetHomeScreen_Home_Items_Products_2(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String? _productTypeName;
            _productTypeName = (global::System.String?)obj.Value.GetProperty("__typename").GetString();
            if (_productTypeName?.Equals("Product", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData(
                    _productTypeName,
                    id: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("id")),
                    name: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("name")),
                    isOwned: Deserialize_Boolean(
                        obj.GetPropertyOrNull("isOwned")),
                    claim: Deserialize_String(
                        obj.GetPropertyOrNull("claim")),
                    poster: Deserialize_IGetHomeScreen_Home_Items_Products_Poster_2(
                        obj.GetPropertyOrNull("poster")),
                    heroBackground: Deserialize_IGetHomeScreen_Home_Items_Products_HeroBackground_1(
                        obj.GetPropertyOrNull("heroBackground")),
                    clearArtBackground: Deserialize_IGetHomeScreen_Home_Items_Products_ClearArtBackground_1(
                        obj.GetPropertyOrNull("clearArtBackground")),
                    acquireOptions: Deserialize_NonNullableIAcquireOptionDataNonNullableArray(
                        obj.GetPropertyOrNull("acquireOptions")),
                    predecessors: Deserialize_NonNullableIGetHomeScreen_Home_Items_Products_PredecessorsNonNullableArray(
                        obj.GetPropertyOrNull("predecessors")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Poster image for upgrade products. It follows the same optional-image rules as the other
        /// poster readers.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? Deserialize_IGetHomeScreen_Home_Items_Products_Poster_2(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            global::System.String? _posterTypeName;
            _posterTypeName = (global::System.String?)obj.Value.GetProperty("__typename").GetString();
            if (_posterTypeName?.Equals("Image", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData(
                    _posterTypeName,
                    uri: Deserialize_NonNullableUri(
                        obj.GetPropertyOrNull("uri")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Hero background for upgrade products. Absent or null gives no image.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? Deserialize_IGetHomeScreen_Home_Items_Products_HeroBackground_1(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            global::System.String? _heroBackgroundTypeName;
            _heroBackgroundTypeName = (global::System.String?)obj.Value.GetProperty("__typename").GetString();
            if (_heroBackgroundTypeName?.Equals("Image", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData(
                    _heroBackgroundTypeName,
                    uri: Deserialize_NonNullableUri(
                        obj.GetPropertyOrNull("uri")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Clear-art background for upgrade products. It follows the same rules as the hero
        /// background.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? Deserialize_IGetHomeScreen_Home_Items_Products_ClearArtBackground_1(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            global::System.String? _clearArtBackgroundTypeName;
            _clearArtBackgroundTypeName = (global::System.String?)obj.Value.GetProperty("__typename").GetString();
            if (_clearArtBackgroundTypeName?.Equals("Image", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData(
                    _clearArtBackgroundTypeName,
                    uri: Deserialize_NonNullableUri(
                        obj.GetPropertyOrNull("uri")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Reads the products that an upgrade product lists as predecessors, keeping JSON order.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData> Deserialize_NonNullableIGetHomeScreen_Home_Items_Products_PredecessorsNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list_20691f5b = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData>();
            foreach (var elm_20691f5b in obj.Value.EnumerateArray())
            {
                list_20691f5b.Add(Deserialize_NonNullableIGetHomeScreen_Home_Items_Products_Predecessors(elm_20691f5b));
            }

            return list_20691f5b;
        }

        /// <summary>
        /// A predecessor reads only name, ownership and poster. It reads no acquire options and no
        /// predecessors of its own, so this nesting stops after one level.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData Deserialize_NonNullableIGetHomeScreen_Home_Items_Products_Predecessors(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String? _productTypeName;
            _productTypeName = (global::System.String?)obj.Value.GetProperty("__typename").GetString();
            if (_productTypeName?.Equals("Product", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData(
                    _productTypeName,
                    name: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("name")),
                    isOwned: Deserialize_Boolean(
                        obj.GetPropertyOrNull("isOwned")),
                    poster: Deserialize_IGetHomeScreen_Home_Items_Products_Predecessors_Poster(
                        obj.GetPropertyOrNull("poster")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Poster of a predecessor product. Absent or null gives null, and a present poster must be
        /// an "Image" with a uri.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? Deserialize_IGetHomeScreen_Home_Items_Products_Predecessors_Poster(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            global::System.String? _posterTypeName;
            _posterTypeName = (global::System.String?)obj.Value.GetProperty("__typename").GetString();
            if (_posterTypeName?.Equals("Image", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData(
                    _posterTypeName,
                    uri: Deserialize_NonNullableUri(
                        obj.GetPropertyOrNull("uri")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// List reader for subscription carousel products. Each element goes to the _3 product
        /// reader.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData> Deserialize_NonNullableIGetHomeScreen_Home_Items_Products_3NonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list_20691f5b = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData>();
            foreach (var elm_20691f5b in obj.Value.EnumerateArray())
            {
                list_20691f5b.Add(Deserialize_NonNullableIGetHomeScreen_Home_Items_Products_3(elm_20691f5b));
            }

            return list_20691f5b;
        }

        /// <summary>
        /// Subscription product: id and name are mandatory, while icon, hero background and claim
        /// are optional. Ownership and poster are not read for this product shape.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData Deserialize_NonNullableIGetHomeScreen_Home_Items_Products_3(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String? _productTypeName;
            _productTypeName = (global::System.String?)obj.Value.GetProperty("__typename").GetString();
            if (_productTypeName?.Equals("Product", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData(
                    _productTypeName,
                    id: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("id")),
                    name: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("name")),
                    icon: Deserialize_IGetHomeScreen_Home_Items_Products_Icon(
                        obj.GetPropertyOrNull("icon")),
                    heroBackground: Deserialize_IGetHomeScreen_Home_Items_Products_HeroBackground_2(
                        obj.GetPropertyOrNull("heroBackground")),
                    claim: Deserialize_String(
                        obj.GetPropertyOrNull("claim")),
                    acquireOptions: Deserialize_NonNullableIAcquireOptionDataNonNullableArray(
                        obj.GetPropertyOrNull("acquireOptions")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Icon image for subscription products. It applies the shared rule for optional images:
        /// skipped when absent, strict when present.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? Deserialize_IGetHomeScreen_Home_Items_Products_Icon(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            global::System.String? _iconTypeName;
            _iconTypeName = (global::System.String?)obj.Value.GetProperty("__typename").GetString();
            if (_iconTypeName?.Equals("Image", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData(
                    _iconTypeName,
                    uri: Deserialize_NonNullableUri(
                        obj.GetPropertyOrNull("uri")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Hero background for subscription products. Absent or null gives null.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? Deserialize_IGetHomeScreen_Home_Items_Products_HeroBackground_2(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            global::System.String? _heroBackgroundTypeName;
            _heroBackgroundTypeName = (global::System.String?)obj.Value.GetProperty("__typename").GetString();
            if (_heroBackgroundTypeName?.Equals("Image", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData(
                    _heroBackgroundTypeName,
                    uri: Deserialize_NonNullableUri(
                        obj.GetPropertyOrNull("uri")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// List reader for trial carousel products. Each element goes to the _4 product reader.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData> Deserialize_NonNullableIGetHomeScreen_Home_Items_Products_4NonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list_20691f5b = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData>();
            foreach (var elm_20691f5b in obj.Value.EnumerateArray())
            {
                list_20691f5b.Add(Deserialize_NonNullableIGetHomeScreen_Home_Items_Products_4(elm_20691f5b));
            }

            return list_20691f5b;
        }

        /// <summary>
        /// Trial product reads the same fields as the subscription product: id, name, icon, hero
        /// background, claim and acquire options.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData Deserialize_NonNullableIGetHomeScreen_Home_Items_Products_4(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String? _productTypeName;
            _productTypeName = (global::System.String?)obj.Value.GetProperty("__typename").GetString();
            if (_productTypeName?.Equals("Product", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData(
                    _productTypeName,
                    id: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("id")),
                    name: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("name")),
                    icon: Deserialize_IGetHomeScreen_Home_Items_Products_Icon_1(
                        obj.GetPropertyOrNull("icon")),
                    heroBackground: Deserialize_IGetHomeScreen_Home_Items_Products_HeroBackground_3(
                        obj.GetPropertyOrNull("heroBackground")),
                    claim: Deserialize_String(
                        obj.GetPropertyOrNull("claim")),
                    acquireOptions: Deserialize_NonNullableIAcquireOptionDataNonNullableArray(
                        obj.GetPropertyOrNull("acquireOptions")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Icon image for trial products. It follows the same rules as the subscription icon.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? Deserialize_IGetHomeScreen_Home_Items_Products_Icon_1(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            global::System.String? _iconTypeName;
            _iconTypeName = (global::System.String?)obj.Value.GetProperty("__typename").GetString();
            if (_iconTypeName?.Equals("Image", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData(
                    _iconTypeName,
                    uri: Deserialize_NonNullableUri(
                        obj.GetPropertyOrNull("uri")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Hero background for trial products. A present object whose type name is not exactly
        /// "Image" throws NotSupportedException.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? Deserialize_IGetHomeScreen_Home_Items_Products_HeroBackground_3(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            global::System.String? _heroBackgroundTypeName;
            _heroBackgroundTypeName = (global::System.String?)obj.Value.GetProperty("__typename").GetString();
            if (_heroBackgroundTypeName?.Equals("Image", global::System.StringComparison.Ordinal) == true) {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData(
                    _heroBackgroundTypeName,
                    uri: Deserialize_NonNullableUri(
                        obj.GetPropertyOrNull("uri")));
            }
            throw new global::System.NotSupportedException();
        }
    }
}
