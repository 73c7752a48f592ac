/*
 * Flag values for the notify filter passed to RegNotifyChangeKeyValue; they combine with bitwise
 * OR.
 */
namespace Pelmerel.Connect.Platform.Windows.Registry;

[Flags]
public enum RegNotifyChangedFilter : uint
{
	Name = 1,
	Attributes = 2,
	LastSet = 4,
	Security = 8
}
