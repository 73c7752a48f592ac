namespace Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary.Actions;

internal sealed record LibraryItemInstallationOptions
{
    public required string Path { get; init; }
    public required bool StartAfterInstall { get; init; }

    public static readonly LibraryItemInstallationOptions Empty = new()
    {
        Path = string.Empty,
        StartAfterInstall = false
    };
}
