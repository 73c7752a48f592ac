/*
 * Folder dialog request with title and path; HasResult is true only when not canceled and at least
 * one path came back.
 */
using System.Collections.Generic;
using System.Linq;
using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.DesktopClientBridge.Commands;

public sealed record SelectFolderDialogCommand(string Title, string Path) : IRequest<SelectFolderResult>;

public record SelectFolderResult
{
	public bool Canceled { get; init; } = false;
	public IEnumerable<string> FilePaths { get; init; } = [];

	public bool HasResult()
	{
		return !Canceled && FilePaths.Any();
	}
}
