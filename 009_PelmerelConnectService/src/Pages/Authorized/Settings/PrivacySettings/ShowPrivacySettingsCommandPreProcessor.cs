/*
 * Sets the consent dialog's language from the configured Settings.Language as a MediatR
 * pre-processor, so it runs before the ShowPrivacySettingsCommand handler shows the dialog.
 */
using Pelmerel.Connect.Service.Application.Features.Service;
using MediatR.Pipeline;
using Microsoft.Extensions.Options;
using UserCentrics;

namespace Pelmerel.Connect.Service.Pages.Authorized.Settings.PrivacySettings;

internal sealed class ShowPrivacySettingsCommandPreProcessor : IRequestPreProcessor<ShowPrivacySettingsCommand>
{
  private readonly IUserCentrics _userCentrics;
  private readonly IOptions<Pelmerel.Connect.Service.Application.Features.Service.Settings> _settings;

  public ShowPrivacySettingsCommandPreProcessor(IUserCentrics userCentrics, IOptions<Pelmerel.Connect.Service.Application.Features.Service.Settings> settings)
  {
    _userCentrics = userCentrics;
    _settings = settings;
  }

  public async Task Process(ShowPrivacySettingsCommand request, CancellationToken cancellationToken)
  {
    // Awaited so the language change completes before the handler opens the dialog.
    await _userCentrics.UpdateLanguage(_settings.Value.Language);
  }
}
