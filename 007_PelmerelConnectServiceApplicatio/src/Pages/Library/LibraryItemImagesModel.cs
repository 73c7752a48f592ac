/*
 * Resolves the four image slots of a library item into addresses the page can show. An image that
 * is missing keeps the Empty model, and one without offline support keeps its remote Uri.
 * Offline-capable images are pointed at the local library-cache endpoint, keyed by item id and
 * image type.
 */
using Pelmerel.Connect.Service.Application.ApiEndPoints.LibraryCache;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Service;
using JetBrains.Annotations;

namespace Pelmerel.Connect.Service.Application.Pages.Library;

[PublicAPI]
public sealed class LibraryItemImagesModel
{
    /// <summary>
    /// Only used to build cache addresses. It stays Empty in the Empty instance.
    /// </summary>
    private LibraryItemId Id { get; } = LibraryItemId.Empty;
    
    public LibraryItemImageModel Poster { get; } = LibraryItemImageModel.Empty;
    
    public LibraryItemImageModel Icon { get; } = LibraryItemImageModel.Empty;
    
    public LibraryItemImageModel Logo { get; } = LibraryItemImageModel.Empty;
    
    public LibraryItemImageModel Hero { get; } = LibraryItemImageModel.Empty;

    private LibraryItemImagesModel()
    {
    }
    
    public LibraryItemImagesModel(LibraryItem libraryItem)
    {
        // Id has to be set before the slot lookups below, because the cache addresses embed it.
        Id = libraryItem.Id;
        
        Poster = GetLibraryImageUri(libraryItem.Images.Poster);
        Icon = GetLibraryImageUri(libraryItem.Images.Icon);
        Logo = GetLibraryImageUri(libraryItem.Images.Logo);
        Hero = GetLibraryImageUri(libraryItem.Images.Hero);
    }
    
    private LibraryItemImageModel GetLibraryImageUri(LibraryItemImage? image)
    {
        // Covers both a missing image and an image whose Uri is null.
        if (image?.Uri is null)
        {
            return LibraryItemImageModel.Empty;
        }
        
        if (image.HasOfflineSupport is false)
        {
            return new LibraryItemImageModel(image.Uri);
        }
        
        // The image's runtime subtype picks the cache type. Any other subtype throws.
        LibraryImageType imageType = image switch
        {
            LibraryItemImagePoster _ => LibraryImageType.Poster,
            LibraryItemImageIcon _ => LibraryImageType.Icon,
            LibraryItemImageLogo _ => LibraryImageType.Logo,
            LibraryItemImageHero _ => LibraryImageType.Hero,
            _ => throw new ArgumentOutOfRangeException(nameof(image), image, null)
        };
        
        return new LibraryItemImageModel(new Uri($"http://127.0.0.1:{ServiceStatus.Port}/library-cache?id={Id}&type={imageType}"));
    }
    
    /// <summary>
    /// Uses the private constructor, so every slot and the Id stay Empty.
    /// </summary>
    public static readonly LibraryItemImagesModel Empty = new();
}
