/*
 * Base for actions whose Execute reports success as a bool; the primary constructor passes id,
 * name and context on.
 */
using Pelmerel.Connect.Service.Application.AppContext;

using Microsoft.Extensions.Localization;

namespace Pelmerel.Connect.Service.Application.Libraries.Items.Actions;

public abstract class LibraryItemTaskAction(
  LibraryItemId id,
  LocalizedString name,
  IAppContext appContext) : LibraryItemAction(id, name, appContext)
{
  public abstract Task<bool> Execute(IServiceProvider serviceProvider);
}
