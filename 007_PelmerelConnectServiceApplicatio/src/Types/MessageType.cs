/*
 * Message severity levels, with the same members as the GraphQL Types MessageType.
 */
namespace Pelmerel.Connect.Service.Application.Types;

public enum MessageType
{
    None,
    Success,
    Information,
    Warning,
    Error
}
