/*
 * Form fields for registering an account: IAccountClient.SignUp posts an instance URL-encoded, and
 * each AliasAs name becomes the form key. Email and Password must be given when the request is
 * built, and Email cannot change afterwards. Fields left unset keep the defaults set here, so a
 * request with only email and password still carries category "connect", platform "Windows" and
 * newsletter false.
 */
using Refit;
namespace Pelmerel.API.REST.AccountClient;

public sealed record SignUpRequest
{
  /// <summary>
  ///   Gets the email.
  /// </summary>
  [AliasAs( "email" )]
  public required string Email { get; init; }

  /// <summary>
  ///   Gets or sets the password.
  /// </summary>
  [AliasAs( "password" )]
  public required string Password { get; set; }

  /// <summary>
  ///   Gets or sets the locale.
  /// </summary>
  [AliasAs( "locale" )]
  public string? Locale { get; set; }

  /// <summary>
  ///   The first name of the customer.
  /// </summary>
  [AliasAs( "firstname" )]
  public string? FirstName { get; set; } = string.Empty;

  /// <summary>
  ///   Gets or sets the last name of the customer.
  /// </summary>
  [AliasAs( "lastname" )]
  public string? LastName
  {
    get;
    set;
  } = string.Empty;

  /// <summary>
  ///   Gets or sets the category of the customer.
  /// </summary>
  [AliasAs( "customer_category_name" )]
  public string? Category
  {
    get;
    set;
  } = "connect";

  /// <summary>
  ///   Gets or sets the platform.
  /// </summary>
  [AliasAs( "platform" )]
  public string? Platform
  {
    get;
    set;
  } = "Windows";

  /// <summary>
  ///   Gets or sets if the user hase agreed to receive the newsletter.
  /// </summary>
  [AliasAs( "newsletter" )]
  public bool? Newsletter
  {
    get;
    set;
  } = false;

  /// <summary>
  /// Has no default, unlike the fields above, so it stays null unless the caller sets it.
  /// </summary>
  [AliasAs( "edition_id" )]
  public int? EditionId { get; set; }

  [AliasAs( "use_activation_code" )]
  public bool? UseActivationCode { get; set; }
}
