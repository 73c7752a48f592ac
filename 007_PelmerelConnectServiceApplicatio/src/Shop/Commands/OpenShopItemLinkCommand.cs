/*
 * Opens a product's help, support, feedback or legal page with the system's default handler. The
 * command names a shop item and a link kind, and the handler maps the kind to a link target,
 * builds the URI and starts it through the shell.
 */
using Pelmerel.Connect.Service.Application.LinkTarget;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using CommunityToolkit.Diagnostics;
using MediatR;
using System.Diagnostics;

namespace Pelmerel.Connect.Service.Application.Shop.Commands;

public sealed record OpenShopItemLinkCommand : IRequest
{
    private readonly ShopItemId id;
    private readonly ShopItemLinkType type;
    public OpenShopItemLinkCommand(ShopItemId id, ShopItemLinkType type)
    {
        // An empty id is rejected at construction, so the handler always gets a non-empty product
        // id.
        Guard.IsNotEqualTo(id, ShopItemId.Empty);
        this.id = id;
        this.type = type;
    }

    public ShopItemId Id => id;
    public ShopItemLinkType Type => type;
}

internal sealed class OpenShopItemLinkCommandHandler : IRequestHandler<OpenShopItemLinkCommand>
{
    public Task Handle(OpenShopItemLinkCommand request, CancellationToken cancellationToken)
    {
        // Manual maps to the Tutorials target. Any unlisted kind throws ArgumentException before
        // anything opens.
        var type = request.Type switch
        {
            ShopItemLinkType.Manual => LinkTargetType.Tutorials,
            ShopItemLinkType.Support => LinkTargetType.Support,
            ShopItemLinkType.Eula => LinkTargetType.Eula,
            ShopItemLinkType.PrivacyPolicy => LinkTargetType.PrivacyPolicy,
            ShopItemLinkType.TermsOfUse => LinkTargetType.TermsOfUse,
            ShopItemLinkType.Feedback => LinkTargetType.Feedback,
            _ => throw new ArgumentException($"{request.Type} is not a valid link type"),
        };
        var uri = LinkTargetBuilder.With(type).SetProduct(request.Id.Value).Build();

        var startInfo = new ProcessStartInfo
        {
            UseShellExecute = true,
            FileName = uri.ToString()
        };
        // The process is started without waiting for it, so the returned task is already complete.
        Process.Start(startInfo);
        return Task.CompletedTask;
    }
}
