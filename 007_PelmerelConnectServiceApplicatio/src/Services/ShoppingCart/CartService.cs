/*
 * Keeps the current user's cart in memory and routes every change through MediatR. Each operation
 * sends a query or command, replaces Cart with the state that comes back, and raises
 * CartChangedEvent with the operation name ("Refresh", "Add", "Remove" or "Checkout"). Every exception is
 * handed to the exception recorder and swallowed, so callers never see one and Cart keeps its last
 * good value.
 */
using Pelmerel.Connect.Service.Application.Domain.DTO;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Pelmerel.Connect.Service.Application.ViewModels.ShoppingCartView;
using Pelmerel.Connect.Shared.ExceptionHandling;
using MediatR;

namespace Pelmerel.Connect.Service.Application.Services.ShoppingCart;

/// <summary>
/// Exception handling is workaround to prevent any exceptions from UI, because there's no UI rendering context and therefore exception wouldn't be handled properly
/// </summary>
internal sealed class CartService : ICartService
{
    private readonly IMediator _mediator;
    private readonly IExceptionRecorder _exceptionRecorder;

    public event Action<string>? CartChangedEvent;

    public Cart Cart { get; private set; } = Cart.Empty;

    public CartService(IMediator mediator, IExceptionRecorder exceptionRecorder)
    {
        _mediator = mediator;
        _exceptionRecorder = exceptionRecorder;
    }

    public async Task Refresh()
    {
        try
        {
            Cart = await _mediator.Send(
                new GetCartForCurrentUserQuery()
            );
            CartChangedEvent?.Invoke("Refresh");
        }
        catch (Exception ex)
        {
            _exceptionRecorder.Add(ex);
        }
    }

    public async Task AddProduct(ShopItemId shopItemId)
    {
        try
        {
            // Adds a quantity of one; the command returns the whole updated cart, which replaces
            // the local one.
            var command = new AddProductToCartCommand(shopItemId, 1);
            var cart = await _mediator.Send(command);

            Cart = cart;
            CartChangedEvent?.Invoke("Add");
        }
        catch (Exception ex)
        {
            _exceptionRecorder.Add(ex);
        }
    }

    public async Task RemoveProduct(ShopItemId shopItemId)
    {
        try
        {
            var command = new RemoveProductFromCartCommand(shopItemId);
            var cart = await _mediator.Send(command);

            Cart = cart;
            CartChangedEvent?.Invoke("Remove");
        }
        catch (Exception ex)
        {
            _exceptionRecorder.Add(ex);
        }
    }

    public async Task Checkout()
    {
        try
        {
            await _mediator.Send(new CheckoutCartCommand());

            // Cleared locally before the event fires, so listeners see an empty cart even before
            // the server reload below.
            Cart = Cart.Empty;
            CartChangedEvent?.Invoke("Checkout");
        }
        catch (Exception ex)
        {
            _exceptionRecorder.Add(ex);
        }

        // Sits outside the try block, so the cart is reloaded from the server whether or not
        // checkout succeeded.
        await Refresh();
    }
}
