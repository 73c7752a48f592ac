/*
 * Declares the async calls for desktop window events: exit, hide, show, service ready, cache
 * clearing, language change, and a folder picker whose result may be null.
 */
using Pelmerel.Connect.Service.Application.Features.DesktopClientBridge.Commands;

namespace Pelmerel.Connect.Service.Features.ClientDesktopBridge;

public interface IEventHub
{
    Task OnWindowExit();
    Task OnWindowHide();
    Task OnWindowShow();
    Task OnServiceReady();
    Task<SelectFolderResult?> OnFolderPicker(string title, string path);
    Task OnClearCache();
    Task LanguageChanged(string newLanguage);
}
