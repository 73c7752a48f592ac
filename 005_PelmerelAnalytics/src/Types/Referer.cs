/*
 * Names where a user came from, as a URI of the form scheme://host/path?source=...&editionId=...
 * ToString gives that URI, which deep links carry as their "referer" query value, and Parse reads
 * it back. Two referers with the same parts are equal.
 */
using System.Web;

namespace Pelmerel.Analytics.Types;

public sealed record Referer
{
	public string Scheme { get; init; } = string.Empty;

	public string Host { get; init; } = string.Empty;

	public string Path { get; init; } = string.Empty;

	public string? Source { get; init; }

	public EditionId EditionId { get; init; } = EditionId.Empty;

	public static Referer Parse(string value)
	{
		var uri = new Uri(value, UriKind.Absolute);
		var query = HttpUtility.ParseQueryString(uri.Query);

		return new Referer
		{
			Scheme = uri.Scheme,
			Host = uri.Host,
			Path = Uri.UnescapeDataString(uri.AbsolutePath),
			Source = query["source"],
			EditionId = new EditionId(query["editionId"] ?? string.Empty),
		};
	}

	public override string ToString()
	{
		var path = Path.StartsWith('/') ? Path : "/" + Path;
		var query = HttpUtility.ParseQueryString(string.Empty);
		if (!string.IsNullOrEmpty(Source)) query["source"] = Source;
		if (EditionId != EditionId.Empty) query["editionId"] = EditionId.Value;

		return query.Count > 0 ? $"{Scheme}://{Host}{path}?{query}" : $"{Scheme}://{Host}{path}";
	}
}
