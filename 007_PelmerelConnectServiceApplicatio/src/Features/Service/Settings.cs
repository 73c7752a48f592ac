/*
 * Holds the user's settings, which are bound from the configuration root and written back as JSON;
 * command handlers change the single shared instance in place.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Text.Json.Serialization;
using Pelmerel.Connect.Service.Application.Pages.Library;
using Pelmerel.Connect.Service.Application.Types;
using Pelmerel.Connect.Shared.Json;
using Pelmerel.Connect.Shared.UI.Tour.Models;
using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.Service;

public sealed class Settings
{
    public StartPageType StartPage { get; set; }

    public ThemeType Theme { get; set; }

    public TourState TourState { get; set; }

    public LibraryView LibraryView { get; set; }

    /// <summary>
    /// Defaults to the current UI culture when the configuration has no language.
    /// </summary>
    [JsonConverter(typeof(CultureInfoJsonConverter))]
    public CultureInfo Language { get; set; } = CultureInfo.CurrentUICulture;

    public string ProductsInstallationPath { get; set; } = "";

    public List<string> LastSearchTerms { get; set; } = [];
}
