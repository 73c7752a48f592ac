/*
 * Asks the user how the installation of a product went: a snackbar (shown in the open window
 * through the shared SnackbarDispatcher) with a Yes and a No button that stays until one is
 * clicked. The click submits the rating as a user submission and removes the snackbar. The
 * behaviors around this handler let it run at most once in 14 days.
 */
namespace Pelmerel.Connect.Service.Application.Features.Analytics.Commands;

using Pelmerel.Analytics;
using Pelmerel.Connect.Service.Application.Snackbar;
using MediatR;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using MudBlazor;

internal sealed class RateProductInstallationCommandHandler(
	IUserSubmissions userSubmissions,
	SnackbarDispatcher snackbarDispatcher,
	IStringLocalizer<App> localizer) : IRequestHandler<RateProductInstallationCommand>
{
	public Task Handle(RateProductInstallationCommand request, CancellationToken cancellationToken)
	{
		var key = $"rate-installation-{request.Id.Value}";

		async Task Rate(bool isLiked)
		{
			snackbarDispatcher.RemoveByKey(key);
			await userSubmissions.SubmitProductInstallationRatingAsync(new ProductInstallationRating(request.Id.Value, isLiked));
		}

		snackbarDispatcher.Add(builder =>
		{
			builder.AddContent(0, localizer["Notification.RateInstallation"]);
			foreach (var isLiked in (bool[])[true, false])
			{
				builder.OpenComponent<MudButton>(1);
				builder.SetKey(isLiked);
				builder.AddComponentParameter(2, "Class", "ml-2");
				builder.AddComponentParameter(3, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Rate(isLiked)));
				builder.AddComponentParameter(4, "ChildContent", (RenderFragment)(text =>
					text.AddContent(5, localizer[isLiked ? "Notification.RateInstallation.Yes" : "Notification.RateInstallation.No"])));
				builder.CloseComponent();
			}
		}, Severity.Normal, options => options.RequireInteraction = true, key);

		return Task.CompletedTask;
	}
}
