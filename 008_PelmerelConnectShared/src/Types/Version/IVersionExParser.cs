/*
 * One version format; the factory tries parsers in order and keeps the first that returns true.
 */
namespace Pelmerel.Connect.Shared.Types.Version;

internal interface IVersionExParser
{
    bool TryParse(string input, out VersionEx? version);
}
