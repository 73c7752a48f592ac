/*
 * Named link destinations, covering purchase, upgrade, support, media, product, legal and account
 * pages.
 */
namespace Pelmerel.Connect.Service.Application.LinkTarget;

public enum LinkTargetType
{
    BuyNow,
    WebUpgrade,
    Feedback,
    Support,
    YouTube,
    Product,
    TermsOfUse,
    Eula,
    PrivacyPolicy,
    Tutorials,
    MyPelmerel
}
