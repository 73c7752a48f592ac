/*
 * Handler for the recorder's Added event, given the exception just recorded.
 */
namespace Pelmerel.Connect.Shared.ExceptionHandling;

public delegate void ExceptionRecorderExceptionAdded(Exception exception);
