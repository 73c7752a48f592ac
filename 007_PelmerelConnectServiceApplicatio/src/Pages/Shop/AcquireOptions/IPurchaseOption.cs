/*
 * Acquire option with a price, held as a string.
 */
namespace Pelmerel.Connect.Service.Application.Pages.Shop.AcquireOptions;

public interface IPurchaseOption : IAcquireOption
{
    string Price { get; }
}
