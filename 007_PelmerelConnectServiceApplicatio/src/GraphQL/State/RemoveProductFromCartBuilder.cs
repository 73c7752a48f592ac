/*
 * Turns the JSON reply of the remove-from-cart mutation into typed result data. BuildData reads
 * "removeProductFromShoppingCart" and hands it to a chain of Deserialize_ methods that walk down
 * from the cart to its positions, each product, its icon and acquire options, and on to actions,
 * prices, durations and discounts. Every object is chosen by an ordinal match on its "__typename",
 * and an unknown name throws NotSupportedException. Nullable fields turn a missing property or
 * JSON null into null, while required fields throw ArgumentNullException, so one absent required
 * value fails the whole result. Scalar values go through leaf parsers resolved once in the
 * constructor; these parsers are the only state the methods share.
 */
using System;
using System.Text.Json;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Json;

namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    /// <summary>
    /// Supplies the data mapping and the result data factory for the remove-from-cart operation.
    /// The OperationResultBuilder base class drives the build and calls BuildData, so this class
    /// only decides how JSON becomes the cart data objects.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public class RemoveProductFromCartBuilder
        : global::StrawberryShake.OperationResultBuilder<IRemoveProductFromCartResult>
    {
        /// <summary>
        /// Each leaf parser converts a raw JSON scalar into its .NET value. All are looked up by
        /// GraphQL scalar name in the constructor and are readonly, so every Deserialize_ method
        /// shares the same instances.
        /// </summary>
        private readonly ILeafValueParser<string, global::Pelmerel.Connect.Service.Application.GraphQL.HttpMethod> _httpMethodParser;
        private readonly ILeafValueParser<string, global::Pelmerel.Connect.Service.Application.GraphQL.DurationUnit> _durationUnitParser;
        private readonly ILeafValueParser<string, string> _stringParser;
        /// <summary>
        /// The input type is int, so callers must read the JSON number with GetInt32 before handing
        /// it to this parser.
        /// </summary>
        private readonly ILeafValueParser<int, int> _intParser;
        private readonly ILeafValueParser<string, string> _iDParser;
        /// <summary>
        /// Produces System.Uri values from strings and backs every required uri field in icons and
        /// actions.
        /// </summary>
        private readonly ILeafValueParser<string, global::System.Uri> _uRLParser;

        /// <summary>
        /// Fails fast, so a builder never exists with a missing dependency. A null factory throws
        /// ArgumentNullException, and each scalar lookup that returns null throws ArgumentException
        /// naming that scalar. A null serializerResolver fails on its first lookup with
        /// NullReferenceException.
        /// </summary>
        public RemoveProductFromCartBuilder(
            global::StrawberryShake.IOperationResultDataFactory<IRemoveProductFromCartResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Assigned before the parser lookups, so a bad factory is reported even when
            // serializers are also missing.
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            // Lookups run in this order and the first missing one throws. The names, such as
            // "HttpMethod", must match the names registered with the resolver exactly.
            _httpMethodParser = serializerResolver.GetLeafValueParser<string, global::Pelmerel.Connect.Service.Application.GraphQL.HttpMethod>("HttpMethod") ??
                throw new global::System.ArgumentException("No serializer for type `HttpMethod` found.");
            _durationUnitParser = serializerResolver.GetLeafValueParser<string, global::Pelmerel.Connect.Service.Application.GraphQL.DurationUnit>("DurationUnit") ??
                throw new global::System.ArgumentException("No serializer for type `DurationUnit` found.");
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ??
                throw new global::System.ArgumentException("No serializer for type `String` found.");
            _intParser = serializerResolver.GetLeafValueParser<int, int>("Int") ??
                throw new global::System.ArgumentException("No serializer for type `Int` found.");
            _iDParser = serializerResolver.GetLeafValueParser<string, string>("ID") ??
                throw new global::System.ArgumentException("No serializer for type `ID` found.");
            _uRLParser = serializerResolver.GetLeafValueParser<string, global::System.Uri>("URL") ??
                throw new global::System.ArgumentException("No serializer for type `URL` found.");
        }

        /// <summary>
        /// The base class uses this factory to turn the info object returned by BuildData into the
        /// IRemoveProductFromCartResult.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataFactory<IRemoveProductFromCartResult> ResultDataFactory { get; }

        /// <summary>
        /// obj is the response's data object. When "removeProductFromShoppingCart" is absent or
        /// null, the result info is still created, holding a null cart instead of failing.
        /// </summary>
        protected override IOperationResultDataInfo BuildData(JsonElement obj)
        {
            return new RemoveProductFromCartResultInfo(
                Deserialize_IRemoveProductFromCart_RemoveProductFromShoppingCart(
                    obj.GetPropertyOrNull("removeProductFromShoppingCart")));
        }

        /// <summary>
        /// The cart is the only optional object at the top. A missing property or JSON null returns
        /// null, while any other value must carry "__typename".
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.ShoppingCartData? Deserialize_IRemoveProductFromCart_RemoveProductFromShoppingCart(JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            // JsonElement.GetProperty throws KeyNotFoundException when "__typename" is absent, so
            // a non-null cart without it fails here rather than reaching the type check.
            string? typename = obj.Value.GetProperty("__typename").GetString();

            // The "?.Equals(...) == true" form treats a null typename as no match, so a null
            // typename also falls through to NotSupportedException.
            if (typename?.Equals("ShoppingCart", System.StringComparison.Ordinal) == true)
            {
                // The arguments are positional in the order typename, checkoutUrl, discount,
                // totalDiscounted, total, totalQuantity and positions. Only total, totalQuantity
                // and positions are required, so a reply without a checkout URL or discount still
                // builds.
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ShoppingCartData
                (
                    typename,
                    Deserialize_String(obj.GetPropertyOrNull("checkoutUrl")),
                    Deserialize_String(obj.GetPropertyOrNull("discount")),
                    Deserialize_String(obj.GetPropertyOrNull("totalDiscounted")),
                    Deserialize_NonNullableString(obj.GetPropertyOrNull("total")),
                    Deserialize_NonNullableInt32(obj.GetPropertyOrNull("totalQuantity")),
                    Deserialize_NonNullableIAddProductToCart_AddProductToShoppingCart_PositionsNonNullableArray(obj.GetPropertyOrNull("positions"))
                );
            }

            // Reached for any typename other than "ShoppingCart", including null.
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Absent or null maps to null. Otherwise JsonElement.GetString throws
        /// InvalidOperationException when the value is not a JSON string, such as a number, so the
        /// "!" only silences the compiler's null warning.
        /// </summary>
        private string? Deserialize_String(JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            return _stringParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Same as Deserialize_String except that absence and JSON null both throw
        /// ArgumentNullException, which makes this the gate for every required text field.
        /// </summary>
        private string Deserialize_NonNullableString(JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _stringParser.Parse(obj.Value.GetString()!);
        }
        
        /// <summary>
        /// GetInt32 throws InvalidOperationException for a non-number and FormatException for a
        /// number that does not fit an int. For example, 3000000000 or 1.5 fails, while 2 passes
        /// through _intParser as 2.
        /// </summary>
        private int Deserialize_NonNullableInt32(JsonElement? obj)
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
        /// Required list: absent or null throws, and EnumerateArray throws
        /// InvalidOperationException when the value is not an array. An empty array yields an empty
        /// list. Positions keep their JSON order.
        /// </summary>
        private IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ShoppingCartPositionData> Deserialize_NonNullableIAddProductToCart_AddProductToShoppingCart_PositionsNonNullableArray(JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }
            var list = new List<ShoppingCartPositionData>();
            foreach (var element in obj.Value.EnumerateArray())
            {
                // Each JsonElement is implicitly wrapped as JsonElement?, and one bad position
                // aborts the whole list and therefore the whole cart.
                list.Add(Deserialize_NonNullableIAddProductToCart_AddProductToShoppingCart_Positions(element));
            }
            return list;
        }

        /// <summary>
        /// Positions are required objects, and a position without a product cannot be built.
        /// </summary>
        private ShoppingCartPositionData Deserialize_NonNullableIAddProductToCart_AddProductToShoppingCart_Positions(JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }

            // The throw expression rejects a JSON null array element before "__typename" is read;
            // a missing "__typename" on a non-null element throws KeyNotFoundException.
            string? typename = obj.Value.ValueKind == JsonValueKind.Null
                ? throw new System.ArgumentNullException()
                : obj.Value.GetProperty("__typename").GetString();

            if (typename?.Equals("ShoppingCartPosition", System.StringComparison.Ordinal) == true)
            {
                // Arguments in order are typename, totalPrice (required), totalDiscountedPrice and
                // discount (both optional), and product (required).
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ShoppingCartPositionData
                (
                    typename,
                    Deserialize_NonNullableString(obj.GetPropertyOrNull("totalPrice")),
                    Deserialize_String(obj.GetPropertyOrNull("totalDiscountedPrice")),
                    Deserialize_String(obj.GetPropertyOrNull("discount")),
                    Deserialize_NonNullableIAddProductToCart_AddProductToShoppingCart_Positions_Product(obj.GetPropertyOrNull("product"))
                );
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Reads only typename, id, name, icon and acquireOptions; the other ProductData slots
        /// receive null or default, so those members stay empty for products returned by this
        /// operation.
        /// </summary>
        private ProductData Deserialize_NonNullableIAddProductToCart_AddProductToShoppingCart_Positions_Product(JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            string? typename = obj.Value.ValueKind == JsonValueKind.Null
                ? throw new global::System.ArgumentNullException()
                : obj.Value.GetProperty("__typename").GetString();

            if (typename?.Equals("Product", StringComparison.Ordinal) == true)
            {
                var typename_1 = typename!;
                // id goes through Deserialize_NonNullableString, so the String parser converts it.
                // id and name are both required and are read before the icon.
                var id = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"));
                var name = Deserialize_NonNullableString(obj.GetPropertyOrNull("name"));
                // The icon is read before acquireOptions, so a malformed icon fails first even if
                // the options are also bad.
                var icon = Deserialize_IAddProductToCart_AddProductToShoppingCart_Positions_Product_Icon(obj.GetPropertyOrNull("icon"));
                var acquireOptions = Deserialize_NonNullableIAcquireOptionDataNonNullableArray(obj.GetPropertyOrNull("acquireOptions"));
                // ProductData takes 25 positional arguments: typename is 1st, id 8th, name 9th,
                // icon 12th and acquireOptions 17th. Mapping another field means replacing the
                // null in the matching slot, so the positions must be counted carefully.
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData
                (
                    typename_1,
                    null,
                    null,
                    default(bool?),
                    default(int?),
                    null,
                    null,
                    id,
                    name,
                    null,
                    null,
                    icon,
                    null,
                    default(bool?),
                    null,
                    null,
                    acquireOptions,
                    default(bool?),
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null
                );
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// The icon is optional: absent or null returns null. A present icon must be typed "Image"
        /// and must carry a uri.
        /// </summary>
        private ImageData Deserialize_IAddProductToCart_AddProductToShoppingCart_Positions_Product_Icon(JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            string? typename = obj.Value.GetProperty("__typename").GetString();

            if (typename?.Equals("Image", StringComparison.Ordinal) == true)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData
                (
                    typename,
                    Deserialize_NonNullableUri(obj.GetPropertyOrNull("uri"))
                );
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Both absence and JSON null throw; a present string is handed to _uRLParser to become a
        /// Uri.
        /// </summary>
        private global::System.Uri Deserialize_NonNullableUri(JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            return _uRLParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Required list handled the same way as the positions list: absent or null throws, an
        /// empty array gives an empty list, and order is kept.
        /// </summary>
        private IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireOptionData> Deserialize_NonNullableIAcquireOptionDataNonNullableArray(JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            var list = new List<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireOptionData>();
            foreach (var element in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIAcquireOptionData(element));
            }
            return list;
        }

        /// <summary>
        /// Dispatches among thirteen option type names. Price, duration, originalPrice and discount
        /// are read by shared helpers, so every branch applies the same rules for those fields;
        /// each branch reads only its own fields.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireOptionData Deserialize_NonNullableIAcquireOptionData(JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }

            string? typename = obj.Value.ValueKind == JsonValueKind.Null
                ? throw new System.ArgumentNullException()
                : obj.Value.GetProperty("__typename").GetString();

            // Reads actions, price, duration, originalPrice and discount in that order; all are
            // required, and the first one that fails stops the build.
            if (typename?.Equals("AnnualSubscriptionDiscountPurchaseOption", StringComparison.Ordinal) == true)
            {
                var actions = Deserialize_NonNullableIAcquireActionDataNonNullableArray(obj.GetPropertyOrNull("actions"));
                var price = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(obj.GetPropertyOrNull("price"));
                var duration = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(obj.GetPropertyOrNull("duration"));
                var originalPrice = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(obj.GetPropertyOrNull("originalPrice"));
                var discount = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(obj.GetPropertyOrNull("discount"));
                return new AnnualSubscriptionDiscountPurchaseOptionData(typename, actions, price, duration, originalPrice, discount);
            }

            // Reads the same fields as the discounted annual option without originalPrice and
            // discount.
            if (typename?.Equals("AnnualSubscriptionPurchaseOption", StringComparison.Ordinal) == true)
            {
                var actions = Deserialize_NonNullableIAcquireActionDataNonNullableArray(obj.GetPropertyOrNull("actions"));
                var price = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(obj.GetPropertyOrNull("price"));
                var duration = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(obj.GetPropertyOrNull("duration"));
                
                return new AnnualSubscriptionPurchaseOptionData(typename, actions, price, duration);
            }

            // No JSON fields are read for this type; actions is passed as null.
            if (typename?.Equals("CollectionAcquireOption", StringComparison.Ordinal) == true)
            {
                return new CollectionAcquireOptionData
                (
                    typename,
                    actions: null
                );
            }

            // Only the typename is taken; actions is always null.
            if (typename?.Equals("FreeAcquireOption", StringComparison.Ordinal) == true)
            {
                return new FreeAcquireOptionData
                (
                    typename,
                    actions: null
                );
            }

            // Has price, originalPrice and discount but no duration, unlike the subscription
            // variants.
            if (typename?.Equals("FullDiscountPurchaseOption", StringComparison.Ordinal) == true)
            {
                var actions = Deserialize_NonNullableIAcquireActionDataNonNullableArray(obj.GetPropertyOrNull("actions"));
                var price = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(obj.GetPropertyOrNull("price"));
                var originalPrice = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(obj.GetPropertyOrNull("originalPrice"));
                var discount = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(obj.GetPropertyOrNull("discount"));
                return new FullDiscountPurchaseOptionData(typename, actions, price, originalPrice, discount);
            }

            // Monthly counterpart of the discounted annual branch, with the same five required
            // fields in the same order.
            if (typename?.Equals("MonthlySubscriptionDiscountPurchaseOption", StringComparison.Ordinal) == true)
            {
                var actions = Deserialize_NonNullableIAcquireActionDataNonNullableArray(obj.GetPropertyOrNull("actions"));
                var price = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(obj.GetPropertyOrNull("price"));
                var duration = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(obj.GetPropertyOrNull("duration"));
                var originalPrice = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(obj.GetPropertyOrNull("originalPrice"));
                var discount = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(obj.GetPropertyOrNull("discount"));
                return new MonthlySubscriptionDiscountPurchaseOptionData(typename, actions, price, duration, originalPrice, discount);
            }

            // Monthly counterpart of the plain annual branch: actions, price and duration only.
            if (typename?.Equals("MonthlySubscriptionPurchaseOption", StringComparison.Ordinal) == true)
            {
                var actions = Deserialize_NonNullableIAcquireActionDataNonNullableArray(obj.GetPropertyOrNull("actions"));
                var price = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(obj.GetPropertyOrNull("price"));
                var duration = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(obj.GetPropertyOrNull("duration"));
                
                return new MonthlySubscriptionPurchaseOptionData(typename, actions, price, duration);
            }

            // The sixth constructor argument is passed as null, so that member is always empty for
            // permanent discount options built here.
            if (typename?.Equals("PermanentDiscountPurchaseOption", StringComparison.Ordinal) == true)
            {
                var actions = Deserialize_NonNullableIAcquireActionDataNonNullableArray(obj.GetPropertyOrNull("actions"));
                var price = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(obj.GetPropertyOrNull("price"));
                var originalPrice = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(obj.GetPropertyOrNull("originalPrice"));
                var discount = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(obj.GetPropertyOrNull("discount"));
                return new PermanentDiscountPurchaseOptionData(typename, actions, price, originalPrice, discount, null);
            }

            // Reads only actions and price; the fourth argument is passed as null.
            if (typename?.Equals("PerpetualPurchaseOption", StringComparison.Ordinal) == true)
            {
                var actions = Deserialize_NonNullableIAcquireActionDataNonNullableArray(obj.GetPropertyOrNull("actions"));
                var price = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(obj.GetPropertyOrNull("price"));
                return new PerpetualPurchaseOptionData(typename, actions, price, null);
            }

            // Same field set as the full and upgrade discount branches: actions, price,
            // originalPrice and discount.
            if (typename?.Equals("PreOrderDiscountPurchaseOption", StringComparison.Ordinal) == true)
            {
                var actions = Deserialize_NonNullableIAcquireActionDataNonNullableArray(obj.GetPropertyOrNull("actions"));
                var price = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(obj.GetPropertyOrNull("price"));
                var originalPrice = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(obj.GetPropertyOrNull("originalPrice"));
                var discount = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(obj.GetPropertyOrNull("discount"));
                return new PreOrderDiscountPurchaseOptionData(typename, actions, price, originalPrice, discount);
            }

            // No fields are read; purchaseOptions is passed as null.
            if (typename?.Equals("SelectPurchaseOption", StringComparison.Ordinal) == true)
            {
                return new SelectPurchaseOptionData
                (
                    typename,
                    purchaseOptions: null
                );
            }

            // Only the typename is kept; actions and duration are both passed as null.
            if (typename?.Equals("TrialAcquireOption", StringComparison.Ordinal) == true)
            {
                return new TrialAcquireOptionData
                (
                    typename,
                    actions: null,
                    duration: null
                );
            }

            // Same required fields and order as the pre-order discount branch.
            if (typename?.Equals("UpgradeDiscountPurchaseOption", StringComparison.Ordinal) == true)
            {
                var actions = Deserialize_NonNullableIAcquireActionDataNonNullableArray(obj.GetPropertyOrNull("actions"));
                var price = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(obj.GetPropertyOrNull("price"));
                var originalPrice = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(obj.GetPropertyOrNull("originalPrice"));
                var discount = Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(obj.GetPropertyOrNull("discount"));
                return new UpgradeDiscountPurchaseOptionData(typename, actions, price, originalPrice, discount);
            }

            // Any option type name not listed above, or a null typename, fails the whole cart,
            // because the exception is not caught anywhere in this class.
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Required action list with the same rules as the other lists; an empty array is allowed
        /// and gives no actions.
        /// </summary>
        private IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData> Deserialize_NonNullableIAcquireActionDataNonNullableArray(JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            var list = new List<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData>();
            foreach (var element in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIAcquireActionData(element));
            }
            return list;
        }

        /// <summary>
        /// Accepts four action types. text is optional for all of them; uri is required for the
        /// three that carry one.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData Deserialize_NonNullableIAcquireActionData(JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }

            string? typename = obj.Value.ValueKind == JsonValueKind.Null
                ? throw new System.ArgumentNullException()
                : obj.Value.GetProperty("__typename").GetString();

            // Only text and uri are read.
            if (typename?.Equals("OpenUriAction", StringComparison.Ordinal) == true)
            {
                return new OpenUriActionData
                (
                    typename,
                    Deserialize_String(obj.GetPropertyOrNull("text")),
                    Deserialize_NonNullableUri(obj.GetPropertyOrNull("uri"))
                );
            }

            // method is required and goes through the HttpMethod parser; payload and onSuccess are
            // optional. onSuccess is read by the recursive on-success reader, so a chain of
            // follow-up actions is built from its nested JSON.
            if (typename?.Equals("ApiCallAction", StringComparison.Ordinal) == true)
            {
                return new ApiCallActionData
                (
                    typename,
                    Deserialize_String(obj.GetPropertyOrNull("text")),
                    Deserialize_NonNullableUri(obj.GetPropertyOrNull("uri")),
                    Deserialize_NonNullableHttpMethod(obj.GetPropertyOrNull("method")),
                    Deserialize_IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload(obj.GetPropertyOrNull("payload")),
                    Deserialize_IApiCallOnSuccessActionData(obj.GetPropertyOrNull("onSuccess"))
                );
            }

            // Carries the same fields as OpenUriAction, text and uri, and builds a different data
            // type.
            if (typename?.Equals("NavigateAction", StringComparison.Ordinal) == true)
            {
                return new NavigateActionData
                (
                    typename,
                    Deserialize_String(obj.GetPropertyOrNull("text")),
                    Deserialize_NonNullableUri(obj.GetPropertyOrNull("uri"))
                );
            }

            // optInText and productId are required strings. onSuccess goes through the
            // newsletter-specific reader, which accepts a narrower set of types than the API call
            // reader.
            if (typename?.Equals("SubscribeToNewsletterAction", StringComparison.Ordinal) == true)
            {
                return new SubscribeToNewsletterActionData
                (
                    typename,
                    Deserialize_String(obj.GetPropertyOrNull("text")),
                    Deserialize_NonNullableString(obj.GetPropertyOrNull("optInText")),
                    Deserialize_NonNullableString(obj.GetPropertyOrNull("productId")),
                    Deserialize_IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1(obj.GetPropertyOrNull("onSuccess"))
                );
            }

            // Reached for any other action type or a null typename.
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Required. The JSON string is handed to _httpMethodParser, which decides how a method
        /// name maps to the HttpMethod value.
        /// </summary>
        private HttpMethod Deserialize_NonNullableHttpMethod(JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            return _httpMethodParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// The payload is optional: absent or null returns null. A present payload must be typed
        /// "ApiCallPayload", and both contentType and data are required strings.
        /// </summary>
        private ApiCallPayloadData Deserialize_IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload(JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            string? typename = obj.Value.GetProperty("__typename").GetString();

            if (typename?.Equals("ApiCallPayload", StringComparison.Ordinal) == true)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallPayloadData
                (
                    typename,
                    Deserialize_NonNullableString(obj.GetPropertyOrNull("contentType")),
                    Deserialize_NonNullableString(obj.GetPropertyOrNull("data"))
                );
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Accepts ApiCallAction or NavigateAction, and null when absent. An ApiCallAction's own
        /// onSuccess calls back into this method, so nesting depth follows the JSON. For example, A
        /// whose onSuccess is B, whose onSuccess is null, takes three calls, and the last returns
        /// null.
        /// </summary>
        private IApiCallOnSuccessActionData Deserialize_IApiCallOnSuccessActionData(JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            string? typename = obj.Value.GetProperty("__typename").GetString();

            if (typename?.Equals("ApiCallAction", StringComparison.Ordinal) == true)
            {
                // The payload here is read by the OnSuccess_Payload helper, which applies the same
                // rules as the top-level payload reader.
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallActionData
                (
                    typename,
                    Deserialize_String(obj.GetPropertyOrNull("text")),
                    Deserialize_NonNullableUri(obj.GetPropertyOrNull("uri")),
                    Deserialize_NonNullableHttpMethod(obj.GetPropertyOrNull("method")),
                    Deserialize_IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload(obj.GetPropertyOrNull("payload")),
                    Deserialize_IApiCallOnSuccessActionData(obj.GetPropertyOrNull("onSuccess"))
                );
            }

            if (typename?.Equals("NavigateAction", StringComparison.Ordinal) == true)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.NavigateActionData
                (
                    typename,
                    Deserialize_String(obj.GetPropertyOrNull("text")),
                    Deserialize_NonNullableUri(obj.GetPropertyOrNull("uri"))
                );
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Same mapping as the top-level payload reader: optional overall, with contentType and
        /// data required when present.
        /// </summary>
        private ApiCallPayloadData Deserialize_IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload(JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            string? typename = obj.Value.GetProperty("__typename").GetString();

            if (typename?.Equals("ApiCallPayload", StringComparison.Ordinal) == true)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallPayloadData
                (
                    typename,
                    Deserialize_NonNullableString(obj.GetPropertyOrNull("contentType")),
                    Deserialize_NonNullableString(obj.GetPropertyOrNull("data"))
                );
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Only ApiCallAction is accepted here; a NavigateAction in this position throws
        /// NotSupportedException, even though the API call on-success reader accepts it. Further
        /// follow-ups nested inside go through that broader reader.
        /// </summary>
        private ISubscribeToNewsletterOnSuccessActionData Deserialize_IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1(JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            string? typename = obj.Value.GetProperty("__typename").GetString();

            if (typename?.Equals("ApiCallAction", StringComparison.Ordinal) == true)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallActionData
                (
                    typename,
                    Deserialize_String(obj.GetPropertyOrNull("text")),
                    Deserialize_NonNullableUri(obj.GetPropertyOrNull("uri")),
                    Deserialize_NonNullableHttpMethod(obj.GetPropertyOrNull("method")),
                    Deserialize_IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload(obj.GetPropertyOrNull("payload")),
                    Deserialize_IApiCallOnSuccessActionData(obj.GetPropertyOrNull("onSuccess"))
                );
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Money is kept only as its required "formatted" string; no numeric amount is parsed, so
        /// the price stays display text.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }

            string? typename = obj.Value.ValueKind == JsonValueKind.Null
                ? throw new System.ArgumentNullException()
                : obj.Value.GetProperty("__typename").GetString();

            if (typename?.Equals("Money", StringComparison.Ordinal) == true)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData
                (
                    typename,
                    Deserialize_NonNullableString(obj.GetPropertyOrNull("formatted"))
                );
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Both unit and value are required. value is read as an int, so a value of 12 becomes 12,
        /// and a fractional or out-of-range number throws FormatException.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.DurationData Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }

            string? typename = obj.Value.ValueKind == JsonValueKind.Null
                ? throw new global::System.ArgumentNullException()
                : obj.Value.GetProperty("__typename").GetString();

            if (typename?.Equals("Duration", StringComparison.Ordinal) == true)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.DurationData
                (
                    typename,
                    Deserialize_NonNullableDurationUnit(obj.GetPropertyOrNull("unit")),
                    Deserialize_NonNullableInt32(obj.GetPropertyOrNull("value"))
                );
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// The string must be one that _durationUnitParser can map to DurationUnit; the mapping
        /// itself belongs to that parser.
        /// </summary>
        private DurationUnit Deserialize_NonNullableDurationUnit(JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }

            return _durationUnitParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Reads the same shape as the price reader, a "Money" object with a required "formatted"
        /// string, and is used for the pre-discount amount.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }

            string? typename = obj.Value.ValueKind == JsonValueKind.Null
                ? throw new System.ArgumentNullException()
                : obj.Value.GetProperty("__typename").GetString();

            if (typename?.Equals("Money", StringComparison.Ordinal) == true)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData
                (
                    typename,
                    Deserialize_NonNullableString(obj.GetPropertyOrNull("formatted"))
                );
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// The discount must be typed "Discount" and keeps only its required "formatted" string, so
        /// it stays display text rather than a number.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.DiscountData Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            string? typename = obj.Value.ValueKind == JsonValueKind.Null
                ? throw new global::System.ArgumentNullException()
                : obj.Value.GetProperty("__typename").GetString();

            if (typename?.Equals("Discount", StringComparison.Ordinal) == true)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.DiscountData
                (
                    typename,
                    Deserialize_NonNullableString(obj.GetPropertyOrNull("formatted"))
                );
            }

            throw new System.NotSupportedException();
        }
    }
}
