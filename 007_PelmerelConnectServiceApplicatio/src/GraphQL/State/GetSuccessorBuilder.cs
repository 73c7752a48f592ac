/*
 * Reads the JSON data of a GetSuccessor reply into the flat data records: each object is told apart by its
 * __typename, scalars go through the leaf parsers of the serializer resolver, and a missing or null
 * field is passed on as null for the result factory to judge.
 */
using StrawberryShake.Json;

namespace Pelmerel.Connect.Service.Application.GraphQL.State;

#nullable enable

[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
public partial class GetSuccessorBuilder
    : global::StrawberryShake.OperationResultBuilder<global::Pelmerel.Connect.Service.Application.GraphQL.IGetSuccessorResult>
{
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;

    public GetSuccessorBuilder(
        global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetSuccessorResult> resultDataFactory,
        global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
    {
        ResultDataFactory = resultDataFactory ??
            throw new global::System.ArgumentNullException(nameof(resultDataFactory));
        _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ??
            throw new global::System.ArgumentException("No serializer for type `String` found.");
    }

    protected override global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetSuccessorResult> ResultDataFactory { get; }

    protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
    {
        return new GetSuccessorResultInfo(
            Deserialize_GetProductById(obj.GetPropertyOrNull("getProductById")));
    }

    private string? Deserialize_GetProductById_Successor_Id(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData? Deserialize_GetProductById_Successor(global::System.Text.Json.JsonElement? obj)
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
                id: Deserialize_GetProductById_Successor_Id(obj.Value.GetPropertyOrNull("id")));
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
                successor: Deserialize_GetProductById_Successor(obj.Value.GetPropertyOrNull("successor")));
        }

        throw new global::System.NotSupportedException();
    }
}
