/*
 * An acquire option that only runs its actions, with no extra steps.
 */
namespace Pelmerel.Connect.Service.Application.Pages.Shop.AcquireOptions;

public sealed class CollectionAcquireOption : AcquireOption;
