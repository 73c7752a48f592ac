/*
 * Immutable campaign loaded from the gateway: its id, name, image text and its product view
 * models, already filtered and sorted by order.
 */
using Pelmerel.Connect.Service.Application.Types;

namespace Pelmerel.Connect.Service.Application.ViewModels.CampaignPage.Models;

public sealed record Campaign
{
    public required CampaignId Id { get; init; }
    public required string Name { get; init; }
    public required string Image { get; init; }
    public required IReadOnlyList<CampaignProductViewModel> CampaignProducts { get; init; }
};
