/*
 * Reason a product is discounted; None is the enum's default zero value.
 */
namespace Pelmerel.Connect.Service.Application.Types;

public enum DiscountType
{
    None,
    PreOrder,
    Upgrade,
    Free
}
