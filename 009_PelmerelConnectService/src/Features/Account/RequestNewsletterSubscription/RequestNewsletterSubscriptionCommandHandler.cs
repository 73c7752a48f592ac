/*
 * Asks the user, through the add-free-product dialog, whether to opt in to the newsletter. It
 * first fetches the product's name, icon and poster from the gateway. It then fills the dialog
 * options with these and the requested opt-in text and waits for the dialog to close. A closed
 * dialog that carries string data counts as confirmation, and that string is returned as the
 * opt-in text.
 */
using Pelmerel.Connect.Service.Application.Features.Account.Commands.RequestNewsletterSubscription;
using Pelmerel.Connect.Service.Application.GraphQL;
using Pelmerel.Connect.Service.Dialogs.AddFreeProduct;
using CommunityToolkit.Diagnostics;
using MediatR;
using MudBlazor;

namespace Pelmerel.Connect.Service.Features.Account.RequestNewsletterSubscription;

internal sealed class RequestNewsletterSubscriptionCommandHandler : IRequestHandler<RequestNewsletterSubscriptionCommand, RequestNewsletterSubscriptionSuccess>
{
	private readonly IDialogService    _dialogService;
	private readonly IGatewayClient     _gatewayClient;

	public RequestNewsletterSubscriptionCommandHandler(IDialogService dialogService, IGatewayClient gatewayClient)
	{
		_dialogService = dialogService;
		_gatewayClient = gatewayClient;
	}

	public async Task<RequestNewsletterSubscriptionSuccess> Handle(RequestNewsletterSubscriptionCommand request, CancellationToken cancellationToken)
	{
		var result = await _gatewayClient.GetProductResourcesForDialogs.ExecuteAsync(request.Id.Value, cancellationToken);
		// Each missing part of the response (no data, no product, no icon or no poster) becomes an
		// empty string, so the dialog still opens with blank fields.
		var name   = result.Data?.GetProductById?.Name ?? string.Empty;
		var icon   = result.Data?.GetProductById?.Icon?.Uri.ToString() ?? string.Empty;
		var poster = result.Data?.GetProductById?.Poster?.Uri.ToString() ?? string.Empty;

		var          options    = new AddFreeProductDialogOptions
		{
			Title               = name,
			IconImage           = icon,
			PosterImage         = poster,
			NewsletterOptInText = request.OptInText,
		};
		var          parameters   = new DialogParameters { { nameof(AddFreeProductDialog.Options), options } };
		var          dialogRef    = await _dialogService.ShowAsync<AddFreeProductDialog>(string.Empty, parameters);
		var          dialogResult = await dialogRef.Result;
		
		// A null result, a cancel or a result without data all count as declining, and the
		// returned opt-in text is empty.
		if (dialogResult is null or { Canceled: true } or { Data: null })
		{ 
			return new RequestNewsletterSubscriptionSuccess { IsConfirmed = false, OptInText = string.Empty, };
		}

		// Guard throws unless the data is a string, so the cast on the next line cannot fail.
		Guard.IsOfType<string>(dialogResult!.Data);
		return new RequestNewsletterSubscriptionSuccess { IsConfirmed = true, OptInText = (string)dialogResult.Data! };
	}
}
