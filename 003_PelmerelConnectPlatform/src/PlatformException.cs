/*
 * Base exception for platform errors; its protected constructor means only derived types are
 * thrown.
 */
namespace Pelmerel.Connect.Platform;

public class PlatformException : Exception
{
	protected PlatformException(string message, Exception innerException)
		: base(message, innerException)
	{
	}
}
