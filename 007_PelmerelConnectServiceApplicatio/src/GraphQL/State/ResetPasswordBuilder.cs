/*
 * Reads the JSON data of a ResetPassword reply into the flat data records: each object is told apart by its
 * __typename, scalars go through the leaf parsers of the serializer resolver, and a missing or null
 * field is passed on as null for the result factory to judge.
 */
using StrawberryShake.Json;

namespace Pelmerel.Connect.Service.Application.GraphQL.State;

#nullable enable

[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
public partial class ResetPasswordBuilder
    : global::StrawberryShake.OperationResultBuilder<global::Pelmerel.Connect.Service.Application.GraphQL.IResetPasswordResult>
{
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Pelmerel.Connect.Service.Application.GraphQL.MessageType> _messageTypeParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;

    public ResetPasswordBuilder(
        global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IResetPasswordResult> resultDataFactory,
        global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
    {
        ResultDataFactory = resultDataFactory ??
            throw new global::System.ArgumentNullException(nameof(resultDataFactory));
        _messageTypeParser = serializerResolver.GetLeafValueParser<string, global::Pelmerel.Connect.Service.Application.GraphQL.MessageType>("MessageType") ??
            throw new global::System.ArgumentException("No serializer for type `MessageType` found.");
        _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ??
            throw new global::System.ArgumentException("No serializer for type `String` found.");
    }

    protected override global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IResetPasswordResult> ResultDataFactory { get; }

    protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
    {
        return new ResetPasswordResultInfo(
            Deserialize_ResetPassword(obj.GetPropertyOrNull("resetPassword")));
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.MessageType? Deserialize_ResetPassword_Message_Type(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _messageTypeParser.Parse(obj.Value.GetString()!);
    }

    private string? Deserialize_ResetPassword_Message_Text(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.MessageData? Deserialize_ResetPassword_Message(global::System.Text.Json.JsonElement? obj)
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
                type: Deserialize_ResetPassword_Message_Type(obj.Value.GetPropertyOrNull("type")),
                text: Deserialize_ResetPassword_Message_Text(obj.Value.GetPropertyOrNull("text")));
        }

        throw new global::System.NotSupportedException();
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.ResetPasswordResponseData? Deserialize_ResetPassword(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var __typename = obj.Value.GetProperty("__typename").GetString()!;

        if (__typename.Equals("ResetPasswordResponse", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ResetPasswordResponseData(
                __typename,
                message: Deserialize_ResetPassword_Message(obj.Value.GetPropertyOrNull("message")));
        }

        throw new global::System.NotSupportedException();
    }
}
