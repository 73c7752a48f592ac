/*
 * Checks a minimum text length and reports a localized message in which "{Length}" is replaced by
 * the required length.
 */
using System.ComponentModel.DataAnnotations;
using CommunityToolkit.Diagnostics;

namespace Pelmerel.Connect.Service.Application.Validators;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter)]
internal sealed class MinLengthAttribute : ValidationAttribute
{
    private readonly string _localizationId;
    private readonly int _minLength;

    public MinLengthAttribute(int minLength, string localizationId)
    {
        // Zero and negative lengths are rejected, so an empty string always fails.
        Guard.IsGreaterThan(minLength, 0);

        _localizationId = localizationId;
        _minLength = minLength;
    }

    protected override ValidationResult? IsValid(object? value, ValidationContext validationContext)
    {
        if (value == null)
        {
            return ValidationResult.Success;
        }

        // Any non-null value that is not a string counts as length 0, so it fails.
        var length = 0;

        if (value is string text)
        {
            length = text.Length;
        }

        // ReSharper disable once InvertIf
        if (length < _minLength)
        {
            // For example, with minLength 8 and "abc", 3 < 8, so "{Length}" becomes "8" in the
            // message.
            return new ValidationResult(validationContext.TryGetLocalizedString(_localizationId).Replace("{Length}", $"{_minLength}"), [validationContext.MemberName!]);
        }

        return ValidationResult.Success;
    }
}
