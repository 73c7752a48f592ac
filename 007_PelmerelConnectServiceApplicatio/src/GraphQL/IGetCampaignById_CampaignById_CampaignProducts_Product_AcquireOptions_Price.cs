/*
 * Carries a campaign product acquire option's price only as Formatted text, with no numeric amount
 * to compute with.
 */
#pragma warning disable CS1591
#pragma warning restore IDE1006

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price
    {
        string Formatted { get; }
    }
}
