/*
 * Defines request bodies for user operations. Refit.AliasAs sets the field name Refit uses for
 * each property in form or query data, so ProductId is sent as "product".
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;
using Pelmerel.API.REST.Types;

namespace Pelmerel.API.REST.UserClient;

/// <summary>
/// Represents the request data for password recovery.
/// </summary>
public sealed class PasswordRecoveryData
{
    /// <summary>
    /// Gets or sets the locale for password recovery.
    /// </summary>
    [Refit.AliasAs("locale")]
    public string? Locale { get; set; }

    /// <summary>
    /// Gets or sets the email address for password recovery.
    /// </summary>
    [Refit.AliasAs("email")]
    public string Email { get; set; } = string.Empty;
}

/// <summary>
/// ProductId is required and must be set when the object is created; EditionId can still be changed
/// later.
/// </summary>
public sealed class AddProductData
{
    [Refit.AliasAs("product")]
    public required string ProductId { get; init; }

    [Refit.AliasAs("edition_id")]
    public int? EditionId { get; set; }

    [Refit.AliasAs("referer")]
    public string? Referer { get; init; }
}

public sealed class AddCampaignProductData
{
    [Refit.AliasAs("product")]
    public string ProductId { get; set; } = string.Empty;
}

public sealed class NewsletterData
{
    [Refit.AliasAs("optin_text")]
    public string OptInText { get; set; } = string.Empty;
}
