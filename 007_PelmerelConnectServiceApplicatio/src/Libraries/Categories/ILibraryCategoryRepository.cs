/*
 * Loads and saves library categories for a given scope. Each operation has an async form, which
 * returns ValueTask and takes a cancellation token, and a synchronous form.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Categories;

public interface ILibraryCategoryRepository
{
    ValueTask<IEnumerable<LibraryCategory>> LoadAsync(
        CategoryScope scope,
        CancellationToken cancellationToken);

    // ReSharper disable once UnusedMemberInSuper.Global
    IEnumerable<LibraryCategory> Load(
        CategoryScope scope);

    ValueTask Update(
        LibraryCategory libraryCategory,
        CancellationToken cancellationToken);

    // ReSharper disable once UnusedMemberInSuper.Global
    void Update(
        LibraryCategory libraryCategory);
}
