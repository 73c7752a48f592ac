/*
 * Holds one image address as a string, where a null Uri is stored as an empty string. The ToString
 * override prints the record-style form, for example "LibraryItemImageModel { Value = <uri>,
 * HasValue = True }".
 */
using System.Text;
using JetBrains.Annotations;

namespace Pelmerel.Connect.Service.Application.Pages.Library;

[PublicAPI]
public readonly record struct LibraryItemImageModel
{
    public LibraryItemImageModel(Uri? uri)
    {
        Value = uri?.ToString() ?? string.Empty;
    }

    public string Value { get; }

    /// <summary>
    /// A whitespace-only value counts as no image, just like an empty one.
    /// </summary>
    public bool HasValue => !string.IsNullOrWhiteSpace(Value);

    public override string ToString()
    {
        var stringBuilder = new StringBuilder();
        stringBuilder.Append("LibraryItemImageModel");
        stringBuilder.Append(" { ");
        if (PrintMembers(stringBuilder))
        {
            stringBuilder.Append(' ');
        }
        stringBuilder.Append('}');
        return stringBuilder.ToString();
    }

    private bool PrintMembers(StringBuilder builder)
    {
        builder.Append("Value = ");
        builder.Append((object?) Value);
        builder.Append(", HasValue = ");
        builder.Append(HasValue.ToString());
        return true;
    }

    /// <summary>
    /// Built from null, so Value is an empty string and HasValue is false.
    /// </summary>
    public static readonly LibraryItemImageModel Empty = new(null);
}
