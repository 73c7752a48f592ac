/*
 * Backs the library page. Item view models are built from the library manager, and category view
 * models from the repository, with every category sharing that one item list. Reload asks the
 * manager to refresh and then rebuilds both lists, and an items-added library event rebuilds them
 * too. Archive, queue and action changes on an item only create and dispose an update scope,
 * without rebuilding anything. Handlers are attached to both event hubs in the constructor and
 * detached in Dispose.
 */
using Pelmerel.Connect.Service.Application.Events;
using Pelmerel.Connect.Service.Application.Exceptions;
using Pelmerel.Connect.Service.Application.Features.Service;
using Pelmerel.Connect.Service.Application.Features.Service.Commands.SaveSettings;
using Pelmerel.Connect.Service.Application.Libraries;
using Pelmerel.Connect.Service.Application.Libraries.Categories;
using Pelmerel.Connect.Service.Application.Libraries.Events;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions;
using Pelmerel.Connect.Service.Application.Libraries.Items.Events;
using Pelmerel.Connect.Shared.ExceptionHandling;
using Pelmerel.Connect.Shared.UI.ViewModels;
using Pelmerel.Connect.Shared.ViewModels;
using JetBrains.Annotations;
using MediatR;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;

namespace Pelmerel.Connect.Service.Application.Pages.Library;

[PublicAPI]
public sealed class LibraryPageViewModel : BlazorViewModel,
    IEventObserver<LibraryItemEvent>,
    IEventObserver<LibraryEvent>,
    IDisposable
{
    private readonly IExceptionRecorder _exceptionRecorder;
    
    private readonly ISender _sender;
    
    private readonly IOptions<Settings> _options;

    private readonly ILibraryManager _libraryManager;
    
    private readonly ILibraryCategoryRepository _libraryCategoryRepository;
    
    private readonly IEventHub<LibraryItemEvent> _libraryItemEventHub;

    private readonly IEventHub<LibraryEvent> _libraryEventHub;
    
    /// <summary>
    /// Replaced wholesale rather than mutated, because categories hold a reference to the list they
    /// were built over. The two lists are always reassigned together.
    /// </summary>
    private List<LibraryItemViewModel> _itemViewModels;

    private List<LibraryCategoryViewModel> _categoryViewModels;

    public IStringLocalizer Localizer { get; }
    
    public LibraryView LibraryView => _options.Value.LibraryView;

    private readonly ViewModelCommandManager _viewModelCommandManager = new();
    
    public LibraryPageViewModel(ILibraryManager libraryManager, IEventHub<LibraryEvent> libraryEventHub, IEventHub<LibraryItemEvent> libraryItemEventHub, ILibraryCategoryRepository libraryCategoryRepository, IExceptionRecorder exceptionRecorder, IOptions<Settings> options, ISender sender, IStringLocalizer<App> localizer)
    {
        _libraryManager                       = libraryManager;
        _libraryEventHub                      = libraryEventHub;
        _libraryItemEventHub                  = libraryItemEventHub;
        _libraryCategoryRepository            = libraryCategoryRepository;
        _exceptionRecorder                    = exceptionRecorder;
        _options                              = options;
        Localizer                             = localizer;
        _sender                               = sender;
        // Items are built before categories, since each category view model is constructed over
        // this list.
        _itemViewModels                       = _libraryManager.Items.ToLibraryItemViewModel().ToList();
        // The constructor uses the synchronous Load, while later rebuilds use LoadAsync.
        _categoryViewModels                   = _libraryCategoryRepository.Load(CategoryScope.Library).ToLibraryCategoryViewModel(_itemViewModels, _libraryCategoryRepository).ToList();

        _libraryEventHub.OnEvent     += OnEvent;
        _libraryItemEventHub.OnEvent += OnEvent;

        // The command manager owns the Reload command and is disposed in Dispose.
        ReloadCommand = _viewModelCommandManager.CreateCommand(Reload);
    }

    public Task SetLibraryView(LibraryView libraryView)
    {
        // The options value is changed in place before the save command is sent. The command
        // carries no data, so it can only save what is already in the shared settings.
        _options.Value.LibraryView = libraryView;
        
        return _sender.Send(new SaveSettingsCommand());
    }
    
    public IViewModelCommand ReloadCommand { get; }

    private async Task Reload(CancellationToken cancellationToken)
    {
        // Ignorable exceptions, as judged by IsIgnorable, are dropped, and all others go to the
        // recorder. Nothing is rethrown, so the command does not fault from here.
        try
        {
            await _libraryManager.Reload(cancellationToken);

            await InternalLoad(cancellationToken);
        }
        catch (Exception exception) when (exception.IsIgnorable())
        {
            exception.Ignore();
        }
        catch (Exception exception)
        {
            _exceptionRecorder.Add(exception);
        }
    }

    private async Task InternalLoad(CancellationToken cancellationToken)
    {
        // The scope stays open across the await and is disposed only after both lists are assigned
        // or an exception is handled.
        using var _ = CreateUpdateScope();

        try
        {
            _itemViewModels     = _libraryManager.Items.ToLibraryItemViewModel().ToList();
            _categoryViewModels = (await _libraryCategoryRepository.LoadAsync(CategoryScope.Library, cancellationToken)).ToLibraryCategoryViewModel(_itemViewModels, _libraryCategoryRepository).ToList();
        }
        catch (Exception exception) when (exception.IsIgnorable())
        {
            exception.Ignore();
        }
        catch (Exception exception)
        {
            _exceptionRecorder.Add(exception);
        }
    }
    
    public IEnumerable<LibraryCategoryViewModel> Categories => _categoryViewModels;

    /// <summary>
    /// This reflects items, not categories, so the page is empty exactly when the manager returned
    /// no items.
    /// </summary>
    public bool IsEmpty => _itemViewModels.Count == 0;
    
    public void OnEvent(LibraryEvent @event)
    {
        switch (@event)
        {
            case LibraryItemsAddedEvent:
                // The returned task is not awaited, and failures are handled by InternalLoad's own
                // catch blocks. All other library events are ignored.
                InternalLoad(CancellationToken.None);
                break;
        }
    }

    public void OnEvent(LibraryItemEvent @event)
    {
        switch (@event)
        {
            case LibraryItemIsArchivedChangedEvent:
            case LibraryItemIsQueuedChangedEvent:
            case LibraryItemActionsChangedEvent:
            {
                // The scope is created and disposed at once, with no state change. Item events not
                // listed above are ignored.
                using var _ = CreateUpdateScope();
                
                break;
            }
        }
    }

    public bool LibraryItemExists(LibraryItemId id)
    {
        // A linear scan of the current item list by Id.
        return _itemViewModels.Exists(item => item.Id == id);
    }

    public void Dispose()
    {
        // Unsubscribing stops the hubs from holding and calling this instance after disposal.
        _viewModelCommandManager.Dispose();

        _libraryEventHub.OnEvent     -= OnEvent;
        _libraryItemEventHub.OnEvent -= OnEvent;
    }
}
