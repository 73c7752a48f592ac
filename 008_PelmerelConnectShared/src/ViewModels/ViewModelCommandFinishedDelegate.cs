/*
 * Parameterless callback signature with no result, named for a finished command.
 */
namespace Pelmerel.Connect.Shared.ViewModels;

public delegate void ViewModelCommandFinishedDelegate();
