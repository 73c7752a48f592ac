/*
 * Marks a value as required, failing with a localized message: null fails, a bool must be true,
 * and a string must contain a non-whitespace character.
 */
using System.ComponentModel.DataAnnotations;

namespace Pelmerel.Connect.Service.Application.Validators;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter)]
internal sealed class RequiredAttribute : ValidationAttribute
{
    private readonly string _localizationId;

    public RequiredAttribute(string localizationId)
    {
        _localizationId = localizationId;
    }

    protected override ValidationResult? IsValid(object? value, ValidationContext validationContext)
    {
        // The message is looked up before the switch, even when validation succeeds.
        var error = new ValidationResult(validationContext.TryGetLocalizedString(_localizationId), [validationContext.MemberName!]);

        // Any other type throws ArgumentOutOfRangeException instead of producing a validation
        // result.
        return value switch
        {
            null => error,
            bool b => b ? ValidationResult.Success : error,
            string s => !string.IsNullOrWhiteSpace(s) ? ValidationResult.Success : error,
            _ => throw new ArgumentOutOfRangeException(nameof(value), value, null)
        };
    }
}
