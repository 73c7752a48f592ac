/*
 * Code-behind for the license-code dialog, which hands its state and commands to the injected view
 * model. A non-empty LicenseKey fills in the code and verifies it on initialization. The Enter
 * keys also trigger verification, and a successful action closes the dialog with Ok(true).
 */
using Pelmerel.Connect.Service.Application.Dialogs.RedeemCode;
using Pelmerel.Connect.Service.Application.Libraries.Licenses;
using Pelmerel.Connect.Shared.ExceptionHandling;
using Pelmerel.Connect.Shared.UI.ViewModels;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace Pelmerel.Connect.Service.Dialogs.RedeemCode;

[Authorize(Roles = "user")]
public partial class RedeemCodeDialog : ViewModelComponent<RedeemCodeViewModel>
{
	public RedeemCodeDialog(
		RedeemCodeViewModel viewModel, 
		IExceptionRecorder exceptionRecorder
	) : base(viewModel)
	{
		ExceptionRecorder = exceptionRecorder;
	}

	private IExceptionRecorder ExceptionRecorder { get; }

	[Parameter]
	public LicenseKey LicenseKey { get; set; } = LicenseKey.Empty;

	[CascadingParameter]
	private IMudDialogInstance MudDialog { get; set; } = null!;

	protected override async Task OnInitializedAsync()
	{
		await base.OnInitializedAsync();
		
		// Skipped for the default LicenseKey.Empty, so the user types the code instead.
		if (LicenseKey != LicenseKey.Empty)
		{
			ViewModel.Code = LicenseKey.Value;

			await ViewModel.VerifyCodeCommand.Execute();
		}
	}

	private void OnClose() => MudDialog.Close(DialogResult.Ok(true));

	private async Task LicenseInputOnKeyDown(KeyboardEventArgs obj)
	{
		switch (obj.Code)
		{
			case "Enter":
			case "NumpadEnter":
				// CanExecute is checked here because the key handler invokes the command directly
				// rather than through its button.
				if (ViewModel.VerifyCodeCommand.CanExecute())
				{
					await ViewModel.VerifyCodeCommand.Execute();
				}
				break;
		}
	}
	
	private async Task OnInvokeAction()
	{
		try
		{
			await ViewModel.ActionCommand.Execute();

			OnClose();
		}
		catch (Exception e)
		{
			// Failures are recorded and not rethrown, and OnClose is skipped, so the dialog stays
			// open for a retry or cancel.
			ExceptionRecorder.Add(e);
		}
	}
}
