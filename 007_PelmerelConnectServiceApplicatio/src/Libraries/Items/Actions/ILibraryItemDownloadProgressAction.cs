/*
 * Progress action that also reports total and received download sizes as Bytes values.
 */
using Pelmerel.Connect.Shared.Types;

namespace Pelmerel.Connect.Service.Application.Libraries.Items.Actions;

public interface ILibraryItemDownloadProgressAction : ILibraryItemProgressAction
{
    Bytes TotalSize { get; }

    Bytes ReceivedSize { get; }
}
