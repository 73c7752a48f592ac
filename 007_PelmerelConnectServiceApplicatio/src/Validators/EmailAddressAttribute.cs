/*
 * Checks that a string holds an email address matching a pattern, and reports the localized
 * "EMailIsNotValid" message otherwise.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Pelmerel.Connect.Service.Application.Validators;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter)]
internal sealed partial class EmailAddressAttribute : ValidationAttribute
{
    protected override ValidationResult? IsValid(object? value, ValidationContext validationContext)
    {
        // Null and non-string values pass. An empty string fails, because the pattern needs at
        // least one character before the at sign.
        if (value is not string email || EmailAddressRegex().IsMatch(email))
        {
            return ValidationResult.Success;
        }

        return new ValidationResult(validationContext.TryGetLocalizedString("EMailIsNotValid"), [validationContext.MemberName!]);
    }

    [GeneratedRegex(@"^[a-zA-Z0-9.!#$%&'*+\/=?^_`{|}~-]+@[a-zA-Z0-9](?:[a-zA-Z0-9-]{0,61}[a-zA-Z0-9])?(?:\.[a-zA-Z0-9](?:[a-zA-Z0-9-]{0,61}[a-zA-Z0-9])?)*$")]
    private static partial Regex EmailAddressRegex();
}
