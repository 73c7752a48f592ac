/*
 * Reads the JSON data of a CheckCode reply into the flat data records: each object is told apart by its
 * __typename, scalars go through the leaf parsers of the serializer resolver, and a missing or null
 * field is passed on as null for the result factory to judge.
 */
using StrawberryShake.Json;

namespace Pelmerel.Connect.Service.Application.GraphQL.State;

#nullable enable

[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
public partial class CheckCodeBuilder
    : global::StrawberryShake.OperationResultBuilder<global::Pelmerel.Connect.Service.Application.GraphQL.ICheckCodeResult>
{
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Pelmerel.Connect.Service.Application.GraphQL.HttpMethod> _httpMethodParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Pelmerel.Connect.Service.Application.GraphQL.MessageType> _messageTypeParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::System.Uri> _uRLParser;

    public CheckCodeBuilder(
        global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.ICheckCodeResult> resultDataFactory,
        global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
    {
        ResultDataFactory = resultDataFactory ??
            throw new global::System.ArgumentNullException(nameof(resultDataFactory));
        _httpMethodParser = serializerResolver.GetLeafValueParser<string, global::Pelmerel.Connect.Service.Application.GraphQL.HttpMethod>("HttpMethod") ??
            throw new global::System.ArgumentException("No serializer for type `HttpMethod` found.");
        _messageTypeParser = serializerResolver.GetLeafValueParser<string, global::Pelmerel.Connect.Service.Application.GraphQL.MessageType>("MessageType") ??
            throw new global::System.ArgumentException("No serializer for type `MessageType` found.");
        _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ??
            throw new global::System.ArgumentException("No serializer for type `String` found.");
        _uRLParser = serializerResolver.GetLeafValueParser<string, global::System.Uri>("URL") ??
            throw new global::System.ArgumentException("No serializer for type `URL` found.");
    }

    protected override global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.ICheckCodeResult> ResultDataFactory { get; }

    protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
    {
        return new CheckCodeResultInfo(
            Deserialize_CheckCode(obj.GetPropertyOrNull("checkCode")));
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.MessageType? Deserialize_CheckCode_Message_Type(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _messageTypeParser.Parse(obj.Value.GetString()!);
    }

    private string? Deserialize_CheckCode_Message_Text(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.MessageData? Deserialize_CheckCode_Message(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var __typename = obj.Value.GetProperty("__typename").GetString()!;

        if (__typename.Equals("Message", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.MessageData(
                __typename,
                type: Deserialize_CheckCode_Message_Type(obj.Value.GetPropertyOrNull("type")),
                text: Deserialize_CheckCode_Message_Text(obj.Value.GetPropertyOrNull("text")));
        }

        throw new global::System.NotSupportedException();
    }

    private string? Deserialize_CheckCode_Products_Item_Id(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private string? Deserialize_CheckCode_Products_Item_Name(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private global::System.Uri? Deserialize_CheckCode_Products_Item_Icon_Uri(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _uRLParser.Parse(obj.Value.GetString()!);
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? Deserialize_CheckCode_Products_Item_Icon(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var __typename = obj.Value.GetProperty("__typename").GetString()!;

        if (__typename.Equals("Image", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData(
                __typename,
                uri: Deserialize_CheckCode_Products_Item_Icon_Uri(obj.Value.GetPropertyOrNull("uri")));
        }

        throw new global::System.NotSupportedException();
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData? Deserialize_CheckCode_Products_Item(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var __typename = obj.Value.GetProperty("__typename").GetString()!;

        if (__typename.Equals("Product", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData(
                __typename,
                id: Deserialize_CheckCode_Products_Item_Id(obj.Value.GetPropertyOrNull("id")),
                name: Deserialize_CheckCode_Products_Item_Name(obj.Value.GetPropertyOrNull("name")),
                icon: Deserialize_CheckCode_Products_Item_Icon(obj.Value.GetPropertyOrNull("icon")));
        }

        throw new global::System.NotSupportedException();
    }

    private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData>? Deserialize_CheckCode_Products(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var list = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData>();
        foreach (global::System.Text.Json.JsonElement child in obj.Value.EnumerateArray())
        {
            list.Add(Deserialize_CheckCode_Products_Item(child)!);
        }

        return list;
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.HttpMethod? Deserialize_CheckCode_Actions_Item_Method(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _httpMethodParser.Parse(obj.Value.GetString()!);
    }

    private string? Deserialize_CheckCode_Actions_Item_Text(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private global::System.Uri? Deserialize_CheckCode_Actions_Item_Uri(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _uRLParser.Parse(obj.Value.GetString()!);
    }

    private string? Deserialize_CheckCode_Actions_Item_Payload_ContentType(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private string? Deserialize_CheckCode_Actions_Item_Payload_Data(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallPayloadData? Deserialize_CheckCode_Actions_Item_Payload(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var __typename = obj.Value.GetProperty("__typename").GetString()!;

        if (__typename.Equals("ApiCallPayload", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallPayloadData(
                __typename,
                contentType: Deserialize_CheckCode_Actions_Item_Payload_ContentType(obj.Value.GetPropertyOrNull("contentType")),
                data: Deserialize_CheckCode_Actions_Item_Payload_Data(obj.Value.GetPropertyOrNull("data")));
        }

        throw new global::System.NotSupportedException();
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.HttpMethod? Deserialize_CheckCode_Actions_Item_OnSuccess_Method(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _httpMethodParser.Parse(obj.Value.GetString()!);
    }

    private string? Deserialize_CheckCode_Actions_Item_OnSuccess_Text(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private global::System.Uri? Deserialize_CheckCode_Actions_Item_OnSuccess_Uri(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _uRLParser.Parse(obj.Value.GetString()!);
    }

    private string? Deserialize_CheckCode_Actions_Item_OnSuccess_Payload_ContentType(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private string? Deserialize_CheckCode_Actions_Item_OnSuccess_Payload_Data(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallPayloadData? Deserialize_CheckCode_Actions_Item_OnSuccess_Payload(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var __typename = obj.Value.GetProperty("__typename").GetString()!;

        if (__typename.Equals("ApiCallPayload", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallPayloadData(
                __typename,
                contentType: Deserialize_CheckCode_Actions_Item_OnSuccess_Payload_ContentType(obj.Value.GetPropertyOrNull("contentType")),
                data: Deserialize_CheckCode_Actions_Item_OnSuccess_Payload_Data(obj.Value.GetPropertyOrNull("data")));
        }

        throw new global::System.NotSupportedException();
    }

    private string? Deserialize_CheckCode_Actions_Item_OnSuccess_OnSuccess_Text(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private global::System.Uri? Deserialize_CheckCode_Actions_Item_OnSuccess_OnSuccess_Uri(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _uRLParser.Parse(obj.Value.GetString()!);
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.IApiCallOnSuccessActionData? Deserialize_CheckCode_Actions_Item_OnSuccess_OnSuccess(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var __typename = obj.Value.GetProperty("__typename").GetString()!;

        if (__typename.Equals("NavigateAction", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.NavigateActionData(
                __typename,
                text: Deserialize_CheckCode_Actions_Item_OnSuccess_OnSuccess_Text(obj.Value.GetPropertyOrNull("text")),
                uri: Deserialize_CheckCode_Actions_Item_OnSuccess_OnSuccess_Uri(obj.Value.GetPropertyOrNull("uri")));
        }

        throw new global::System.NotSupportedException();
    }

    private string? Deserialize_CheckCode_Actions_Item_OnSuccess_Text_1(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private global::System.Uri? Deserialize_CheckCode_Actions_Item_OnSuccess_Uri_1(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _uRLParser.Parse(obj.Value.GetString()!);
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.IApiCallOnSuccessActionData? Deserialize_CheckCode_Actions_Item_OnSuccess(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var __typename = obj.Value.GetProperty("__typename").GetString()!;

        if (__typename.Equals("ApiCallAction", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallActionData(
                __typename,
                method: Deserialize_CheckCode_Actions_Item_OnSuccess_Method(obj.Value.GetPropertyOrNull("method")),
                text: Deserialize_CheckCode_Actions_Item_OnSuccess_Text(obj.Value.GetPropertyOrNull("text")),
                uri: Deserialize_CheckCode_Actions_Item_OnSuccess_Uri(obj.Value.GetPropertyOrNull("uri")),
                payload: Deserialize_CheckCode_Actions_Item_OnSuccess_Payload(obj.Value.GetPropertyOrNull("payload")),
                onSuccess: Deserialize_CheckCode_Actions_Item_OnSuccess_OnSuccess(obj.Value.GetPropertyOrNull("onSuccess")));
        }
        if (__typename.Equals("NavigateAction", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.NavigateActionData(
                __typename,
                text: Deserialize_CheckCode_Actions_Item_OnSuccess_Text_1(obj.Value.GetPropertyOrNull("text")),
                uri: Deserialize_CheckCode_Actions_Item_OnSuccess_Uri_1(obj.Value.GetPropertyOrNull("uri")));
        }

        throw new global::System.NotSupportedException();
    }

    private string? Deserialize_CheckCode_Actions_Item_Text_1(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private global::System.Uri? Deserialize_CheckCode_Actions_Item_Uri_1(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _uRLParser.Parse(obj.Value.GetString()!);
    }

    private string? Deserialize_CheckCode_Actions_Item_Text_2(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private global::System.Uri? Deserialize_CheckCode_Actions_Item_Uri_2(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _uRLParser.Parse(obj.Value.GetString()!);
    }

    private string? Deserialize_CheckCode_Actions_Item_Text_3(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private string? Deserialize_CheckCode_Actions_Item_OptInText(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private string? Deserialize_CheckCode_Actions_Item_ProductId(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.HttpMethod? Deserialize_CheckCode_Actions_Item_OnSuccess_Method_1(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _httpMethodParser.Parse(obj.Value.GetString()!);
    }

    private string? Deserialize_CheckCode_Actions_Item_OnSuccess_Text_2(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private global::System.Uri? Deserialize_CheckCode_Actions_Item_OnSuccess_Uri_2(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _uRLParser.Parse(obj.Value.GetString()!);
    }

    private string? Deserialize_CheckCode_Actions_Item_OnSuccess_Payload_ContentType_1(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private string? Deserialize_CheckCode_Actions_Item_OnSuccess_Payload_Data_1(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallPayloadData? Deserialize_CheckCode_Actions_Item_OnSuccess_Payload_1(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var __typename = obj.Value.GetProperty("__typename").GetString()!;

        if (__typename.Equals("ApiCallPayload", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallPayloadData(
                __typename,
                contentType: Deserialize_CheckCode_Actions_Item_OnSuccess_Payload_ContentType_1(obj.Value.GetPropertyOrNull("contentType")),
                data: Deserialize_CheckCode_Actions_Item_OnSuccess_Payload_Data_1(obj.Value.GetPropertyOrNull("data")));
        }

        throw new global::System.NotSupportedException();
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.HttpMethod? Deserialize_CheckCode_Actions_Item_OnSuccess_OnSuccess_Method(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _httpMethodParser.Parse(obj.Value.GetString()!);
    }

    private string? Deserialize_CheckCode_Actions_Item_OnSuccess_OnSuccess_Text_1(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private global::System.Uri? Deserialize_CheckCode_Actions_Item_OnSuccess_OnSuccess_Uri_1(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _uRLParser.Parse(obj.Value.GetString()!);
    }

    private string? Deserialize_CheckCode_Actions_Item_OnSuccess_OnSuccess_Payload_ContentType(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private string? Deserialize_CheckCode_Actions_Item_OnSuccess_OnSuccess_Payload_Data(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallPayloadData? Deserialize_CheckCode_Actions_Item_OnSuccess_OnSuccess_Payload(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var __typename = obj.Value.GetProperty("__typename").GetString()!;

        if (__typename.Equals("ApiCallPayload", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallPayloadData(
                __typename,
                contentType: Deserialize_CheckCode_Actions_Item_OnSuccess_OnSuccess_Payload_ContentType(obj.Value.GetPropertyOrNull("contentType")),
                data: Deserialize_CheckCode_Actions_Item_OnSuccess_OnSuccess_Payload_Data(obj.Value.GetPropertyOrNull("data")));
        }

        throw new global::System.NotSupportedException();
    }

    private string? Deserialize_CheckCode_Actions_Item_OnSuccess_OnSuccess_OnSuccess_Text(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private global::System.Uri? Deserialize_CheckCode_Actions_Item_OnSuccess_OnSuccess_OnSuccess_Uri(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _uRLParser.Parse(obj.Value.GetString()!);
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.IApiCallOnSuccessActionData? Deserialize_CheckCode_Actions_Item_OnSuccess_OnSuccess_OnSuccess(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var __typename = obj.Value.GetProperty("__typename").GetString()!;

        if (__typename.Equals("NavigateAction", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.NavigateActionData(
                __typename,
                text: Deserialize_CheckCode_Actions_Item_OnSuccess_OnSuccess_OnSuccess_Text(obj.Value.GetPropertyOrNull("text")),
                uri: Deserialize_CheckCode_Actions_Item_OnSuccess_OnSuccess_OnSuccess_Uri(obj.Value.GetPropertyOrNull("uri")));
        }

        throw new global::System.NotSupportedException();
    }

    private string? Deserialize_CheckCode_Actions_Item_OnSuccess_OnSuccess_Text_2(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private global::System.Uri? Deserialize_CheckCode_Actions_Item_OnSuccess_OnSuccess_Uri_2(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _uRLParser.Parse(obj.Value.GetString()!);
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.IApiCallOnSuccessActionData? Deserialize_CheckCode_Actions_Item_OnSuccess_OnSuccess_1(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var __typename = obj.Value.GetProperty("__typename").GetString()!;

        if (__typename.Equals("ApiCallAction", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallActionData(
                __typename,
                method: Deserialize_CheckCode_Actions_Item_OnSuccess_OnSuccess_Method(obj.Value.GetPropertyOrNull("method")),
                text: Deserialize_CheckCode_Actions_Item_OnSuccess_OnSuccess_Text_1(obj.Value.GetPropertyOrNull("text")),
                uri: Deserialize_CheckCode_Actions_Item_OnSuccess_OnSuccess_Uri_1(obj.Value.GetPropertyOrNull("uri")),
                payload: Deserialize_CheckCode_Actions_Item_OnSuccess_OnSuccess_Payload(obj.Value.GetPropertyOrNull("payload")),
                onSuccess: Deserialize_CheckCode_Actions_Item_OnSuccess_OnSuccess_OnSuccess(obj.Value.GetPropertyOrNull("onSuccess")));
        }
        if (__typename.Equals("NavigateAction", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.NavigateActionData(
                __typename,
                text: Deserialize_CheckCode_Actions_Item_OnSuccess_OnSuccess_Text_2(obj.Value.GetPropertyOrNull("text")),
                uri: Deserialize_CheckCode_Actions_Item_OnSuccess_OnSuccess_Uri_2(obj.Value.GetPropertyOrNull("uri")));
        }

        throw new global::System.NotSupportedException();
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.ISubscribeToNewsletterOnSuccessActionData? Deserialize_CheckCode_Actions_Item_OnSuccess_1(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var __typename = obj.Value.GetProperty("__typename").GetString()!;

        if (__typename.Equals("ApiCallAction", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallActionData(
                __typename,
                method: Deserialize_CheckCode_Actions_Item_OnSuccess_Method_1(obj.Value.GetPropertyOrNull("method")),
                text: Deserialize_CheckCode_Actions_Item_OnSuccess_Text_2(obj.Value.GetPropertyOrNull("text")),
                uri: Deserialize_CheckCode_Actions_Item_OnSuccess_Uri_2(obj.Value.GetPropertyOrNull("uri")),
                payload: Deserialize_CheckCode_Actions_Item_OnSuccess_Payload_1(obj.Value.GetPropertyOrNull("payload")),
                onSuccess: Deserialize_CheckCode_Actions_Item_OnSuccess_OnSuccess_1(obj.Value.GetPropertyOrNull("onSuccess")));
        }

        throw new global::System.NotSupportedException();
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.ICheckCodeActionData? Deserialize_CheckCode_Actions_Item(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var __typename = obj.Value.GetProperty("__typename").GetString()!;

        if (__typename.Equals("ApiCallAction", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallActionData(
                __typename,
                method: Deserialize_CheckCode_Actions_Item_Method(obj.Value.GetPropertyOrNull("method")),
                text: Deserialize_CheckCode_Actions_Item_Text(obj.Value.GetPropertyOrNull("text")),
                uri: Deserialize_CheckCode_Actions_Item_Uri(obj.Value.GetPropertyOrNull("uri")),
                payload: Deserialize_CheckCode_Actions_Item_Payload(obj.Value.GetPropertyOrNull("payload")),
                onSuccess: Deserialize_CheckCode_Actions_Item_OnSuccess(obj.Value.GetPropertyOrNull("onSuccess")));
        }
        if (__typename.Equals("NavigateAction", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.NavigateActionData(
                __typename,
                text: Deserialize_CheckCode_Actions_Item_Text_1(obj.Value.GetPropertyOrNull("text")),
                uri: Deserialize_CheckCode_Actions_Item_Uri_1(obj.Value.GetPropertyOrNull("uri")));
        }
        if (__typename.Equals("OpenUriAction", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.OpenUriActionData(
                __typename,
                text: Deserialize_CheckCode_Actions_Item_Text_2(obj.Value.GetPropertyOrNull("text")),
                uri: Deserialize_CheckCode_Actions_Item_Uri_2(obj.Value.GetPropertyOrNull("uri")));
        }
        if (__typename.Equals("SubscribeToNewsletterAction", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.SubscribeToNewsletterActionData(
                __typename,
                text: Deserialize_CheckCode_Actions_Item_Text_3(obj.Value.GetPropertyOrNull("text")),
                optInText: Deserialize_CheckCode_Actions_Item_OptInText(obj.Value.GetPropertyOrNull("optInText")),
                productId: Deserialize_CheckCode_Actions_Item_ProductId(obj.Value.GetPropertyOrNull("productId")),
                onSuccess: Deserialize_CheckCode_Actions_Item_OnSuccess_1(obj.Value.GetPropertyOrNull("onSuccess")));
        }

        throw new global::System.NotSupportedException();
    }

    private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ICheckCodeActionData>? Deserialize_CheckCode_Actions(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var list = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.State.ICheckCodeActionData>();
        foreach (global::System.Text.Json.JsonElement child in obj.Value.EnumerateArray())
        {
            list.Add(Deserialize_CheckCode_Actions_Item(child)!);
        }

        return list;
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.CheckCodeResponseData? Deserialize_CheckCode(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var __typename = obj.Value.GetProperty("__typename").GetString()!;

        if (__typename.Equals("CheckCodeResponse", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.CheckCodeResponseData(
                __typename,
                message: Deserialize_CheckCode_Message(obj.Value.GetPropertyOrNull("message")),
                products: Deserialize_CheckCode_Products(obj.Value.GetPropertyOrNull("products")),
                actions: Deserialize_CheckCode_Actions(obj.Value.GetPropertyOrNull("actions")));
        }

        throw new global::System.NotSupportedException();
    }
}
