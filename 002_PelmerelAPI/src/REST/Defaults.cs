/*
 * Holds the base address and Refit settings that the REST clients share. Refit uses the custom
 * formatter to write URL parameters.
 */
using System.Reflection;

namespace Pelmerel.API.REST;

internal static class Defaults
{
    internal static readonly Uri BaseAddress = new("https://shop-services.example/api/v1");
    internal static readonly Refit.RefitSettings Settings = new()
    {
        UrlParameterFormatter = new DefaultUrlParameterFormatter(),
    };

    private sealed class DefaultUrlParameterFormatter : Refit.DefaultUrlParameterFormatter
    {
        /// <summary>
        /// Booleans are written in lower case, so true becomes "true" instead of "True"; every
        /// other value goes to Refit's default formatting.
        /// </summary>
        public override string? Format(object? parameterValue,
        ICustomAttributeProvider attributeProvider, Type type) => parameterValue switch
        {
            bool => parameterValue.ToString()!.ToLower(),
            _ => base.Format(parameterValue, attributeProvider, type),
        };
    }
}
