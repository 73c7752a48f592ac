/*
 * Holds the title, image sources and opt-in text the free-product dialog renders; all are required
 * when it is created.
 */
namespace Pelmerel.Connect.Service.Dialogs.AddFreeProduct;

public sealed record AddFreeProductDialogOptions
{
    public required string Title { get; init; }

    public required string IconImage { get; init; }

    public required string PosterImage { get; init; }

    public required string NewsletterOptInText { get; init; }
}
