/*
 * Base for setup items: by default each item is valid and has no warning; subclasses override
 * either check.
 */
using System.Diagnostics.CodeAnalysis;

namespace Pelmerel.Connect.Service.Application.Libraries.Items.Actions.LibraryItemInstallationSetup;

public abstract class LibraryItemInstallationSetupItem
{
  public virtual bool IsValid => true;

  public virtual bool HasWarning([NotNullWhen(true)] out string? message)
  {
    message = null;
    return false;
  }
}
