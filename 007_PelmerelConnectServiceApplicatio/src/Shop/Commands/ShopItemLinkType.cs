/*
 * Kinds of links a shop item offers: manual, support, legal pages and feedback.
 */
namespace Pelmerel.Connect.Service.Application.Shop.Commands;

public enum ShopItemLinkType
{
    Manual,
    Support,
    Eula,
    PrivacyPolicy,
    TermsOfUse,
    Feedback
}
