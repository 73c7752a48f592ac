/*
 * Kinds of product image, numbered from zero in declaration order.
 */
namespace Pelmerel.API.REST.Types;

public enum ImageType
{
  FullTitle,
  BoxShot,
  FrontSide,
  CellPhone,
  SubmittingScreenShot,
  ProductBackground,
  Icon,
  ClearArtBackground,
  MenuIcon,
  ClearArt,
  SmallTeaser
}
