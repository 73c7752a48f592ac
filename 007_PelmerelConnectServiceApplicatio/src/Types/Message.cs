/*
 * An immutable user-facing message made of text and a type. None is one shared empty instance, and
 * Error builds an error-typed message.
 */
using Pelmerel.Connect.Service.Application.GraphQL;

namespace Pelmerel.Connect.Service.Application.Types;

public sealed class Message
{
    public static readonly Message None = new() { Text = string.Empty, Type = MessageType.None };

    public required string Text { get; init; }
    public required MessageType Type { get; init; }

    internal static Message Error(string text)
    {
        return new Message { Text = text, Type = MessageType.Error };
    }
}
