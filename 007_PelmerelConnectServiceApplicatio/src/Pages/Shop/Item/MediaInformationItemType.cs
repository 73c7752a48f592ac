/*
 * Kind of media entry for a shop item: image or video.
 */
namespace Pelmerel.Connect.Service.Application.Pages.Shop.Item;

public enum MediaInformationItemType
{
    Image,
    Video
}
