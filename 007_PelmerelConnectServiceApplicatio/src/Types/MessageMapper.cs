/*
 * Converts backend GraphQL message fragments into the app's Message, mapping each GraphQL message
 * type member to the matching app MessageType.
 */
using Pelmerel.Connect.Service.Application.GraphQL;

namespace Pelmerel.Connect.Service.Application.Types;

internal static class MessageMapper
{
    public static Message MapTo(this IMessageFragment messageFragment)
    {
        return new Message
               {
                   Text = messageFragment.Text,
                   Type = MapTo(messageFragment.Type)
               };
    }

    private static MessageType MapTo(this GraphQL.MessageType messageType)
    {
        // Any GraphQL value outside the four listed throws ArgumentOutOfRangeException, so a new
        // backend type fails until it is added here. None is never produced.
        return messageType switch
        {
            GraphQL.MessageType.Success => MessageType.Success,
            GraphQL.MessageType.Information => MessageType.Information,
            GraphQL.MessageType.Warning => MessageType.Warning,
            GraphQL.MessageType.Error => MessageType.Error,
            _ => throw new ArgumentOutOfRangeException(nameof(messageType), messageType, null)
        };
    }
}
