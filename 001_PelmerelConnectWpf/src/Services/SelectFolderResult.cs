/*
 * The answer to the service's folder picker request, shaped like the service's own
 * SelectFolderResult so that it reads back as the same JSON: whether the picker was cancelled and
 * the chosen folder paths.
 */
namespace Pelmerel.Connect.Wpf.Services;

public sealed record SelectFolderResult
{
    public bool Canceled { get; init; }
    public IEnumerable<string> FilePaths { get; init; } = [];
}
