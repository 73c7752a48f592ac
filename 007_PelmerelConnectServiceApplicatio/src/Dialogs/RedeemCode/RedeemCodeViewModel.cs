/*
 * Drives the redeem-code dialog. VerifyCodeCommand sends the entered code through MediatR and
 * stores the returned message, products and follow-up action. ActionCommand later runs that action
 * and announces the unlocked library items. Message is the state the dialog reads: with no message
 * or an error message, code entry stays open; any other message locks it. Failures become error
 * messages, except exceptions the exception handler cannot handle, which propagate. Both commands
 * come from one command manager, which Dispose releases.
 */
using Pelmerel.Connect.Service.Application.Dialogs.RedeemCode.Commands.CheckCode;
using Pelmerel.Connect.Service.Application.Events;
using Pelmerel.Connect.Service.Application.GraphQL.Client.Exceptions;
using Pelmerel.Connect.Service.Application.Libraries.Events;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Licenses;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Pelmerel.Connect.Service.Application.Exceptions;
using Pelmerel.Connect.Service.Application.Http;
using Pelmerel.Connect.Service.Application.Shop.Commands;
using Pelmerel.Connect.Shared.UI.ViewModels;
using Pelmerel.Connect.Shared.ViewModels;
using Pelmerel.Connect.Service.Application.Types;
using Action = Pelmerel.Connect.Service.Application.Types.Actions.Action;
using CommunityToolkit.Diagnostics;
using JetBrains.Annotations;
using MediatR;
using Microsoft.Extensions.Localization;

namespace Pelmerel.Connect.Service.Application.Dialogs.RedeemCode;

[UsedImplicitly]
public sealed class RedeemCodeViewModel : BlazorViewModel, IDisposable
{
    private readonly IEventHub<LibraryEvent> _libraryEventHub;
    private readonly IServiceProvider _serviceProvider;
    private readonly ISender _sender;
    private readonly ExceptionHandler _exceptionHandler;

    public IStringLocalizer Localizer { get; }

    /// <summary>
    /// Library ids of the products from the last successful check, sent with the library event
    /// after the action runs.
    /// </summary>
    private LibraryItemId[] _libraryItemIds = Array.Empty<LibraryItemId>();
    private readonly ViewModelCommandManager _viewModelCommandManager = new();

    public Message Message { get; set; } = Message.None;
    public string Code { get; set; } = string.Empty;

    public IReadOnlyCollection<CheckCodeResponseProduct> Products { get; private set; } =
        Array.Empty<CheckCodeResponseProduct>();

    public RedeemCodeViewModel(
        ISender sender,
        ExceptionHandler exceptionHandler,
        IEventHub<LibraryEvent> libraryEventHub,
        IServiceProvider serviceProvider,
        IStringLocalizer<App> localizer)
    {
        _sender = sender;
        _exceptionHandler = exceptionHandler;
        _libraryEventHub = libraryEventHub;
        _serviceProvider = serviceProvider;
        Localizer = localizer;

        ActionCommand = _viewModelCommandManager.CreateCommand(InvokeAction, CanExecuteInvokeAction);
        VerifyCodeCommand = _viewModelCommandManager.CreateCommand(VerifyCode, CanVerifyCode, OnStateChanged);
    }

    public Action Action { get; private set; } = null!;

    public Task OpenSupport()
    {
        return _sender.Send(new OpenShopItemLinkCommand(ShopItemId.PelmerelApp, ShopItemLinkType.Support));
    }

    public IViewModelCommand ActionCommand { get; }

    private async Task InvokeAction(CancellationToken cancellationToken)
    {
        // Action is only assigned by a non-error check result, so running before one fails this
        // guard.
        Guard.IsNotNull(Action);

        await Action.Execute(_serviceProvider, cancellationToken).BackendAwait();

        // Runs only after the action finishes, so a throwing action raises no library event. The
        // ids sent are the ones captured at verification.
        await _libraryEventHub.SendLibraryItemsAddedEvent(cancellationToken, _libraryItemIds);
    }

    private bool CanExecuteInvokeAction() => Action is not null ||
                                             (Message != Message.None && Message.Type != MessageType.Error);

    public IViewModelCommand VerifyCodeCommand { get; }

    private async Task VerifyCode(CancellationToken cancellationToken)
    {
        // Raised before any await, so the view re-renders as soon as verification starts.
        OnStateChanged();

        Message = Message.None;

        try
        {
            var response = await _sender.Send(new CheckCodeCommand(new LicenseKey(Code)), cancellationToken);

            // On an error result, the products, ids and action from an earlier successful check
            // are kept, and only the message is replaced.
            if (response.Message.Type != MessageType.Error)
            {
                Products = response.Products.ToArray();
                // Each product's shop item id string is parsed into a library id for the later
                // library event.
                _libraryItemIds = response.Products.Select(p => LibraryItemId.Parse(p.ShopItemId.Value)).ToArray();

                Action = response.Action;
            }

            Message = response.Message;
        }
        catch (OfflineException e)
        {
            Message = Message.Error(e.Message);
        }
        catch (GatewayException e)
        {
            // Shows the first inner exception's message and clears the product list, whereas an
            // offline error leaves the list as it was.
            Message = Message.Error(e.InnerExceptions[0].Message);
            Products = Array.Empty<CheckCodeResponseProduct>();
        }
        catch (Exception e)
        {
            // A bare throw rethrows the exception with its original stack trace.
            if (!_exceptionHandler.TryToHandle(e))
                throw;
        }
    }

    private bool CanVerifyCode()
    {
        // The code must contain a non-whitespace character; for example, "   " keeps verification
        // disabled.
        return !string.IsNullOrWhiteSpace(Code) && _viewModelCommandManager.CanExecute(VerifyCodeCommand);
    }

    public bool HasAction => Action is not null;

    /// <summary>
    /// Once a non-error message appears, for example after a successful check, code entry locks.
    /// </summary>
    public bool CanEnterCode => Message == Message.None || Message.Type == MessageType.Error;

    public void Dispose()
    {
        _viewModelCommandManager.Dispose();
    }
}
