using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Transport.Http;
using StrawberryShake.Serialization;

namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public class GetCurrentUserCartBuilder
        : OperationResultBuilder<IGetCurrentUserCartResult>
    {
        private readonly ILeafValueParser<string, HttpMethod> _httpMethodParser;
        private readonly ILeafValueParser<string, DurationUnit> _durationUnitParser;
        private readonly ILeafValueParser<string, string> _stringParser;
        private readonly ILeafValueParser<int, int> _intParser;
        private readonly ILeafValueParser<string, string> _iDParser;
        private readonly ILeafValueParser<string, global::System.Uri> _uRLParser;

        public GetCurrentUserCartBuilder(
            IOperationResultDataFactory<IGetCurrentUserCartResult> resultDataFactory,
            ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new System.ArgumentNullException(nameof(resultDataFactory));
            _httpMethodParser = serializerResolver.GetLeafValueParser<string, HttpMethod>("HttpMethod") ??
                throw new System.ArgumentException("No serializer for type `HttpMethod` found.");
            _durationUnitParser = serializerResolver.GetLeafValueParser<string, DurationUnit>("DurationUnit") ??
                throw new System.ArgumentException("No serializer for type `DurationUnit` found.");
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ??
                throw new System.ArgumentException("No serializer for type `String` found.");
            _intParser = serializerResolver.GetLeafValueParser<int, int>("Int") ??
                throw new System.ArgumentException("No serializer for type `Int` found.");
            _iDParser = serializerResolver.GetLeafValueParser<string, string>("ID") ??
                throw new System.ArgumentException("No serializer for type `ID` found.");
            _uRLParser = serializerResolver.GetLeafValueParser<string, global::System.Uri>("URL") ??
                throw new System.ArgumentException("No serializer for type `URL` found.");
        }

        protected override IOperationResultDataFactory<IGetCurrentUserCartResult> ResultDataFactory { get; }

        protected override IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            return new GetCurrentUserCartResultInfo(Deserialize_NonNullableIGetCurrentUserCart_User(obj.GetPropertyOrNull("user")));
        }

        private UserData Deserialize_NonNullableIGetCurrentUserCart_User(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }
            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("User", System.StringComparison.Ordinal) == true)
            {
                return new UserData(__typename, null, null, null, null, null, Deserialize_NonNullableIGetCurrentUserCart_User_ShoppingCart(obj.GetPropertyOrNull("shoppingCart")));
            }
            throw new System.NotSupportedException();
        }

        private ShoppingCartData Deserialize_NonNullableIGetCurrentUserCart_User_ShoppingCart(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }
            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("ShoppingCart", System.StringComparison.Ordinal) == true)
            {
                return new ShoppingCartData(__typename, Deserialize_String(obj.GetPropertyOrNull("checkoutUrl")), Deserialize_String(obj.GetPropertyOrNull("discount")), Deserialize_String(obj.GetPropertyOrNull("totalDiscounted")), Deserialize_NonNullableString(obj.GetPropertyOrNull("total")), Deserialize_NonNullableInt32(obj.GetPropertyOrNull("totalQuantity")), Deserialize_NonNullableIAddProductToCart_AddProductToShoppingCart_PositionsNonNullableArray(obj.GetPropertyOrNull("positions")));
            }
            throw new System.NotSupportedException();
        }

        private string? Deserialize_String(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            return _stringParser.Parse(obj.Value.GetString()!);
        }

        private string Deserialize_NonNullableString(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }
            return _stringParser.Parse(obj.Value.GetString()!);
        }

        private int Deserialize_NonNullableInt32(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }
            return _intParser.Parse(obj.Value.GetInt32());
        }

        private global::System.Collections.Generic.IReadOnlyList<ShoppingCartPositionData> Deserialize_NonNullableIAddProductToCart_AddProductToShoppingCart_PositionsNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }
            var list = new global::System.Collections.Generic.List<ShoppingCartPositionData>();
            foreach (var element_ in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIAddProductToCart_AddProductToShoppingCart_Positions(element_));
            }
            return list;
        }

        private ShoppingCartPositionData Deserialize_NonNullableIAddProductToCart_AddProductToShoppingCart_Positions(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }
            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("ShoppingCartPosition", System.StringComparison.Ordinal) == true)
            {
                return new ShoppingCartPositionData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("totalPrice")), Deserialize_String(obj.GetPropertyOrNull("totalDiscountedPrice")), Deserialize_String(obj.GetPropertyOrNull("discount")), Deserialize_NonNullableIAddProductToCart_AddProductToShoppingCart_Positions_Product(obj.GetPropertyOrNull("product")));
            }
            throw new System.NotSupportedException();
        }

        private ProductData Deserialize_NonNullableIAddProductToCart_AddProductToShoppingCart_Positions_Product(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }
            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("Product", System.StringComparison.Ordinal) == true)
            {
                var _typename = __typename;
                var _id = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"));
                var _name = Deserialize_NonNullableString(obj.GetPropertyOrNull("name"));
                var _icon = Deserialize_IAddProductToCart_AddProductToShoppingCart_Positions_Product_Icon(obj.GetPropertyOrNull("icon"));
                var _acquireOptions = Deserialize_NonNullableIAcquireOptionDataNonNullableArray(obj.GetPropertyOrNull("acquireOptions"));
                return new ProductData(_typename, null, null, null, null, null, null, _id, _name, null, null, _icon, null, null, null, null, _acquireOptions, null, null, null, null, null, null, null, null);
            }
            throw new System.NotSupportedException();
        }

        private ImageData? Deserialize_IAddProductToCart_AddProductToShoppingCart_Positions_Product_Icon(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }
            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("Image", System.StringComparison.Ordinal) == true)
            {
                return new ImageData(__typename, Deserialize_NonNullableUri(obj.GetPropertyOrNull("uri")));
            }
            throw new System.NotSupportedException();
        }

        private global::System.Uri Deserialize_NonNullableUri(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }
            return _uRLParser.Parse(obj.Value.GetString()!);
        }

        private global::System.Collections.Generic.IReadOnlyList<IAcquireOptionData> Deserialize_NonNullableIAcquireOptionDataNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }
            var list = new global::System.Collections.Generic.List<IAcquireOptionData>();
            foreach (var element_ in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIAcquireOptionData(element_));
            }
            return list;
        }

        private IAcquireOptionData Deserialize_NonNullableIAcquireOptionData(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }
            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("AnnualSubscriptionDiscountPurchaseOption", System.StringComparison.Ordinal) == true)
            {
                return new AnnualSubscriptionDiscountPurchaseOptionData(__typename, Deserialize_NonNullableIAcquireActionDataNonNullableArray(obj.GetPropertyOrNull("actions")), Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(obj.GetPropertyOrNull("price")), Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(obj.GetPropertyOrNull("duration")), Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(obj.GetPropertyOrNull("originalPrice")), Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(obj.GetPropertyOrNull("discount")));
            }
            if (__typename?.Equals("AnnualSubscriptionPurchaseOption", System.StringComparison.Ordinal) == true)
            {
                return new AnnualSubscriptionPurchaseOptionData(__typename, Deserialize_NonNullableIAcquireActionDataNonNullableArray(obj.GetPropertyOrNull("actions")), Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(obj.GetPropertyOrNull("price")), Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(obj.GetPropertyOrNull("duration")));
            }
            if (__typename?.Equals("CollectionAcquireOption", System.StringComparison.Ordinal) == true)
            {
                return new CollectionAcquireOptionData(__typename, null);
            }
            if (__typename?.Equals("FreeAcquireOption", System.StringComparison.Ordinal) == true)
            {
                return new FreeAcquireOptionData(__typename, null);
            }
            if (__typename?.Equals("FullDiscountPurchaseOption", System.StringComparison.Ordinal) == true)
            {
                return new FullDiscountPurchaseOptionData(__typename, Deserialize_NonNullableIAcquireActionDataNonNullableArray(obj.GetPropertyOrNull("actions")), Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(obj.GetPropertyOrNull("price")), Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(obj.GetPropertyOrNull("originalPrice")), Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(obj.GetPropertyOrNull("discount")));
            }
            if (__typename?.Equals("MonthlySubscriptionDiscountPurchaseOption", System.StringComparison.Ordinal) == true)
            {
                return new MonthlySubscriptionDiscountPurchaseOptionData(__typename, Deserialize_NonNullableIAcquireActionDataNonNullableArray(obj.GetPropertyOrNull("actions")), Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(obj.GetPropertyOrNull("price")), Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(obj.GetPropertyOrNull("duration")), Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(obj.GetPropertyOrNull("originalPrice")), Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(obj.GetPropertyOrNull("discount")));
            }
            if (__typename?.Equals("MonthlySubscriptionPurchaseOption", System.StringComparison.Ordinal) == true)
            {
                return new MonthlySubscriptionPurchaseOptionData(__typename, Deserialize_NonNullableIAcquireActionDataNonNullableArray(obj.GetPropertyOrNull("actions")), Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(obj.GetPropertyOrNull("price")), Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(obj.GetPropertyOrNull("duration")));
            }
            if (__typename?.Equals("PermanentDiscountPurchaseOption", System.StringComparison.Ordinal) == true)
            {
                return new PermanentDiscountPurchaseOptionData(__typename, Deserialize_NonNullableIAcquireActionDataNonNullableArray(obj.GetPropertyOrNull("actions")), Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(obj.GetPropertyOrNull("price")), Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(obj.GetPropertyOrNull("originalPrice")), Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(obj.GetPropertyOrNull("discount")), null);
            }
            if (__typename?.Equals("PerpetualPurchaseOption", System.StringComparison.Ordinal) == true)
            {
                return new PerpetualPurchaseOptionData(__typename, Deserialize_NonNullableIAcquireActionDataNonNullableArray(obj.GetPropertyOrNull("actions")), Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(obj.GetPropertyOrNull("price")), null);
            }
            if (__typename?.Equals("PreOrderDiscountPurchaseOption", System.StringComparison.Ordinal) == true)
            {
                return new PreOrderDiscountPurchaseOptionData(__typename, Deserialize_NonNullableIAcquireActionDataNonNullableArray(obj.GetPropertyOrNull("actions")), Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(obj.GetPropertyOrNull("price")), Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(obj.GetPropertyOrNull("originalPrice")), Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(obj.GetPropertyOrNull("discount")));
            }
            if (__typename?.Equals("SelectPurchaseOption", System.StringComparison.Ordinal) == true)
            {
                return new SelectPurchaseOptionData(__typename, null);
            }
            if (__typename?.Equals("TrialAcquireOption", System.StringComparison.Ordinal) == true)
            {
                return new TrialAcquireOptionData(__typename, null, null);
            }
            if (__typename?.Equals("UpgradeDiscountPurchaseOption", System.StringComparison.Ordinal) == true)
            {
                return new UpgradeDiscountPurchaseOptionData(__typename, Deserialize_NonNullableIAcquireActionDataNonNullableArray(obj.GetPropertyOrNull("actions")), Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(obj.GetPropertyOrNull("price")), Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(obj.GetPropertyOrNull("originalPrice")), Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(obj.GetPropertyOrNull("discount")));
            }
            throw new System.NotSupportedException();
        }

        private global::System.Collections.Generic.IReadOnlyList<IAcquireActionData> Deserialize_NonNullableIAcquireActionDataNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }
            var list = new global::System.Collections.Generic.List<IAcquireActionData>();
            foreach (var element_ in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIAcquireActionData(element_));
            }
            return list;
        }

        private IAcquireActionData Deserialize_NonNullableIAcquireActionData(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }
            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("OpenUriAction", System.StringComparison.Ordinal) == true)
            {
                return new OpenUriActionData(__typename, Deserialize_String(obj.GetPropertyOrNull("text")), Deserialize_NonNullableUri(obj.GetPropertyOrNull("uri")));
            }
            if (__typename?.Equals("ApiCallAction", System.StringComparison.Ordinal) == true)
            {
                return new ApiCallActionData(__typename, Deserialize_String(obj.GetPropertyOrNull("text")), Deserialize_NonNullableUri(obj.GetPropertyOrNull("uri")), Deserialize_NonNullableHttpMethod(obj.GetPropertyOrNull("method")), Deserialize_IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload(obj.GetPropertyOrNull("payload")), Deserialize_IApiCallOnSuccessActionData(obj.GetPropertyOrNull("onSuccess")));
            }
            if (__typename?.Equals("NavigateAction", System.StringComparison.Ordinal) == true)
            {
                return new NavigateActionData(__typename, Deserialize_String(obj.GetPropertyOrNull("text")), Deserialize_NonNullableUri(obj.GetPropertyOrNull("uri")));
            }
            if (__typename?.Equals("SubscribeToNewsletterAction", System.StringComparison.Ordinal) == true)
            {
                return new SubscribeToNewsletterActionData(__typename, Deserialize_String(obj.GetPropertyOrNull("text")), Deserialize_NonNullableString(obj.GetPropertyOrNull("optInText")), Deserialize_NonNullableString(obj.GetPropertyOrNull("productId")), Deserialize_IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1(obj.GetPropertyOrNull("onSuccess")));
            }
            throw new System.NotSupportedException();
        }

        private HttpMethod Deserialize_NonNullableHttpMethod(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }
            return _httpMethodParser.Parse(obj.Value.GetString()!);
        }

        private ApiCallPayloadData? Deserialize_IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }
            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("ApiCallPayload", System.StringComparison.Ordinal) == true)
            {
                return new ApiCallPayloadData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("contentType")), Deserialize_NonNullableString(obj.GetPropertyOrNull("data")));
            }
            throw new System.NotSupportedException();
        }

        private IApiCallOnSuccessActionData? Deserialize_IApiCallOnSuccessActionData(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }
            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("ApiCallAction", System.StringComparison.Ordinal) == true)
            {
                return new ApiCallActionData(__typename, Deserialize_String(obj.GetPropertyOrNull("text")), Deserialize_NonNullableUri(obj.GetPropertyOrNull("uri")), Deserialize_NonNullableHttpMethod(obj.GetPropertyOrNull("method")), Deserialize_IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload(obj.GetPropertyOrNull("payload")), Deserialize_IApiCallOnSuccessActionData(obj.GetPropertyOrNull("onSuccess")));
            }
            if (__typename?.Equals("NavigateAction", System.StringComparison.Ordinal) == true)
            {
                return new NavigateActionData(__typename, Deserialize_String(obj.GetPropertyOrNull("text")), Deserialize_NonNullableUri(obj.GetPropertyOrNull("uri")));
            }
            throw new System.NotSupportedException();
        }

        private ApiCallPayloadData? Deserialize_IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }
            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("ApiCallPayload", System.StringComparison.Ordinal) == true)
            {
                return new ApiCallPayloadData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("contentType")), Deserialize_NonNullableString(obj.GetPropertyOrNull("data")));
            }
            throw new System.NotSupportedException();
        }

        private ISubscribeToNewsletterOnSuccessActionData? Deserialize_IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }
            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("ApiCallAction", System.StringComparison.Ordinal) == true)
            {
                return new ApiCallActionData(__typename, Deserialize_String(obj.GetPropertyOrNull("text")), Deserialize_NonNullableUri(obj.GetPropertyOrNull("uri")), Deserialize_NonNullableHttpMethod(obj.GetPropertyOrNull("method")), Deserialize_IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload(obj.GetPropertyOrNull("payload")), Deserialize_IApiCallOnSuccessActionData(obj.GetPropertyOrNull("onSuccess")));
            }
            throw new System.NotSupportedException();
        }

        private MoneyData Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }
            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("Money", System.StringComparison.Ordinal) == true)
            {
                return new MoneyData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("formatted")));
            }
            throw new System.NotSupportedException();
        }

        private DurationData Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }
            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("Duration", System.StringComparison.Ordinal) == true)
            {
                return new DurationData(__typename, Deserialize_NonNullableDurationUnit(obj.GetPropertyOrNull("unit")), Deserialize_NonNullableInt32(obj.GetPropertyOrNull("value")));
            }
            throw new System.NotSupportedException();
        }

        private DurationUnit Deserialize_NonNullableDurationUnit(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }
            return _durationUnitParser.Parse(obj.Value.GetString()!);
        }

        private MoneyData Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }
            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("Money", System.StringComparison.Ordinal) == true)
            {
                return new MoneyData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("formatted")));
            }
            throw new System.NotSupportedException();
        }

        private DiscountData Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException();
            }
            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new System.ArgumentNullException();
            }
            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("Discount", System.StringComparison.Ordinal) == true)
            {
                return new DiscountData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("formatted")));
            }
            throw new System.NotSupportedException();
        }
    }
}
