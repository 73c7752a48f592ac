/*
 * Fragment interfaces for the purchase-option kinds that existing result classes implement and
 * the acquire-option mapping tells apart: full discount, pre-order, upgrade and discounted subscription.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IFullDiscountPurchaseOptionFragment
        : IDiscountPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IPreOrderPurchaseOptionFragment
        : IDiscountPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IUpgradePurchaseOptionFragment
        : IDiscountPurchaseOptionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IDiscountedSubscriptionPurchaseOptionFragment
        : IDiscountPurchaseOptionFragment
        , ISubscriptionPurchaseOptionFragment
    {    }
}
