/*
 * Chooses whether an operation publishes an event or stays silent.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary;

internal enum PublishEventOption
{
    Silent,
    Publish
}
