/*
 * Empty abstract root for events about the library as a whole.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Events;

public abstract class LibraryEvent;
