/*
 * Refit builds the HTTP calls for activation, registration, token refresh and sign-in from this
 * interface. Each call returns IApiResponse, so an error status comes back as a response to
 * inspect.
 */
using Refit;
namespace Pelmerel.API.REST.AccountClient;

[Headers("Accept: application/json")]
public interface IAccountClient
{
  /// <summary>
  /// A GET has no body, so Refit sends the request object's properties as query parameters.
  /// </summary>
  [Get("/activate")]
  Task<IApiResponse<ActivateResponse>> Activate(
    ActivateRequest request,
    CancellationToken cancellationToken = default );

  [Post("/register")]
  Task<IApiResponse<SignUpResponse>> SignUp(
    [Body(BodySerializationMethod.UrlEncoded)] SignUpRequest input,
    CancellationToken cancellationToken = default );

  [Post("/refresh-token")]
  Task<IApiResponse<RefreshTokenResponse>> RefreshToken(
    [Body(BodySerializationMethod.UrlEncoded)] RefreshTokenRequest input,
    CancellationToken cancellationToken = default );

  [Post("/login")]
  Task<IApiResponse<SignInResponse>> SignIn(
    [Body(BodySerializationMethod.UrlEncoded)] SignInRequest input,
    CancellationToken cancellationToken = default );
}
