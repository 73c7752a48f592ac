/*
 * MediatR request, with no result, to show one library item's dialog.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items;
using MediatR;

namespace Pelmerel.Connect.Service.Application.Libraries.Commands;

public sealed record ShowLibraryItemDialogCommand(LibraryItemId Id) : IRequest;
