/*
 * Kind of target for a content item link: external or Spotify.
 */
namespace Pelmerel.Connect.Service.Application.ViewModels.HomePage.Models;

public enum ContentItemUriType
{
    External,
    Spotify
}
