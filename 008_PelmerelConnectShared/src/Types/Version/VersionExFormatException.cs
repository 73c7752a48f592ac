namespace Pelmerel.Connect.Shared.Types.Version
{
    /// <summary>
    /// An exception thrown when an input version string could not be parsed to a version.
    /// </summary>
    public sealed class VersionExFormatException : FormatException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VersionExFormatException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="versionInput">The version input string that could not be parsed.</param>
        public VersionExFormatException(string message, string versionInput)
            : base(message) => VersionInput = versionInput;

        /// <summary>
        /// Gets the version input string that could not be parsed.
        /// </summary>
        public string VersionInput { get; }
    }
}
