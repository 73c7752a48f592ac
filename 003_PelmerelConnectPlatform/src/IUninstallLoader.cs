/*
 * Abstraction over reading installed-program entries; the registry reader is registered for it
 * only on Windows.
 */
namespace Pelmerel.Connect.Platform;

public interface IUninstallLoader
{
	IEnumerable<UninstallInfo> Load();
}
