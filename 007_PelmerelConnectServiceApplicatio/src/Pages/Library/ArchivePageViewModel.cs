/*
 * Lists the archived library items and keeps the list current. The constructor loads the archived
 * items and subscribes to the library item event hub. Whenever an item's archived state changes,
 * the list is reloaded, and Items sorts it by name in the order last chosen. Dispose removes the
 * subscription.
 */
using Pelmerel.Connect.Service.Application.Events;
using Pelmerel.Connect.Service.Application.Features.Service;
using Pelmerel.Connect.Service.Application.Libraries;
using Pelmerel.Connect.Service.Application.Libraries.Categories;
using Pelmerel.Connect.Service.Application.Libraries.Events;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Items.Events;
using Pelmerel.Connect.Shared.UI.ViewModels;
using CommunityToolkit.Diagnostics;
using Microsoft.Extensions.Options;
using System.Collections.Immutable;

namespace Pelmerel.Connect.Service.Application.Pages.Library;

public sealed class ArchivePageViewModel : BlazorViewModel, IEventObserver<LibraryItemEvent>, IDisposable
{
    #region Fields

    private readonly ILibraryManager _libraryManager;

    private readonly IEventHub<LibraryItemEvent> _eventHub;

    /// <summary>
    /// LoadItems replaces this list as a whole rather than editing it in place.
    /// </summary>
    private List<LibraryItemViewModel> _libraryItems = [];

    #endregion
    #region Properties

    public Order Order { get; private set; } = Order.AlphabeticalAscending;

    /// <summary>
    /// These are the orders the page offers; the OrderBy extension below throws for any other
    /// value.
    /// </summary>
    public IReadOnlyCollection<Order> Orders { get; } = new[]
    {
        Order.AlphabeticalAscending,
        Order.AlphabeticalDescending
    };

    #endregion

    public ArchivePageViewModel(
        ILibraryManager libraryManager,
        IEventHub<LibraryItemEvent> eventHub,
        IOptions<Settings> settings)
    {
        _libraryManager = libraryManager;
        _eventHub = eventHub;

        // Items are loaded before subscribing, so the first list does not depend on an event
        // arriving.
        LoadItems();
        LibraryView = settings.Value.LibraryView;

        _eventHub.OnEvent += OnEvent;
    }

    private void LoadItems()
    {
        _libraryItems = _libraryManager
            .Items
            .Where(item => item.IsArchived)
            .OrderBy(item => item.Name)
            .ToLibraryItemViewModel()
            .ToList();
    }


    public void UpdateOrder(Order order) => Order = order;
    /// <summary>
    /// Sorted again on every read, so a call to UpdateOrder takes effect the next time Items is
    /// enumerated.
    /// </summary>
    public IEnumerable<LibraryItemViewModel> Items => _libraryItems.OrderBy(Order);

    public LibraryView LibraryView { get; }

    public void OnEvent(LibraryItemEvent @event)
    {
        // The update scope is opened before the type check, so it wraps ignored events as well as
        // reloads.
        using var _ = CreateUpdateScope();

        if (@event is not LibraryItemIsArchivedChangedEvent)
        {
            return;
        }

        LoadItems();
    }

    /// <summary>
    /// Without this, the hub would keep a reference to this view model and keep calling OnEvent
    /// after disposal.
    /// </summary>
    public void Dispose() => _eventHub.OnEvent -= OnEvent;
}

internal static class ArchivePageViewModelExtensions
{
    public static IEnumerable<LibraryItemViewModel> OrderBy(this IEnumerable<LibraryItemViewModel> items, Order order)
        => order switch
        {
            Order.AlphabeticalAscending => items.OrderBy(p => p.Name).ToList(),
            Order.AlphabeticalDescending => items.OrderByDescending(p => p.Name).ToList(),
            _ => throw new ArgumentOutOfRangeException(nameof(order), order, null)
        };
}
