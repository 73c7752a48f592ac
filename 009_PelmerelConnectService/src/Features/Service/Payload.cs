/*
 * Message a pipe client sends, carrying its name and version.
 */
namespace Pelmerel.Connect.Service.Features.Service;

internal record Payload(string Name, string Version);
