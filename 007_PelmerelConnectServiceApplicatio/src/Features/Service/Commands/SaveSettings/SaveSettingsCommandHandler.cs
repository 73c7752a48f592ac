/*
 * Writes the shared settings instance to the settings file as indented JSON.
 */
using System.Collections.Immutable;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Pelmerel.Connect.Platform;
using MediatR;
using Microsoft.Extensions.Options;

namespace Pelmerel.Connect.Service.Application.Features.Service.Commands.SaveSettings;

public sealed class SaveSettingsCommandHandler : IRequestHandler<SaveSettingsCommand>
{
    /// <summary>
    /// Enums are written by name rather than by number; property names keep their declared casing
    /// because no naming policy is set.
    /// </summary>
    private static readonly JsonSerializerOptions Options = new()
    {
        PropertyNameCaseInsensitive = true,
        WriteIndented = true,
        Converters =
        {
            new JsonStringEnumConverter()
        }
    };

    private readonly IOptions<Settings> _settings;

    public SaveSettingsCommandHandler(IOptions<Settings> settings) => _settings = settings;

    public async Task Handle(SaveSettingsCommand request, CancellationToken cancellationToken)
    {
        var path = PathHelper.ConnectSettingsFileName;

        // File.Create truncates any existing file before the serializer writes anything.
        await using var stream = File.Create(path);
        await JsonSerializer.SerializeAsync(stream, _settings.Value, Options, cancellationToken);
    }
}
