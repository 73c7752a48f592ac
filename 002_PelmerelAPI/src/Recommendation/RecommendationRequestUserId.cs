/*
 * JSON body that names a user by the key user_id, empty by default.
 */
using System.Text.Json.Serialization;
namespace Pelmerel.API.Recommendation;

public record RecommendationRequestUserId
{
  [JsonPropertyName( "user_id" )]
  public string UserId { get; init; } = string.Empty;
}
