/*
 * Renders a looping Lottie animation from a welcome JSON file. It sits centred in a full-height
 * column at half the width, capped at 700 pixels, and is the account panel's default content.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Pelmerel.Connect.Service.Features.Account.AccountContentComponents;

public class WelcomeAnimation : ComponentBase
{
	#region Protected

	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenElement(0, "div");
		__builder.AddAttribute(1, "class", "d-flex flex-column flex-column justify-center align-center px-16");
		__builder.AddAttribute(2, "style", "height:100%");
		__builder.OpenComponent<Blazor.Lottie.LottiePlayer>(3);
		__builder.AddComponentParameter(4, "Src", "..\\lottie\\welcome.json");
		__builder.AddComponentParameter(5, "Loop", true);
		__builder.AddComponentParameter(6, "Style", "width: 50%; max-width: 700px;");
		__builder.CloseComponent();
		__builder.CloseElement();
	}

	#endregion
}
