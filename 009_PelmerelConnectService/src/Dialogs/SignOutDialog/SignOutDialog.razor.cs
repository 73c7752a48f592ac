/*
 * Backs the sign-out confirmation dialog. Close cancels the cascaded dialog instance so the user
 * stays signed in, while Logout closes it with an Ok result carrying an empty string.
 */
using Pelmerel.Connect.Service.Application;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace Pelmerel.Connect.Service.Dialogs.SignOutDialog;

public sealed partial class SignOutDialog
{
    [CascadingParameter]
    private IMudDialogInstance Instance { get; set; } = null!;

    [Inject]
    private IStringLocalizer<App> Localizer { get; init; } = null!;

    private void Close() => Instance.Cancel();

    private void Logout() => Instance.Close(DialogResult.Ok(string.Empty));
}
