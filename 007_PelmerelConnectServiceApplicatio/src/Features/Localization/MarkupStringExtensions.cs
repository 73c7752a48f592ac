/*
 * Turns localized text into Blazor markup: trademark-style symbols are wrapped in sup tags and
 * each line ending becomes a br tag.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using System.Text.RegularExpressions;

namespace Pelmerel.Connect.Service.Application.Features.Localization;

public static partial class MarkupStringExtensions
{
	private const string RegexNormalizeSymbolsSubstitution = "<sup>$1</sup>";

	[GeneratedRegex("(®|©|℠|™)", RegexOptions.Multiline)]
	private static partial Regex SymbolSubstitutionRegexCreate();

	private static readonly Regex SymbolSubstitutionRegex = SymbolSubstitutionRegexCreate();

	public static MarkupString ToMarkupString(this LocalizedString localizedString) => ToMarkupString(localizedString.Value);

	public static MarkupString ToMarkupString(this string input) => new(NormalizeForHtml(input));

	/// <summary>
	/// For example, "Foo™\nBar" becomes "Foo&lt;sup&gt;™&lt;/sup&gt;&lt;br&gt;Bar", with symbols
	/// replaced first and line endings after.
	/// </summary>
	private static string NormalizeForHtml(this string text) => ReplaceLineBreaks(NormalizeSymbols(text));

	private static string NormalizeSymbols(this string text) => SymbolSubstitutionRegex.Replace(text, RegexNormalizeSymbolsSubstitution);

	/// <summary>
	/// ReplaceLineEndings treats \r\n, \n, \r and the other Unicode line breaks the same way.
	/// </summary>
	private static string ReplaceLineBreaks(this string text) => text.ReplaceLineEndings("<br>");
}
