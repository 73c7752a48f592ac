/*
 * Wraps a Guid as a typed campaign id, parsed and printed through Guid's own formats, so ToString
 * output parses back.
 */
using System.Diagnostics.CodeAnalysis;

namespace Pelmerel.Connect.Service.Application.Types;

public readonly record struct CampaignId(Guid Value) : IParsable<CampaignId>
{
    public static readonly CampaignId Empty = new(Guid.Empty);

    public static CampaignId Parse(string s, IFormatProvider? provider)
    {
        return new CampaignId(Guid.Parse(s, provider));
    }

    public static bool TryParse([NotNullWhen(true)] string? s, IFormatProvider? provider, out CampaignId result)
    {
        if (Guid.TryParse(s, provider, out var guid))
        {
            result = new CampaignId(guid);
            return true;
        }
        // On failure the result is default, which equals Empty because both wrap Guid.Empty.
        result = default;
        return false;
    }

    public override string ToString() => Value.ToString();
}
