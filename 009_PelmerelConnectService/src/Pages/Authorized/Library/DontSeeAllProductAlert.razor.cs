/*
 * Card saying more products are being added, with localized texts.
 */
using Pelmerel.Connect.Service.Application;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;

namespace Pelmerel.Connect.Service.Pages.Authorized.Library;

public sealed partial class DontSeeAllProductAlert
{
    /// <summary>
    /// Set by injection before rendering; null! only silences nullable warnings.
    /// </summary>
    [Inject]
    private IStringLocalizer<App> Localizer { get; set; } = null!;
}
