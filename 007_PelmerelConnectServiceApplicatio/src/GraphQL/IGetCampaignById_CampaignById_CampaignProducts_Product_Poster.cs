/*
 * Holds the address of a campaign product's poster image as a Uri that is declared non-nullable.
 */
#pragma warning disable CS1591
#pragma warning restore IDE1006

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IGetCampaignById_CampaignById_CampaignProducts_Product_Poster
    {
        global::System.Uri Uri { get; }
    }
}
