/*
 * Kind of home page content item: a blog post or a podcast.
 */
namespace Pelmerel.Connect.Service.Application.ViewModels.HomePage.Models;

public enum ContentItemType
{
    Blog,
    Podcast
}
