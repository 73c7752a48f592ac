/*
 * Builds one MudBlazor theme at type initialization from three factory methods and exposes it
 * through a single static field, so every consumer shares the same palette and typography
 * instance.
 */
using MudBlazor;

namespace Pelmerel.Connect.Service.Features.Theme;

internal static class ThemeProvider
{
    internal static readonly MudTheme Theme = new()
    {
        PaletteLight = CreatePaletteLight(),
        PaletteDark = CreatePaletteDark(),
        Typography = CreateTypography()
    };

    /// <summary>
    /// The dark palette sets the same text color for body, app bar and drawer, while surface, app
    /// bar and drawer share one background value.
    /// </summary>
    private static PaletteDark CreatePaletteDark()
    {
        return new PaletteDark
        {
            Primary = "#00a4ef",
            Secondary = "#ff004e",
            Background = "#111827",
            AppbarBackground = "#1f2937",
            DrawerBackground = "#1f2937",
            Surface = "#1f2937",
            TextPrimary = "#fafafa",
            TextSecondary = "#fafafa",
            AppbarText = "#fafafa",
            DrawerText = "#fafafa"
        };
    }

    /// <summary>
    /// The light palette repeats the dark palette's primary and secondary colors and sets only
    /// backgrounds, so its text colors stay at MudBlazor defaults.
    /// </summary>
    private static PaletteLight CreatePaletteLight() => new ()
    {
        Primary = "#00a4ef",
        Secondary = "#ff004e",
        Background = "#f9fafb",
        AppbarBackground = "#ffffff",
        DrawerBackground = "#ffffff"
    };

    /// <summary>
    /// Fonts are tried in listed order. Letter spacing tracks size: 40px × -0.03 gives H1's -1.2px,
    /// and 24px × -0.02 gives H3's -0.48px. H4 to H6 keep the default.
    /// </summary>
    private static Typography CreateTypography() => new ()
    {
        Default = new DefaultTypography
        {
            FontFamily = ["Open Sans", "Segoe", "Roboto", "Arial", "Helvetica", "sans-serif"]
        },
        H1 = new H1Typography
        {
            FontSize = "40px",
            FontWeight = "600",
            LineHeight = "1.35",
            LetterSpacing = "-1.2px"
        },
        H2 = new H2Typography
        {
            FontSize = "28px",
            FontWeight = "600",
            LineHeight = "1.35",
            LetterSpacing = "-0.84px"
        },
        H3 = new H3Typography
        {
            FontSize = "24px",
            FontWeight = "400",
            LineHeight = "1.375",
            LetterSpacing = "-0.48px"
        },
        H4 = new H4Typography
        {
            FontSize = "22px",
            FontWeight = "600",
            LineHeight = "1.36"
        },
        H5 = new H5Typography
        {
            FontSize = "16px",
            FontWeight = "600",
            LineHeight = "1.5"
        },
        H6 = new H6Typography
        {
            FontSize = "14px",
            FontWeight = "600",
            LineHeight = "1.43"

        }
    };
}
