/*
 * Recommendation reply: a success flag and a result that starts as an empty product holder.
 */
using System.Text.Json.Serialization;
namespace Pelmerel.API.Recommendation;

public record RecommendationResponse
{
  [JsonPropertyName( "succeeded" )]
  public bool Succeeded { get; init; }

  [JsonPropertyName( "result" )]
  public RecommendationResponseProducts? Result { get; init; } = new();
}
