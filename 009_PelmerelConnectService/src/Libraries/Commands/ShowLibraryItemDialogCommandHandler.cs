/*
 * Handles ShowLibraryItemDialogCommand by reloading the item through the library manager and then
 * opening its details dialog. No error leaves the handler: ignorable exceptions are dropped and
 * the rest go to the exception recorder.
 */
using Pelmerel.Connect.Service.Application.Exceptions;
using Pelmerel.Connect.Service.Application.Libraries;
using Pelmerel.Connect.Service.Application.Libraries.Commands;
using Pelmerel.Connect.Service.Libraries.Dialogs;
using Pelmerel.Connect.Shared.ExceptionHandling;
using MediatR;
using MudBlazor;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Pelmerel.Connect.Service.Libraries.Commands;

internal sealed class ShowLibraryItemDialogCommandHandler : IRequestHandler<ShowLibraryItemDialogCommand>
{
    private readonly IExceptionRecorder _exceptionRecorder;
    private readonly IDialogService _dialogService;
    private readonly ILibraryManager _libraryManager;

    public ShowLibraryItemDialogCommandHandler(IDialogService dialogService, ILibraryManager libraryManager, IExceptionRecorder exceptionRecorder)
    {
        _dialogService = dialogService;
        _libraryManager = libraryManager;
        _exceptionRecorder = exceptionRecorder;
    }

    public async Task Handle(ShowLibraryItemDialogCommand request, CancellationToken cancellationToken)
    {
        var parameters = new DialogParameters<LibraryItemDialog>
        {
            { dialog => dialog.Id, request.Id }
        };

        var options = new DialogOptions
        {
            MaxWidth = MaxWidth.Large,
            CloseButton = false,
            CloseOnEscapeKey = true,
            BackdropClick = true
        };

        try
        {
            // The reload runs before the dialog opens, so the dialog shows current data. If the
            // reload throws, no dialog is shown.
            await _libraryManager.Reload(request.Id, cancellationToken);

            // ShowAsync returns once the dialog is shown, so the handler does not wait for the
            // dialog to close.
            await _dialogService.ShowAsync<LibraryItemDialog>(string.Empty, parameters, options);
        }
        catch (Exception exception) when (exception.IsIgnorable())
        {
            exception.Ignore();
        }
        catch (Exception exception)
        {
            // The exception is recorded and not rethrown, so the sender's call still completes
            // normally.
            _exceptionRecorder.Add(exception);
        }
    }
}
