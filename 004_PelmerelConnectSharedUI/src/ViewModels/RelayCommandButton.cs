/*
 * Renders a MudButton bound to a view model command. The button is disabled whenever the command
 * cannot execute, and a click awaits the command's Execute. While the command runs, the start icon
 * is hidden and a small indeterminate progress circle is placed before the child content. Because
 * the click callback targets this component, Blazor re-renders the button when Execute yields and
 * again when it completes, which is how the spinner appears and disappears.
 */
using System;
using System.Threading.Tasks;
using Pelmerel.Connect.Shared.ViewModels;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.CompilerServices;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace Pelmerel.Connect.Shared.UI.ViewModels;

/// <summary>
///     Representation of a <see cref="MudButton" /> which enables the execution of view model commands.
/// </summary>
public sealed class RelayCommandButton : ComponentBase
{
	/// <summary>
	///     Gets or sets the <see cref="Microsoft.AspNetCore.Components.RenderFragment" /> content.
	/// </summary>
	/// <value>
	///     The <see cref="Microsoft.AspNetCore.Components.RenderFragment" /> containing the content to display inside
	///     the component.
	/// </value>
	[Parameter]
	public RenderFragment? ChildContent { get; set; }

	/// <summary>
	///     Gets or sets the underlying command of the component.
	/// </summary>
	[EditorRequired]
	[Parameter]
	public required IViewModelCommand Command { get; set; }

	/// <summary>
	///     Gets or sets the color of the component.
	/// </summary>
	[Parameter]
	public Color Color { get; set; }

	/// <summary>
	///     Gets or sets the variant of the component.
	/// </summary>
	[Parameter]
	public Variant Variant { get; set; } = Variant.Text;

	/// <summary>
	///     Gets or sets the icon which is appearing at the start of the button.
	/// </summary>
	[Parameter]
	public string? StartIcon { get; set; }

	/// <summary>
	///     Gets or sets whether full width.
	/// </summary>
	[Parameter]
	public bool FullWidth { get; set; }

	/// <summary>
	///     Gets a value indicating whether the button is disabled.
	/// </summary>
	private bool IsDisabled
	{
		// Recomputed on every render, so a change in CanExecute shows only when this button or its
		// parent renders again.
		get { return !Command.CanExecute(); }
	}

	/// <summary>
	///     Gets the icon which is displayed at the start of the button.
	/// </summary>
	/// <value>
	///     If the command of the button is running null is returned, otherwise the
	///     <see cref="StartIcon" /> parameter will be used.
	/// </value>
	private string? GetStartIcon
	{
		// Hiding the icon while running leaves room for the progress circle that is placed before
		// the child content.
		get { return Command.IsRunning ? null : StartIcon; }
	}

	/// <summary>
	///     Executes the underlying view model command.
	/// </summary>
	private Task OnClick()
	{
		return Command.Execute();
	}

	/// <summary>
	/// Sequence numbers 0 to 12 mark fixed positions in the tree. Blazor diffs by them, so each
	/// must stay the same for its spot even on renders that skip the progress circle branch.
	/// </summary>
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenComponent<global::MudBlazor.MudButton>(0);
		__builder.AddComponentParameter(1, "Disabled", (object)global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(IsDisabled));
		__builder.AddComponentParameter(2, "Color", (object)global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(Color));
		__builder.AddComponentParameter(3, "Variant", (object)global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(Variant));
		__builder.AddComponentParameter(4, "FullWidth", (object)global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(FullWidth));
		__builder.AddComponentParameter(5, "StartIcon", (object)global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(GetStartIcon));
		// The callback's receiver is this component, so ComponentBase re-renders it after the
		// handler's first await and again when the task finishes.
		__builder.AddComponentParameter(6, "OnClick", (object)global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>((object)this, new Func<Task>(OnClick))));
		__builder.AddAttribute(7, "ChildContent", (RenderFragment)(__builder2 =>
		{
			// Checked while the content fragment renders, so the spinner shows only on renders
			// that happen while the command is running.
			if (Command.IsRunning)
			{
				__builder2.OpenComponent<global::MudBlazor.MudProgressCircular>(8);
				__builder2.AddComponentParameter(9, "Class", "mr-2");
				__builder2.AddComponentParameter(10, "Size", (object)global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>(Size.Small));
				__builder2.AddComponentParameter(11, "Indeterminate", true);
				__builder2.CloseComponent();
			}
			__builder2.AddContent(12, ChildContent);
		}));
		__builder.CloseComponent();
	}
}
