/*
 * Keys for validation error messages on email, password and terms-of-use fields. Some values
 * differ from their constant names, for example PasswordMinimumLength holds MinimumPasswordLength
 * and TermsOfUseIsRequired holds MustAcceptTermsOfUse.
 */
namespace Pelmerel.Connect.Service.Application.Validators;

internal static class ValidationErrorMessages
{
    public const string EmailIsRequired = "EMailIsRequired";
    
    public const string EmailIsNotValid = "EMailIsNotValid";

    public const string PasswordIsRequired = "PasswordIsRequired";

    public const string PasswordMinimumLength = "MinimumPasswordLength";

    public const string PasswordMismatch = "PasswordMismatch";

    public const string TermsOfUseIsRequired = "MustAcceptTermsOfUse";
}
