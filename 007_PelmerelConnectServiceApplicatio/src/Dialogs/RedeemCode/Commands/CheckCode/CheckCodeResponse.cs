/*
 * Result of a code check: the mapped message, an optional follow-up action, and the unlocked
 * products, which stay empty when the check fails.
 */
using Pelmerel.Connect.Service.Application.Types;
using Action = Pelmerel.Connect.Service.Application.Types.Actions.Action;

namespace Pelmerel.Connect.Service.Application.Dialogs.RedeemCode.Commands.CheckCode;

public sealed record CheckCodeResponse
{
    public required Message Message { get; init; }
    public Action? Action { get; init; }

    public ICollection<CheckCodeResponseProduct> Products { get; init; } =
        Array.Empty<CheckCodeResponseProduct>();
}
