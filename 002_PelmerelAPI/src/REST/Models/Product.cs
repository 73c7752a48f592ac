/*
 * Holds one catalogue product as read from JSON, with its flags, types, version, dates,
 * collections of images, prices, operating systems, downloads and other child records, plus a
 * manufacturer and a company. The deserializer runs the parameterless constructor first, so every
 * property missing from the JSON keeps the default set there. Equality is the record's
 * member-by-member comparison.
 */
using System.Text.Json.Serialization;
using Pelmerel.API.REST.Types;
using Pelmerel.Connect.Shared.Json;
using Pelmerel.Connect.Shared.Types.Version;

namespace Pelmerel.API.REST.Models;

/// <summary>
/// Record equality compares each collection property by reference, not by its contents, so two
/// separately built or deserialized products never compare equal because each has its own Os list,
/// while a copy made with a with expression shares the same lists and does compare equal.
/// </summary>
public sealed record Product
{
    /// <summary>
    /// Gets the identifier.
    /// </summary>
    public string IdString { get; init; }

    /// <summary>
    /// Gets a value indicating whether the product is displayed on the marketplace.
    /// </summary>
    [JsonPropertyName("show_in_marketplace")]
    public bool ShowInMarketplace { get; init; }

    /// <summary>
    /// Gets a value indicating whether the product is displayed on the connect page.
    /// </summary>
    [JsonPropertyName("show_in_connect")]
    public bool ShowInConnect { get; init; }

    /// <summary>
    /// Gets the savor subscription product.
    /// </summary>
    [JsonPropertyName("savor_subscription_product")]
    public string? SavorSubscriptionProduct { get; init; }

    /// <summary>
    /// Gets the name.
    /// </summary>
    public string Name { get; init; }

    /// <summary>
    /// Gets the short name or codename.
    /// </summary>
    public string ShortName { get; init; }

    /// <summary>
    /// Gets the type of the product.
    /// </summary>
    [JsonConverter(typeof(DefaultingStringEnumJsonConverter<ProductType>))]
    [JsonPropertyName("product_type")]
    public ProductType ProductType { get; init; }

    /// <summary>
    /// Gets the type of the license.
    /// </summary>
    [JsonPropertyName("license_type")]
    public LicenseType LicenseType { get; init; }

    /// <summary>
    /// Gets the product status.
    /// </summary>
    [JsonPropertyName("product_status")]
    public string? ProductStatus { get; init; }

    /// <summary>
    /// Gets the version.
    /// </summary>
    [JsonConverter(typeof(VersionJsonConverter))]
    public VersionEx Version { get; init; }

    /// <summary>
    /// Gets the release date.
    /// </summary>
    [JsonPropertyName("release_date")]
    public DateTime ReleaseDate { get; init; }

    /// <summary>
    /// Gets the version release date.
    /// </summary>
    [JsonPropertyName("version_release_date")]
    public DateTime? VersionReleaseDate { get; init; }

    /// <summary>
    /// Gets the images.
    /// </summary>
    public IReadOnlyCollection<ProductImage> Images { get; init; }

    /// <summary>
    /// Gets the screenshots.
    /// </summary>
    public IReadOnlyCollection<ProductScreenshot> Screenshots { get; init; }

    /// <summary>
    /// Gets the attributes of the product.
    /// </summary>
    public IReadOnlyCollection<ProductAttribute> Attributes { get; init; }

    /// <summary>
    /// Gets the prices.
    /// </summary>
    public IReadOnlyCollection<ProductPrice> Prices { get; init; }

    /// <summary>
    /// Gets the operating systems the product is available for.
    /// </summary>
    public IList<OperatingSystemResource> Os { get; init; }

    /// <summary>
    /// Gets the discounts for the product.
    /// </summary>
    public IReadOnlyCollection<ProductDiscount>? Discounts { get; init; }

    /// <summary>
    /// Gets the languages.
    /// </summary>
    public IReadOnlyCollection<ProductLanguage> Languages { get; init; }

    /// <summary>
    /// Gets the languages on the web page.
    /// </summary>
    [JsonPropertyName("web_languages")]
    public IReadOnlyCollection<ProductLanguage> WebLanguages { get; init; }

    /// <summary>
    /// Gets the downloads.
    /// </summary>
    public IList<ProductDownload> Downloads { get; init; }

    /// <summary>
    /// Gets the videos.
    /// </summary>
    public IReadOnlyCollection<ProductVideo>? Videos { get; init; }

    /// <summary>
    /// Gets the tags.
    /// </summary>
    public IReadOnlyCollection<ProductTag> Tags { get; init; }

    /// <summary>
    /// Gets the keys.
    /// </summary>
    public IReadOnlyCollection<string>? Keys { get; set; }

    /// <summary>
    /// Gets the product there is an upgrade for.
    /// </summary>
    [JsonPropertyName("upgrades_to")]
    public string? UpgradesTo { get; init; }

    /// <summary>
    /// Gets the android package.
    /// </summary>
    [JsonPropertyName("android_package")]
    public string? AndroidPackage { get; init; }

    /// <summary>
    /// Gets the manufacturer.
    /// </summary>
    public Company? Manufacturer { get; init; }

    /// <summary>
    /// Gets the company.
    /// </summary>
    public Company? Company { get; init; }

    /// <summary>
    /// Initializes a new instance of the <see cref="Product" /> class.
    /// </summary>
    // ReSharper disable once ConvertToPrimaryConstructor
    public Product()
    {
        // IdString starts empty, but Name and ShortName get no value here, so they stay null when
        // the JSON leaves them out.
        IdString = "";
        // Version falls back to VersionExFactory.Empty when the JSON has no version.
        Version  = VersionExFactory.Empty;

        // Array.Empty returns one shared instance for each element type, so these defaults
        // allocate nothing and are the same reference in every product.
        Images       = Array.Empty<ProductImage>();
        Screenshots  = Array.Empty<ProductScreenshot>();
        Attributes   = Array.Empty<ProductAttribute>();
        Prices       = Array.Empty<ProductPrice>();
        // Os gets a new, changeable List for each instance, unlike the shared empty arrays, so
        // items can be added to it after construction.
        Os           = new List<OperatingSystemResource>();
        // Discounts, Videos and Keys are declared nullable but still start empty, so they are null
        // only if the JSON or a caller sets null explicitly.
        Discounts    = Array.Empty<ProductDiscount>();
        Languages    = Array.Empty<ProductLanguage>();
        WebLanguages = Array.Empty<ProductLanguage>();
        // Downloads also gets its own List, so entries can be appended after construction.
        Downloads    = new List<ProductDownload>();
        Videos       = Array.Empty<ProductVideo>();
        Tags         = Array.Empty<ProductTag>();
        Keys         = Array.Empty<string>();

        // Manufacturer and Company start as two separate Company instances rather than null, and
        // they stay non-null unless the JSON supplies null.
        Manufacturer = new Company();
        Company      = new Company();
    }
}
