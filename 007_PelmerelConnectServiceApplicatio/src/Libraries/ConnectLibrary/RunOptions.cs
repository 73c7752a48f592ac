/*
 * Splits one command line into a filename and space-separated arguments. Parse throws
 * ArgumentException on bad input, and TryParse turns those exceptions into false. A leading double
 * quote selects the quoted rule. Otherwise the string must contain a directory separator, and the
 * filename ends at the first space after the last separator.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary;

public sealed record RunOptions : IParsable<RunOptions>
{
    public required string Filename { get; init; }
    public IEnumerable<string> Arguments { get; init; } = [];
    public LibraryItemId WatchForCollectionItem { get; init; } = LibraryItemId.Empty;
    
    public static RunOptions Parse(string s, IFormatProvider? provider)
    {
        if (string.IsNullOrWhiteSpace(s))
        {
            throw new ArgumentException("Value cannot be null or whitespace.", nameof(s));
        }

        if (s.StartsWith('\"'))
        {
            return ParseWithQuotes(s);
        }

        return ParseWithoutQuotes(s);
    }

    private static RunOptions ParseWithQuotes(string s)
    {
        // Takes the text between the opening quote and the next quote. Without a closing quote,
        // IndexOf gives -1 and Substring gets a negative length, which throws
        // ArgumentOutOfRangeException; TryParse catches this as an ArgumentException.
        var filename = s.Substring(1, s.IndexOf("\"", 1, StringComparison.Ordinal) - 1);
        // Skips the filename and both quotes. For "C:\My Games\a.exe" -x the rest is " -x", which
        // is trimmed to -x.
        var args = s[(filename.Length + 2)..].Trim();
            
        return new RunOptions
        {
            Filename = filename,
            Arguments = args.Split(' ', StringSplitOptions.RemoveEmptyEntries)
        };
    }

    private static RunOptions ParseWithoutQuotes(string s)
    {
        var separator = Path.DirectorySeparatorChar;

        if (!s.Contains(separator))
        {
            if (!s.Contains(Path.AltDirectorySeparatorChar))
            {
                throw new ArgumentException("Provided string is not a valid filepath", nameof(s));
            }

            separator = Path.AltDirectorySeparatorChar;
        }
            
        var lastSeparatorIndex = s.LastIndexOf(separator);
        // Spaces before the last separator stay in the filename. C:\My Games\a.exe -x -y gives the
        // filename C:\My Games\a.exe and the arguments -x and -y. If no space follows the last
        // separator, the whole string is the filename.
        var afterFileNameIndex = s.IndexOf(' ', lastSeparatorIndex + 1);
        
        var filename = afterFileNameIndex == -1 ? s : s[..afterFileNameIndex];
        var args = afterFileNameIndex != -1 ? s[(afterFileNameIndex + 1)..] : string.Empty;
            
        return new RunOptions
        {
            Filename = filename,
            Arguments = args.Split(' ', StringSplitOptions.RemoveEmptyEntries)
        };
    }

    public static bool TryParse(string? s, IFormatProvider? provider, [NotNullWhen(true)] out RunOptions? result)
    {
        if (string.IsNullOrWhiteSpace(s))
        {
            result = default;
            return false;
        }

        try
        {
            result = Parse(s, provider);
            return true;
        }
        catch (ArgumentException)
        {
            result = default;
            return false;
        }
    }
}
