/*
 * Marks a class as a view model, so that view-model components, forms and the view-model registrations
 * can require it.
 */
namespace Pelmerel.Connect.Shared.ViewModels;

public interface IViewModel;
