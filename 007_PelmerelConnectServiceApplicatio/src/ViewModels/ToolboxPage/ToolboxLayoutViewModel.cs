/*
 * Tells the toolbox layout whether the configured theme is dark, reading the settings value on
 * every access rather than caching it.
 */
using Pelmerel.Connect.Service.Application.Types;
using Pelmerel.Connect.Shared.ViewModels;
using Microsoft.Extensions.Options;

namespace Pelmerel.Connect.Service.Application.ViewModels.ToolboxPage;

public sealed class ToolboxLayoutViewModel : IViewModel
{
    private readonly IOptions<Features.Service.Settings> _settings;

    public bool IsDarkTheme => _settings.Value.Theme == ThemeType.Dark;

    public ToolboxLayoutViewModel(IOptions<Features.Service.Settings> settings)
    {
        _settings = settings;
    }
}
