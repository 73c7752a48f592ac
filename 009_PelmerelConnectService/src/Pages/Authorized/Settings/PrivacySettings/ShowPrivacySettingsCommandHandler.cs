/*
 * Opens the first layer of the consent dialog when a ShowPrivacySettingsCommand is sent through
 * MediatR. MediatR runs any pre-processor registered for this command before this handler.
 */
using MediatR;
using UserCentrics;

namespace Pelmerel.Connect.Service.Pages.Authorized.Settings.PrivacySettings;

internal sealed record ShowPrivacySettingsCommand : IRequest;

internal sealed class ShowPrivacySettingsCommandHandler
  : IRequestHandler<ShowPrivacySettingsCommand>
{
  private readonly IUserCentrics _userCentrics;

  public ShowPrivacySettingsCommandHandler(IUserCentrics userCentrics)
  {
    _userCentrics = userCentrics;
  }

  public async Task Handle(ShowPrivacySettingsCommand request, CancellationToken cancellationToken)
  {
    await _userCentrics.ShowFirstLayer();
  }
}
