namespace UserCentrics;

/// <summary>
///     Defines the known service names used for GDPR compliance when loading services that require user-consent.
/// </summary>
public static class ServiceNames
{
    /// <summary>
    ///     Identifies a UserCentrics as a consent management service.
    /// </summary>
    public const string UserCentrics = "Usercentrics Consent Management Platform";

    /// <summary>
    ///     Identifies Google Analytics as a tracking and analytics service.
    /// </summary>
    public const string GoogleAnalytics = "Google Analytics";

    /// <summary>
    ///     Identifies YouTube videos as a content-embedding service.
    /// </summary>
    public const string YouTubeVideo = "YouTube Video";
}
