/*
 * MediatR request to show the installation setup dialog for one library item with its setup pages,
 * answered with a MudBlazor DialogResult.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions.LibraryItemInstallationSetup;
using CommunityToolkit.Diagnostics;
using MediatR;
using MudBlazor;
using System.Collections.Generic;

namespace Pelmerel.Connect.Service.Application.Libraries.Commands;

public sealed record ShowInstallationSetupDialogCommand : IRequest<DialogResult>
{
    public LibraryItemId Id { get; }

    public IReadOnlyCollection<LibraryItemInstallationSetupPage> Pages { get; }

    public ShowInstallationSetupDialogCommand(LibraryItemId id, IReadOnlyCollection<LibraryItemInstallationSetupPage> pages)
    {
        // The constructor throws ArgumentException for LibraryItemId.Empty or an empty page
        // collection, so every request names an item and at least one page.
        Guard.IsNotEqualTo(id, LibraryItemId.Empty);
        Guard.HasSizeGreaterThan(pages, 0);
        
        Id = id;
        Pages = pages;
    }
}
