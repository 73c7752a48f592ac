/*
 * Holds background, QR code and store logo strings for a mobile section, each empty by default.
 */
namespace Pelmerel.Connect.Service.Application.ViewModels.HomePage.Models;

public sealed record HomeMobileModel
{
    public string Background { get; set; } = string.Empty;

    public string QrCode { get; set; } = string.Empty;

    public string StoreLogo { get; set; } = string.Empty;
}
