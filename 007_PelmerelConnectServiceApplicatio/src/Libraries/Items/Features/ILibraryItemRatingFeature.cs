/*
 * Item feature exposing the user's rating of the item as an integer.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Items.Features;

public interface ILibraryItemRatingFeature
{
    int UserRating { get; }
}
