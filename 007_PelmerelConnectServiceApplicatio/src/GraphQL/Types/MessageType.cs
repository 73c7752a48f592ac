/*
 * Severity levels for messages; None is the enum's default zero value.
 */
namespace Pelmerel.Connect.Service.Application.GraphQL.Types;

public enum MessageType
{
    None,
    Success,
    Information,
    Warning,
    Error
}
