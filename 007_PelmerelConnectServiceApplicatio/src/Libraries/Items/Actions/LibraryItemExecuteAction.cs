/*
 * Base for actions run on demand: subclasses report whether execution is possible now and perform
 * it with a service provider for resolving dependencies.
 */
using Pelmerel.Connect.Service.Application.AppContext;

using Microsoft.Extensions.Localization;

namespace Pelmerel.Connect.Service.Application.Libraries.Items.Actions;

public abstract class LibraryItemExecuteAction : LibraryItemAction, IExecutableLibraryItemAction
{
  protected LibraryItemExecuteAction(
    LibraryItemId id,
    LocalizedString name,
    IAppContext appContext) : base(id, name, appContext)
  {
  }

  public abstract bool CanExecute { get; }

  public abstract Task Execute(IServiceProvider serviceProvider);
}
