/*
 * Checks that a member equals another property of the same object, named in the attribute. When
 * they differ, it reports a localized message chosen by the caller.
 */
using System.ComponentModel.DataAnnotations;

namespace Pelmerel.Connect.Service.Application.Validators;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter)]
public class EqualsAttribute : ValidationAttribute
{
    private readonly string _localizationId;
    private readonly string _otherProperty;

    public EqualsAttribute(string otherProperty, string localizationId)
    {
        _otherProperty = otherProperty;
        _localizationId = localizationId;
    }

    protected override ValidationResult? IsValid(object? value, ValidationContext validationContext)
    {
        // The name is looked up on the runtime type of the validated object. A missing property
        // gives an unlocalized error instead of an exception.
        var otherProperty = validationContext.ObjectType.GetProperty(_otherProperty);
        if (otherProperty == null)
        {
            return new ValidationResult($"Property {_otherProperty} not found.");
        }

        var otherValue = otherProperty.GetValue(validationContext.ObjectInstance, null);

        // object.Equals treats two nulls as equal, so both fields left empty pass.
        if (!Equals(value, otherValue))
        {
            return new ValidationResult(validationContext.TryGetLocalizedString(_localizationId), [validationContext.MemberName!]);
        }

        return ValidationResult.Success;
    }
}
