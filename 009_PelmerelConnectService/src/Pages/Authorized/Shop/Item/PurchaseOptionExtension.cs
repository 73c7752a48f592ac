/*
 * Builds a purchase option's label as text, a vertical bar, then the price. A discounted option's
 * own non-blank text is preferred over its first action's text.
 */
using System.Linq;
using Pelmerel.Connect.Service.Application.Pages.Shop.AcquireOptions;

namespace Pelmerel.Connect.Service.Pages.Authorized.Shop.Item
{
    internal static class PurchaseOptionExtension
    {
        /// <summary>
        /// Provides the text for a purchase option together with its price: for discounted options with a text, that text.
        /// Otherwise the text of the first action. 
        /// </summary>
        public static string GetText(this IPurchaseOption purchaseOption)
        {
            // A discounted option whose Text is null, empty or whitespace falls through to the
            // action text below.
            if (purchaseOption is DiscountedPurchaseOption discountedPurchaseOption &&
                !string.IsNullOrWhiteSpace(discountedPurchaseOption.Text))
                return $"{discountedPurchaseOption.Text} | {purchaseOption.Price}";

            // First() throws when Actions is empty. For example, an action text Buy with a Price
            // of 9.99 gives "Buy | 9.99", with Price formatted by its own ToString.
            return $"{purchaseOption.Actions.First().Text} | {purchaseOption.Price}";
        }
    }
}
