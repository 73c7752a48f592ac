namespace Pelmerel.Connect.Shared.Types.Version
{
    /// <summary>
    /// Present the type of the version.
    /// </summary>
    public enum VersionExType
    {
        /// <summary>
        /// Semantic version.
        /// </summary>
        Semantic,

        /// <summary>
        /// Major version.
        /// </summary>
        Major,

        /// <summary>
        /// Major and minor version.
        /// </summary>
        MajorMinor,

        /// <summary>
        /// Major, minor, patch and build version.
        /// </summary>
        MajorMinorPatchBuild
    }
}
