/*
 * Purchase option that also gives a discount percentage and an original price, both as strings.
 */
namespace Pelmerel.Connect.Service.Application.Pages.Shop.AcquireOptions;

public interface IDiscountedPurchaseOption : IPurchaseOption, IAcquireOption
{
    string DiscountPercentage { get; }
    
    string OriginalPrice { get; }
}
