/*
 * Carries a user's account and mailing settings read from JSON; the constructor starts Email
 * empty, so an absent email field leaves it non-null.
 */
using System.Text.Json.Serialization;

namespace Pelmerel.API.REST.Models;

public sealed record User
{
	public int Id { get; set; }
	public string Email { get; set; }
	public string? Firstname { get; set; }
	public string? Lastname { get; set; }
	[JsonPropertyName("mailing_interval")]
	public int? MailingInterval { get; set; }
	public bool? Robinson { get; set; }
	[JsonPropertyName("newsletter_subscribed")]
	public bool? NewsletterSubscribed { get; set; }

	public User()
	{
		Email = string.Empty;
	}
}
