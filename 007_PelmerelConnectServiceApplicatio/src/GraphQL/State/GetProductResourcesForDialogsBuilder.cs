/*
 * Reads the JSON data of a GetProductResourcesForDialogs reply into the flat data records: each object is told apart by its
 * __typename, scalars go through the leaf parsers of the serializer resolver, and a missing or null
 * field is passed on as null for the result factory to judge.
 */
using StrawberryShake.Json;

namespace Pelmerel.Connect.Service.Application.GraphQL.State;

#nullable enable

[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
public partial class GetProductResourcesForDialogsBuilder
    : global::StrawberryShake.OperationResultBuilder<global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductResourcesForDialogsResult>
{
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::System.Uri> _uRLParser;

    public GetProductResourcesForDialogsBuilder(
        global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductResourcesForDialogsResult> resultDataFactory,
        global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
    {
        ResultDataFactory = resultDataFactory ??
            throw new global::System.ArgumentNullException(nameof(resultDataFactory));
        _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ??
            throw new global::System.ArgumentException("No serializer for type `String` found.");
        _uRLParser = serializerResolver.GetLeafValueParser<string, global::System.Uri>("URL") ??
            throw new global::System.ArgumentException("No serializer for type `URL` found.");
    }

    protected override global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductResourcesForDialogsResult> ResultDataFactory { get; }

    protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
    {
        return new GetProductResourcesForDialogsResultInfo(
            Deserialize_GetProductById(obj.GetPropertyOrNull("getProductById")));
    }

    private string? Deserialize_GetProductById_Name(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private string? Deserialize_GetProductById_Eula(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private global::System.Uri? Deserialize_GetProductById_Icon_Uri(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _uRLParser.Parse(obj.Value.GetString()!);
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? Deserialize_GetProductById_Icon(global::System.Text.Json.JsonElement? obj)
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
                uri: Deserialize_GetProductById_Icon_Uri(obj.Value.GetPropertyOrNull("uri")));
        }

        throw new global::System.NotSupportedException();
    }

    private global::System.Uri? Deserialize_GetProductById_Poster_Uri(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _uRLParser.Parse(obj.Value.GetString()!);
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? Deserialize_GetProductById_Poster(global::System.Text.Json.JsonElement? obj)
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
                uri: Deserialize_GetProductById_Poster_Uri(obj.Value.GetPropertyOrNull("uri")));
        }

        throw new global::System.NotSupportedException();
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData? Deserialize_GetProductById(global::System.Text.Json.JsonElement? obj)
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
                name: Deserialize_GetProductById_Name(obj.Value.GetPropertyOrNull("name")),
                eula: Deserialize_GetProductById_Eula(obj.Value.GetPropertyOrNull("eula")),
                icon: Deserialize_GetProductById_Icon(obj.Value.GetPropertyOrNull("icon")),
                poster: Deserialize_GetProductById_Poster(obj.Value.GetPropertyOrNull("poster")));
        }

        throw new global::System.NotSupportedException();
    }
}
