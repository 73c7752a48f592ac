/*
 * Singleton holder of the current edition ID; starts as EditionId.Empty.
 */
namespace Pelmerel.Connect.Service.Application.Features.Analytics;

using Pelmerel.Analytics;

public sealed class EditionIdProvider
{
    public EditionId CurrentEditionId { get; set; } = EditionId.Empty;
}
