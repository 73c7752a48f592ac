/*
 * Splits Text into literal runs and {name} placeholders and renders them in order inside a single
 * MudText. Each placeholder's name, without braces, goes to PlaceholderTemplate.
 */
using MudBlazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

using System.Text.RegularExpressions;

namespace Pelmerel.Connect.Service.Components;

/// <summary>
/// A header component that allows any (or no) placeholders for use in rendering.
/// </summary>
public sealed class TextWithPlaceholder : ComponentBase
{
    [Parameter]
    public Typo Typo { get; set; } = Typo.body1;

    [Parameter]
    public Align Align { get; set; }

    [Parameter]
    public string Style { get; set; } = string.Empty;

    [Parameter]
    public required string Text { get; set; }

    [Parameter]
    public required RenderFragment<string> PlaceholderTemplate { get; set; }

    private IEnumerable<TextPart> GetParts()
    {
        // The capture group keeps each matched placeholder in the result, and the lazy match ends
        // it at the first closing brace. For example, "Hi {user}, see {link}" splits into "Hi ",
        // "{user}", ", see ", "{link}" and a final empty string, which becomes a literal part that
        // renders nothing.
        var splitString = Regex.Split(Text, @"(\{.*?\})");

        foreach (var text in splitString)
        {
            if (text.StartsWith('{') && text.EndsWith('}'))
            {
                // Trimming '{' and then '}' turns "{user}" into "user".
                yield return new TextPart(text.Trim('{').Trim('}'), true);
            }
            else
            {
                yield return new TextPart(text, false);

            }
        }
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudText>(0);
        builder.AddComponentParameter(1, "Align", Align);
        builder.AddComponentParameter(2, "Typo", Typo);
        builder.AddComponentParameter(3, "Style", Style);
        builder.AddComponentParameter(4, "ChildContent", (RenderFragment)(content =>
        {
            foreach (var part in GetParts())
            {
                if (part.Placeholder)
                {
                    content.AddContent(5, PlaceholderTemplate(part.Value));
                }
                else
                {
                    content.AddContent(6, part.Value);
                }
            }
        }));
        builder.CloseComponent();
    }
}

/// <summary>
/// Value holds either the literal text or the placeholder name, and Placeholder says which.
/// </summary>
internal sealed record TextPart(string Value, bool Placeholder);
