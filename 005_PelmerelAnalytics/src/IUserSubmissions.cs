/*
 * Declares a way to submit whether a user liked a product installation, with the rating carried as
 * a record holding a product ID and a like flag.
 */
namespace Pelmerel.Analytics;

public interface IUserSubmissions
  {
  /// <summary>
  /// Submits user feedback for a product installation,
  /// indicating whether the user liked the product.
  /// </summary>
  /// <param name="rating">The <see cref="ProductInstallationRating"/>.</param>
  /// <param name="cancellationToken">The <see cref="CancellationToken"/>.</param>
  /// <returns>A <see cref="Task"/> representing the result of the async operation.</returns>
  Task SubmitProductInstallationRatingAsync (
    ProductInstallationRating rating,
    CancellationToken cancellationToken = default);

  /// <summary>
  /// Fixed event name in the "{context}.{eventName}" form; because it is internal, it is reachable
  /// only from within this assembly and any assemblies it grants access to.
  /// </summary>
  internal static string InstallationProcessRatedEventName { get; } = "product.InstallationProcessRated";
  }

/// <summary>
/// Product feedback rating request containing the product ID and whether the user liked it.
/// </summary>
/// <param name="ProductId">The product ID.</param>
/// <param name="IsLiked">Whether the user liked the product.</param>
public record ProductInstallationRating (
  string ProductId,
  bool IsLiked
  );
