#nullable enable

using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;


namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class GetCampaignByIdBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignByIdResult>
    {
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Pelmerel.Connect.Service.Application.GraphQL.HttpMethod> _httpMethodParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Pelmerel.Connect.Service.Application.GraphQL.DurationUnit> _durationUnitParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _iDParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::System.Uri> _uRLParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<int, int> _intParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<bool, bool> _booleanParser;

        public GetCampaignByIdBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignByIdResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _httpMethodParser = serializerResolver.GetLeafValueParser<global::System.String, global::Pelmerel.Connect.Service.Application.GraphQL.HttpMethod>("HttpMethod") ??
                throw new global::System.ArgumentException("No serializer for type `HttpMethod` found.");
            _durationUnitParser = serializerResolver.GetLeafValueParser<global::System.String, global::Pelmerel.Connect.Service.Application.GraphQL.DurationUnit>("DurationUnit") ??
                throw new global::System.ArgumentException("No serializer for type `DurationUnit` found.");
            _iDParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("ID") ??
                throw new global::System.ArgumentException("No serializer for type `ID` found.");
            _stringParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("String") ??
                throw new global::System.ArgumentException("No serializer for type `String` found.");
            _uRLParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.Uri>("URL") ??
                throw new global::System.ArgumentException("No serializer for type `URL` found.");
            _intParser = serializerResolver.GetLeafValueParser<global::System.Int32, global::System.Int32>("Int") ??
                throw new global::System.ArgumentException("No serializer for type `Int` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<global::System.Boolean, global::System.Boolean>("Boolean") ??
                throw new global::System.ArgumentException("No serializer for type `Boolean` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignByIdResult> ResultDataFactory { get; }

        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(
            JsonElement obj)
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.GetCampaignByIdResultInfo(
                Deserialize_NonNullableIGetCampaignById_CampaignById(
                    obj.GetPropertyOrNull("campaignById")));
        }

        private global::Pelmerel.Connect.Service.Application.GraphQL.State.CampaignData Deserialize_NonNullableIGetCampaignById_CampaignById(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String? __typename = obj.Value.GetProperty("__typename").GetString();

            if (__typename?.Equals("Campaign", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.CampaignData(
                    __typename,
                    Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                    Deserialize_NonNullableString(obj.GetPropertyOrNull("name")),
                    Deserialize_NonNullableUri(obj.GetPropertyOrNull("image")),
                    Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProductsNonNullableArray(
                        obj.GetPropertyOrNull("campaignProducts")));
            }

            throw new NotSupportedException();

        }

        private global::System.String Deserialize_NonNullableString(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return
                _iDParser.Parse(obj.Value.GetString()!);

        }

        private global::System.Uri Deserialize_NonNullableUri(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return
                _uRLParser.Parse(obj.Value.GetString()!);

        }

        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.CampaignProductData> Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProductsNonNullableArray(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.State.CampaignProductData>();
            foreach (JsonElement element in obj.Value.EnumerateArray())
            {
                list.Add(
                    Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts(
                        element));
            }

            return list;
        }

        private global::Pelmerel.Connect.Service.Application.GraphQL.State.CampaignProductData Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String? __typename = obj.Value.GetProperty("__typename").GetString();

            if (__typename?.Equals("CampaignProduct", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.CampaignProductData(
                    __typename,
                    Deserialize_NonNullableInt32(obj.GetPropertyOrNull("order")),
                    Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product(
                        obj.GetPropertyOrNull("product")));
            }

            throw new NotSupportedException();

        }

        private global::System.Int32 Deserialize_NonNullableInt32(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return
                _intParser.Parse(obj.Value.GetInt32());

        }

        private global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String? __typename = obj.Value.GetProperty("__typename").GetString();

            if (__typename?.Equals("Product", global::System.StringComparison.Ordinal) == true)
            {
                var id = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"));
                var name = Deserialize_NonNullableString(obj.GetPropertyOrNull("name"));
                var claim = Deserialize_String(obj.GetPropertyOrNull("claim"));
                var poster = Deserialize_IGetCampaignById_CampaignById_CampaignProducts_Product_Poster(
                    obj.GetPropertyOrNull("poster"));
                var acquireOptions = Deserialize_NonNullableIAcquireOptionDataNonNullableArray(
                    obj.GetPropertyOrNull("acquireOptions"));
                var isOwned = Deserialize_Boolean(obj.GetPropertyOrNull("isOwned"));
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData(
                    __typename,
                    poster,
                    null,
                    default(global::System.Boolean?),
                    default(global::System.Int32?),
                    null,
                    null,
                    id,
                    name,
                    null,
                    null,
                    null,
                    null,
                    default(global::System.Boolean?),
                    null,
                    claim,
                    acquireOptions,
                    isOwned,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null);
            }

            throw new NotSupportedException();

        }

        private global::System.String? Deserialize_String(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            return
                _stringParser.Parse(obj.Value.GetString()!);

        }

        private global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? Deserialize_IGetCampaignById_CampaignById_CampaignProducts_Product_Poster(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            global::System.String? __typename = obj.Value.GetProperty("__typename").GetString();

            if (__typename?.Equals("Image", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData(
                    __typename,
                    Deserialize_NonNullableUri(obj.GetPropertyOrNull("uri")));
            }

            throw new NotSupportedException();

        }

        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireOptionData> Deserialize_NonNullableIAcquireOptionDataNonNullableArray(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireOptionData>();
            foreach (JsonElement element in obj.Value.EnumerateArray())
            {
                list.Add(
                    Deserialize_NonNullableIAcquireOptionData(
                        element));
            }

            return list;
        }

        private global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireOptionData Deserialize_NonNullableIAcquireOptionData(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String? __typename = obj.Value.GetProperty("__typename").GetString();

            if (__typename?.Equals("AnnualSubscriptionDiscountPurchaseOption", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.AnnualSubscriptionDiscountPurchaseOptionData(
                    __typename,
                    Deserialize_NonNullableIAcquireActionDataNonNullableArray(
                        obj.GetPropertyOrNull("actions")),
                    Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                        obj.GetPropertyOrNull("price")),
                    Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(
                        obj.GetPropertyOrNull("duration")),
                    Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(
                        obj.GetPropertyOrNull("originalPrice")),
                    Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(
                        obj.GetPropertyOrNull("discount")));
            }

            if (__typename?.Equals("AnnualSubscriptionPurchaseOption", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.AnnualSubscriptionPurchaseOptionData(
                    __typename,
                    Deserialize_NonNullableIAcquireActionDataNonNullableArray(
                        obj.GetPropertyOrNull("actions")),
                    Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                        obj.GetPropertyOrNull("price")),
                    Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(
                        obj.GetPropertyOrNull("duration")));
            }

            if (__typename?.Equals("CollectionAcquireOption", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.CollectionAcquireOptionData(
                    __typename,
                    null);
            }

            if (__typename?.Equals("FreeAcquireOption", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.FreeAcquireOptionData(
                    __typename,
                    Deserialize_NonNullableIAcquireActionDataNonNullableArray(
                        obj.GetPropertyOrNull("actions")));
            }

            if (__typename?.Equals("FullDiscountPurchaseOption", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.FullDiscountPurchaseOptionData(
                    __typename,
                    Deserialize_NonNullableIAcquireActionDataNonNullableArray(
                        obj.GetPropertyOrNull("actions")),
                    Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                        obj.GetPropertyOrNull("price")),
                    Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(
                        obj.GetPropertyOrNull("originalPrice")),
                    Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(
                        obj.GetPropertyOrNull("discount")));
            }

            if (__typename?.Equals("MonthlySubscriptionDiscountPurchaseOption", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.MonthlySubscriptionDiscountPurchaseOptionData(
                    __typename,
                    Deserialize_NonNullableIAcquireActionDataNonNullableArray(
                        obj.GetPropertyOrNull("actions")),
                    Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                        obj.GetPropertyOrNull("price")),
                    Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(
                        obj.GetPropertyOrNull("duration")),
                    Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(
                        obj.GetPropertyOrNull("originalPrice")),
                    Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(
                        obj.GetPropertyOrNull("discount")));
            }

            if (__typename?.Equals("MonthlySubscriptionPurchaseOption", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.MonthlySubscriptionPurchaseOptionData(
                    __typename,
                    Deserialize_NonNullableIAcquireActionDataNonNullableArray(
                        obj.GetPropertyOrNull("actions")),
                    Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                        obj.GetPropertyOrNull("price")),
                    Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(
                        obj.GetPropertyOrNull("duration")));
            }

            if (__typename?.Equals("PermanentDiscountPurchaseOption", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.PermanentDiscountPurchaseOptionData(
                    __typename,
                    Deserialize_NonNullableIAcquireActionDataNonNullableArray(
                        obj.GetPropertyOrNull("actions")),
                    Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                        obj.GetPropertyOrNull("price")),
                    Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(
                        obj.GetPropertyOrNull("originalPrice")),
                    Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(
                        obj.GetPropertyOrNull("discount")),
                    null);
            }

            if (__typename?.Equals("PerpetualPurchaseOption", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.PerpetualPurchaseOptionData(
                    __typename,
                    Deserialize_NonNullableIAcquireActionDataNonNullableArray(
                        obj.GetPropertyOrNull("actions")),
                    Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                        obj.GetPropertyOrNull("price")),
                    null);
            }

            if (__typename?.Equals("PreOrderDiscountPurchaseOption", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.PreOrderDiscountPurchaseOptionData(
                    __typename,
                    Deserialize_NonNullableIAcquireActionDataNonNullableArray(
                        obj.GetPropertyOrNull("actions")),
                    Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                        obj.GetPropertyOrNull("price")),
                    Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(
                        obj.GetPropertyOrNull("originalPrice")),
                    Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(
                        obj.GetPropertyOrNull("discount")));
            }

            if (__typename?.Equals("SelectPurchaseOption", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.SelectPurchaseOptionData(
                    __typename,
                    null);
            }

            if (__typename?.Equals("TrialAcquireOption", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.TrialAcquireOptionData(
                    __typename,
                    null,
                    null);
            }

            if (__typename?.Equals("UpgradeDiscountPurchaseOption", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.UpgradeDiscountPurchaseOptionData(
                    __typename,
                    Deserialize_NonNullableIAcquireActionDataNonNullableArray(
                        obj.GetPropertyOrNull("actions")),
                    Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                        obj.GetPropertyOrNull("price")),
                    Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(
                        obj.GetPropertyOrNull("originalPrice")),
                    Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(
                        obj.GetPropertyOrNull("discount")));
            }

            throw new NotSupportedException();

        }

        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData> Deserialize_NonNullableIAcquireActionDataNonNullableArray(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData>();
            foreach (JsonElement element in obj.Value.EnumerateArray())
            {
                list.Add(
                    Deserialize_NonNullableIAcquireActionData(
                        element));
            }

            return list;
        }

        private global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData Deserialize_NonNullableIAcquireActionData(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String? __typename = obj.Value.GetProperty("__typename").GetString();

            if (__typename?.Equals("OpenUriAction", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.OpenUriActionData(
                    __typename,
                    Deserialize_String(
                        obj.GetPropertyOrNull("text")),
                    Deserialize_NonNullableUri(
                        obj.GetPropertyOrNull("uri")));
            }

            if (__typename?.Equals("ApiCallAction", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallActionData(
                    __typename,
                    Deserialize_String(
                        obj.GetPropertyOrNull("text")),
                    Deserialize_NonNullableUri(
                        obj.GetPropertyOrNull("uri")),
                    Deserialize_NonNullableHttpMethod(
                        obj.GetPropertyOrNull("method")),
                    Deserialize_IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload(
                        obj.GetPropertyOrNull("payload")),
                    Deserialize_IApiCallOnSuccessActionData(
                        obj.GetPropertyOrNull("onSuccess")));
            }

            if (__typename?.Equals("NavigateAction", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.NavigateActionData(
                    __typename,
                    Deserialize_String(
                        obj.GetPropertyOrNull("text")),
                    Deserialize_NonNullableUri(
                        obj.GetPropertyOrNull("uri")));
            }

            if (__typename?.Equals("SubscribeToNewsletterAction", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.SubscribeToNewsletterActionData(
                    __typename,
                    Deserialize_String(
                        obj.GetPropertyOrNull("text")),
                    Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("optInText")),
                    Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("productId")),
                    Deserialize_IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1(
                        obj.GetPropertyOrNull("onSuccess")));
            }

            throw new NotSupportedException();

        }

        private global::Pelmerel.Connect.Service.Application.GraphQL.HttpMethod Deserialize_NonNullableHttpMethod(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return
                _httpMethodParser.Parse(obj.Value.GetString()!);

        }

        private global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallPayloadData? Deserialize_IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            global::System.String? __typename = obj.Value.GetProperty("__typename").GetString();

            if (__typename?.Equals("ApiCallPayload", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallPayloadData(
                    __typename,
                    Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("contentType")),
                    Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("data")));
            }

            throw new NotSupportedException();

        }

        private global::Pelmerel.Connect.Service.Application.GraphQL.State.IApiCallOnSuccessActionData? Deserialize_IApiCallOnSuccessActionData(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            global::System.String? __typename = obj.Value.GetProperty("__typename").GetString();

            if (__typename?.Equals("ApiCallAction", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallActionData(
                    __typename,
                    Deserialize_String(
                        obj.GetPropertyOrNull("text")),
                    Deserialize_NonNullableUri(
                        obj.GetPropertyOrNull("uri")),
                    Deserialize_NonNullableHttpMethod(
                        obj.GetPropertyOrNull("method")),
                    Deserialize_IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload(
                        obj.GetPropertyOrNull("payload")),
                    Deserialize_IApiCallOnSuccessActionData(
                        obj.GetPropertyOrNull("onSuccess")));
            }

            if (__typename?.Equals("NavigateAction", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.NavigateActionData(
                    __typename,
                    Deserialize_String(
                        obj.GetPropertyOrNull("text")),
                    Deserialize_NonNullableUri(
                        obj.GetPropertyOrNull("uri")));
            }

            throw new NotSupportedException();

        }

        private global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallPayloadData? Deserialize_IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            global::System.String? __typename = obj.Value.GetProperty("__typename").GetString();

            if (__typename?.Equals("ApiCallPayload", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallPayloadData(
                    __typename,
                    Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("contentType")),
                    Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("data")));
            }

            throw new NotSupportedException();

        }

        private global::Pelmerel.Connect.Service.Application.GraphQL.State.ISubscribeToNewsletterOnSuccessActionData? Deserialize_IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            global::System.String? __typename = obj.Value.GetProperty("__typename").GetString();

            if (__typename?.Equals("ApiCallAction", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallActionData(
                    __typename,
                    Deserialize_String(
                        obj.GetPropertyOrNull("text")),
                    Deserialize_NonNullableUri(
                        obj.GetPropertyOrNull("uri")),
                    Deserialize_NonNullableHttpMethod(
                        obj.GetPropertyOrNull("method")),
                    Deserialize_IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload(
                        obj.GetPropertyOrNull("payload")),
                    Deserialize_IApiCallOnSuccessActionData(
                        obj.GetPropertyOrNull("onSuccess")));
            }

            throw new NotSupportedException();

        }

        private global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String? __typename = obj.Value.GetProperty("__typename").GetString();

            if (__typename?.Equals("Money", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData(
                    __typename,
                    Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("formatted")));
            }

            throw new NotSupportedException();

        }

        private global::Pelmerel.Connect.Service.Application.GraphQL.State.DurationData Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String? __typename = obj.Value.GetProperty("__typename").GetString();

            if (__typename?.Equals("Duration", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.DurationData(
                    __typename,
                    Deserialize_NonNullableDurationUnit(
                        obj.GetPropertyOrNull("unit")),
                    Deserialize_NonNullableInt32(
                        obj.GetPropertyOrNull("value")));
            }

            throw new NotSupportedException();

        }

        private global::Pelmerel.Connect.Service.Application.GraphQL.DurationUnit Deserialize_NonNullableDurationUnit(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return
                _durationUnitParser.Parse(obj.Value.GetString()!);

        }

        private global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String? __typename = obj.Value.GetProperty("__typename").GetString();

            if (__typename?.Equals("Money", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData(
                    __typename,
                    Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("formatted")));
            }

            throw new NotSupportedException();

        }

        private global::Pelmerel.Connect.Service.Application.GraphQL.State.DiscountData Deserialize_NonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String? __typename = obj.Value.GetProperty("__typename").GetString();

            if (__typename?.Equals("Discount", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.DiscountData(
                    __typename,
                    Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("formatted")));
            }

            throw new NotSupportedException();

        }

        private global::System.Boolean? Deserialize_Boolean(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            return
                _booleanParser.Parse(obj.Value.GetBoolean());

        }
    }
}
