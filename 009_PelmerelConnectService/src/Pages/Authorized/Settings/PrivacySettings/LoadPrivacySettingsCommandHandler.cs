/*
 * Restores saved consent choices into browser local storage. The handler reads a JSON object of
 * string keys and values from PathHelper.ConnectDataPath and writes each pair as a local-storage
 * item. A missing file does nothing. Any read, parse or storage failure is logged rather than
 * thrown, so the caller carries on either way.
 */
using Pelmerel.Connect.Platform;
using Bromix.Blazor.BrowserAPI;
using MediatR;
using Microsoft.Extensions.Logging;
using System.Text.Json;

namespace Pelmerel.Connect.Service.Pages.Authorized.Settings.PrivacySettings;

internal record LoadPrivacySettingsCommand : IRequest;

internal class LoadPrivacySettingsCommandHandler
  : IRequestHandler<LoadPrivacySettingsCommand>
{
  private readonly ILocalStorageService _localStorageService;
  private readonly ILogger<LoadPrivacySettingsCommandHandler>? _logger;

  public LoadPrivacySettingsCommandHandler(ILocalStorageService localStorageService,
    ILogger<LoadPrivacySettingsCommandHandler>? logger = null)
  {
    _localStorageService = localStorageService;
    _logger = logger;
  }

  public async Task Handle(LoadPrivacySettingsCommand request, CancellationToken cancellationToken)
  {
    var file = Path.Combine(PathHelper.ConnectDataPath, "UserCentrics.json");

    // No saved file means nothing to restore, so this returns without logging.
    if (!File.Exists(file))
    {
      return;
    }

    try
    {
      await using var stream = File.OpenRead(file);

      var options = new JsonSerializerOptions
      {
        PropertyNameCaseInsensitive = true,
      };

      // Every value must be a JSON string, because a number or nested object makes this throw into
      // the catch below. A JSON null gives null, and then the loop is skipped.
      var storageSettings = await JsonSerializer
        .DeserializeAsync<IDictionary<string, string>>(stream, options, cancellationToken);

      if (storageSettings is not null)
      {
        foreach (var setting in storageSettings)
        {
          await _localStorageService.SetItem(setting.Key, setting.Value, cancellationToken);
        }
      }
    }
    catch (Exception exception)
    {
      _logger?.LogError(exception, "Could not load 'UserCentrics.json'");
    }
  }
}
