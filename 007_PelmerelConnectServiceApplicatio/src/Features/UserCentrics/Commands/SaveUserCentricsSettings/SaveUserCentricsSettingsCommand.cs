/*
 * Saves the consent choices that the consent tool keeps in the browser's local storage into
 * UserCentrics.json in the data folder, so that LoadPrivacySettingsCommand can put them back in a
 * later session. Every local-storage item whose key starts with "uc" (the consent tool's prefix,
 * as in uc_user_interaction) is written as a string pair; a failure is logged, not thrown.
 */
using System.Text.Json;
using Pelmerel.Connect.Platform;
using MediatR;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;

namespace Pelmerel.Connect.Service.Application.Features.UserCentrics.Commands.SaveUserCentricsSettings;

public sealed record SaveUserCentricsSettingsCommand : IRequest;

internal sealed class SaveUserCentricsSettingsCommandHandler(
    IJSRuntime jsRuntime,
    ILogger<SaveUserCentricsSettingsCommandHandler> logger)
    : IRequestHandler<SaveUserCentricsSettingsCommand>
{
    private const string KeyPrefix = "uc";

    public async Task Handle(SaveUserCentricsSettingsCommand request, CancellationToken cancellationToken)
    {
        var file = Path.Combine(PathHelper.ConnectDataPath, "UserCentrics.json");

        try
        {
            var settings = new Dictionary<string, string>();

            // localStorage.key(i) gives null past the last item.
            for (var index = 0; ; index++)
            {
                var key = await jsRuntime.InvokeAsync<string?>("window.localStorage.key", cancellationToken, index);
                if (key is null)
                {
                    break;
                }

                if (!key.StartsWith(KeyPrefix, StringComparison.Ordinal))
                {
                    continue;
                }

                var value = await jsRuntime.InvokeAsync<string?>("window.localStorage.getItem", cancellationToken, key);
                if (value is not null)
                {
                    settings[key] = value;
                }
            }

            await using var stream = File.Create(file);
            await JsonSerializer.SerializeAsync(stream, settings, cancellationToken: cancellationToken);
        }
        catch (Exception exception)
        {
            logger.LogError(exception, "Could not save 'UserCentrics.json'");
        }
    }
}
