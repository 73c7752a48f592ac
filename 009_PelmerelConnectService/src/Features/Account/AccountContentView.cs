/*
 * Chooses the account panel's content once, at initialization, and renders it. A pending deep link
 * is only peeked here, so it stays in the repository, and its presence sends a ShowCommand. A
 * library or shop item link with a non-empty id becomes a product poster whose image address comes
 * from a query. Any other link, or none, keeps the welcome animation. The result is rendered
 * through DynamicComponent, so the keys in Parameters must match parameter names of ComponentType.
 */
using Pelmerel.Connect.Service.Application.DeepLinks;
using Pelmerel.Connect.Service.Application.Features.DesktopClientBridge.Commands;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Pelmerel.Connect.Service.Application.Queries;
using Pelmerel.Connect.Shared.UI.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MediatR;

namespace Pelmerel.Connect.Service.Features.Account;

public sealed class AccountContentView : ComponentBase
{
	private readonly DeepLinkRepository _deepLinkRepository;
	private readonly ISender            _sender;

	/// <summary>
	/// Starts as the shared welcome content, so the animation shows until OnInitializedAsync picks
	/// something else and stays when no poster case matches.
	/// </summary>
	private AccountContent AccountContent { get; set; } = WelcomeAccountContent;

	private static readonly AccountContent WelcomeAccountContent = new()
	{
		ComponentType = typeof(AccountContentComponents.WelcomeAnimation)
	};

	public AccountContentView(DeepLinkRepository deepLinkRepository, ISender sender)
	{
		_deepLinkRepository = deepLinkRepository;
		_sender             = sender;
	}

	protected override async Task OnInitializedAsync()
	{
		// TryPeek does not remove the link, so a later TryTake elsewhere can still consume it.
		if (_deepLinkRepository.TryPeek(out var deepLink))
			await _sender.Send(new ShowCommand());

		AccountContent = deepLink switch
		{
			ILibraryItemDeepLink idl when idl.LibraryItemId != LibraryItemId.Empty => await CreateProductPoster(idl.LibraryItemId),
			IShopItemDeepLink idl when idl.ShopItemId != ShopItemId.Empty          => await CreateProductPoster(idl.ShopItemId),
			_                                                                      => AccountContent,
		};

		await base.OnInitializedAsync();
	}

	private async Task<AccountContent> CreateProductPoster(LibraryItemId id)
	{
		var src = await _sender.Send(new GetProductPosterQuery(id));

		return CreateProductPoster(src);
	}

	private async Task<AccountContent> CreateProductPoster(ShopItemId id)
	{
		var src = await _sender.Send(new GetProductPosterQuery(id));

		return CreateProductPoster(src);
	}

	/// <summary>
	/// The poster address is passed as a string under the key nameof(ProductPoster.Src), and
	/// DynamicComponent sets that parameter on ProductPoster.
	/// </summary>
	private static AccountContent CreateProductPoster(Uri uri)
		=> new()
		{
			ComponentType = typeof(ProductPoster),
			Parameters = new Dictionary<string, object>
			{
				[nameof(ProductPoster.Src)] = uri.ToString()
			},
		};

	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenComponent<DynamicComponent>(0);
		__builder.AddComponentParameter(1, "Type", AccountContent.ComponentType);
		__builder.AddComponentParameter(2, "Parameters", AccountContent.Parameters);
		__builder.CloseComponent();
	}
}
