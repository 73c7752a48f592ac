/*
 * Request to put a text, such as a license key, on the user's clipboard.
 */
using MediatR;

namespace Pelmerel.Connect.Service.Features.Clipboard;

public sealed record CopyTextToClipboardCommand(string Text) : IRequest;
