/*
 * Reads the JSON data of a GetTags reply into the flat data records: each object is told apart by its
 * __typename, scalars go through the leaf parsers of the serializer resolver, and a missing or null
 * field is passed on as null for the result factory to judge.
 */
using StrawberryShake.Json;

namespace Pelmerel.Connect.Service.Application.GraphQL.State;

#nullable enable

[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
public partial class GetTagsBuilder
    : global::StrawberryShake.OperationResultBuilder<global::Pelmerel.Connect.Service.Application.GraphQL.IGetTagsResult>
{
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<bool, bool> _booleanParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;

    public GetTagsBuilder(
        global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetTagsResult> resultDataFactory,
        global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
    {
        ResultDataFactory = resultDataFactory ??
            throw new global::System.ArgumentNullException(nameof(resultDataFactory));
        _booleanParser = serializerResolver.GetLeafValueParser<bool, bool>("Boolean") ??
            throw new global::System.ArgumentException("No serializer for type `Boolean` found.");
        _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ??
            throw new global::System.ArgumentException("No serializer for type `String` found.");
    }

    protected override global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetTagsResult> ResultDataFactory { get; }

    protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
    {
        return new GetTagsResultInfo(
            Deserialize_GetTagCategories(obj.GetPropertyOrNull("getTagCategories")));
    }

    private string? Deserialize_GetTagCategories_Item_Id(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private bool? Deserialize_GetTagCategories_Item_Multiple(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _booleanParser.Parse(obj.Value.GetBoolean());
    }

    private string? Deserialize_GetTagCategories_Item_Name(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private string? Deserialize_GetTagCategories_Item_Tags_Item_Id(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private string? Deserialize_GetTagCategories_Item_Tags_Item_Name(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.TagData? Deserialize_GetTagCategories_Item_Tags_Item(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var __typename = obj.Value.GetProperty("__typename").GetString()!;

        if (__typename.Equals("Tag", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.TagData(
                __typename,
                id: Deserialize_GetTagCategories_Item_Tags_Item_Id(obj.Value.GetPropertyOrNull("id")),
                name: Deserialize_GetTagCategories_Item_Tags_Item_Name(obj.Value.GetPropertyOrNull("name")));
        }

        throw new global::System.NotSupportedException();
    }

    private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.TagData>? Deserialize_GetTagCategories_Item_Tags(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var list = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.State.TagData>();
        foreach (global::System.Text.Json.JsonElement child in obj.Value.EnumerateArray())
        {
            list.Add(Deserialize_GetTagCategories_Item_Tags_Item(child)!);
        }

        return list;
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.TagCategoryData? Deserialize_GetTagCategories_Item(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var __typename = obj.Value.GetProperty("__typename").GetString()!;

        if (__typename.Equals("TagCategory", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.TagCategoryData(
                __typename,
                id: Deserialize_GetTagCategories_Item_Id(obj.Value.GetPropertyOrNull("id")),
                multiple: Deserialize_GetTagCategories_Item_Multiple(obj.Value.GetPropertyOrNull("multiple")),
                name: Deserialize_GetTagCategories_Item_Name(obj.Value.GetPropertyOrNull("name")),
                tags: Deserialize_GetTagCategories_Item_Tags(obj.Value.GetPropertyOrNull("tags")));
        }

        throw new global::System.NotSupportedException();
    }

    private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.TagCategoryData>? Deserialize_GetTagCategories(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var list = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.State.TagCategoryData>();
        foreach (global::System.Text.Json.JsonElement child in obj.Value.EnumerateArray())
        {
            list.Add(Deserialize_GetTagCategories_Item(child)!);
        }

        return list;
    }
}
