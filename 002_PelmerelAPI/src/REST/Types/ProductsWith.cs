/*
 * Related data that a /products call can ask for. EnumMember sets the text sent in the query for
 * each value, as in with=images&with=prices.
 */
using System.Runtime.Serialization;
namespace Pelmerel.API.REST.Types;

public enum ProductsWith
{
  [EnumMember( Value = "attributes" )]
  Attributes,

  [EnumMember( Value = "downloads" )] Downloads,
  [EnumMember( Value = "editions" )] Editions,
  [EnumMember( Value = "images" )] Images,
  [EnumMember( Value = "languages" )] Languages,
  [EnumMember( Value = "screenshots" )] Screenshots,
  [EnumMember( Value = "intro" )] Intro,
  [EnumMember( Value = "prices" )] Prices,
  [EnumMember( Value = "discounts" )] Discounts,
  /// <summary>
  /// The C# name OperatingSystem differs from its query value os.
  /// </summary>
  [EnumMember( Value = "os" )] OperatingSystem,
  [EnumMember( Value = "tags" )] Tags,
  [EnumMember( Value = "videos" )] Videos,
  /// <summary>
  /// webLanguages keeps camel case, unlike the other lowercase values.
  /// </summary>
  [EnumMember( Value = "webLanguages" )] WebLanguages
}
