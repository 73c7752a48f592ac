/*
 * Reduces markdown to plain text by replacing each [text](target) link with its text and removing
 * every asterisk.
 */
using System.Text.RegularExpressions;

namespace Pelmerel.Connect.Shared;

public static partial class MarkdownExtensions
{
    public static string NormalizeMarkdown(
        this string markDownString)
    {
        var cleanString = MatchMarkdownLinksRegex()
            .Replace(markDownString, "$2")
            .Replace("*", string.Empty);

        return cleanString;
    }

    /// <summary>
    /// Lazy groups stop at the first closing bracket and parenthesis, so "[Docs](a) is *new*"
    /// becomes "Docs is new".
    /// </summary>
    [GeneratedRegex(@"(\[(.*?)\])(\(.*?\))", RegexOptions.Multiline)]
    private static partial Regex MatchMarkdownLinksRegex();
}
