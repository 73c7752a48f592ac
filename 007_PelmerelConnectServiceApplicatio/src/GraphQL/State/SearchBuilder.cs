/*
 * Reads the JSON data of a Search reply into the flat data records: each object is told apart by its
 * __typename, scalars go through the leaf parsers of the serializer resolver, and a missing or null
 * field is passed on as null for the result factory to judge.
 */
using StrawberryShake.Json;

namespace Pelmerel.Connect.Service.Application.GraphQL.State;

#nullable enable

[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
public partial class SearchBuilder
    : global::StrawberryShake.OperationResultBuilder<global::Pelmerel.Connect.Service.Application.GraphQL.ISearchResult>
{
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<bool, bool> _booleanParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::System.Uri> _uRLParser;

    public SearchBuilder(
        global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.ISearchResult> resultDataFactory,
        global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
    {
        ResultDataFactory = resultDataFactory ??
            throw new global::System.ArgumentNullException(nameof(resultDataFactory));
        _booleanParser = serializerResolver.GetLeafValueParser<bool, bool>("Boolean") ??
            throw new global::System.ArgumentException("No serializer for type `Boolean` found.");
        _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ??
            throw new global::System.ArgumentException("No serializer for type `String` found.");
        _uRLParser = serializerResolver.GetLeafValueParser<string, global::System.Uri>("URL") ??
            throw new global::System.ArgumentException("No serializer for type `URL` found.");
    }

    protected override global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.ISearchResult> ResultDataFactory { get; }

    protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
    {
        return new SearchResultInfo(
            Deserialize_Search(obj.GetPropertyOrNull("search")));
    }

    private string? Deserialize_Search_Products_Item_Id(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private string? Deserialize_Search_Products_Item_Name(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private string? Deserialize_Search_Products_Item_ShopAppearance(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private global::System.Uri? Deserialize_Search_Products_Item_Poster_Uri(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _uRLParser.Parse(obj.Value.GetString()!);
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? Deserialize_Search_Products_Item_Poster(global::System.Text.Json.JsonElement? obj)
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
                uri: Deserialize_Search_Products_Item_Poster_Uri(obj.Value.GetPropertyOrNull("uri")));
        }

        throw new global::System.NotSupportedException();
    }

    private bool? Deserialize_Search_Products_Item_IsOwned(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _booleanParser.Parse(obj.Value.GetBoolean());
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData? Deserialize_Search_Products_Item(global::System.Text.Json.JsonElement? obj)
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
                id: Deserialize_Search_Products_Item_Id(obj.Value.GetPropertyOrNull("id")),
                name: Deserialize_Search_Products_Item_Name(obj.Value.GetPropertyOrNull("name")),
                shopAppearance: Deserialize_Search_Products_Item_ShopAppearance(obj.Value.GetPropertyOrNull("shopAppearance")),
                poster: Deserialize_Search_Products_Item_Poster(obj.Value.GetPropertyOrNull("poster")),
                isOwned: Deserialize_Search_Products_Item_IsOwned(obj.Value.GetPropertyOrNull("isOwned")));
        }

        throw new global::System.NotSupportedException();
    }

    private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData>? Deserialize_Search_Products(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var list = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData>();
        foreach (global::System.Text.Json.JsonElement child in obj.Value.EnumerateArray())
        {
            list.Add(Deserialize_Search_Products_Item(child)!);
        }

        return list;
    }

    private string? Deserialize_Search_Recommendations_Item_Id(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private string? Deserialize_Search_Recommendations_Item_Name(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private string? Deserialize_Search_Recommendations_Item_ShopAppearance(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private global::System.Uri? Deserialize_Search_Recommendations_Item_Poster_Uri(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _uRLParser.Parse(obj.Value.GetString()!);
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? Deserialize_Search_Recommendations_Item_Poster(global::System.Text.Json.JsonElement? obj)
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
                uri: Deserialize_Search_Recommendations_Item_Poster_Uri(obj.Value.GetPropertyOrNull("uri")));
        }

        throw new global::System.NotSupportedException();
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData? Deserialize_Search_Recommendations_Item(global::System.Text.Json.JsonElement? obj)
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
                id: Deserialize_Search_Recommendations_Item_Id(obj.Value.GetPropertyOrNull("id")),
                name: Deserialize_Search_Recommendations_Item_Name(obj.Value.GetPropertyOrNull("name")),
                shopAppearance: Deserialize_Search_Recommendations_Item_ShopAppearance(obj.Value.GetPropertyOrNull("shopAppearance")),
                poster: Deserialize_Search_Recommendations_Item_Poster(obj.Value.GetPropertyOrNull("poster")));
        }

        throw new global::System.NotSupportedException();
    }

    private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData>? Deserialize_Search_Recommendations(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var list = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData>();
        foreach (global::System.Text.Json.JsonElement child in obj.Value.EnumerateArray())
        {
            list.Add(Deserialize_Search_Recommendations_Item(child)!);
        }

        return list;
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.SearchResultData? Deserialize_Search(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var __typename = obj.Value.GetProperty("__typename").GetString()!;

        if (__typename.Equals("SearchResult", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.SearchResultData(
                __typename,
                products: Deserialize_Search_Products(obj.Value.GetPropertyOrNull("products")),
                recommendations: Deserialize_Search_Recommendations(obj.Value.GetPropertyOrNull("recommendations")));
        }

        throw new global::System.NotSupportedException();
    }
}
