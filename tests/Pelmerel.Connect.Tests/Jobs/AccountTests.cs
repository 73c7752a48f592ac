/*
 * The account jobs through the running service and the backend stand-in: sign up and activate, sign
 * in (and a restart keeps the user signed in), the form's errors, password reset, sign out, and the
 * refresh of a refused access token (also when two calls meet it together). Commands and view
 * models come from a scope of the service whose navigation manager has a page but no browser, so a
 * navigation ends in a NavigationException that names its target. Each test signs out at its end.
 */
using System.Net.Http.Headers;
using System.Text.Json.Nodes;
using MediatR;
using Microsoft.AspNetCore.Authentication.BearerToken;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor;
using Pelmerel.Connect.Service.Application.Authentication;
using Pelmerel.Connect.Service.Application.Authentication.Internals;
using Pelmerel.Connect.Service.Application.Authentication.Types;
using Pelmerel.Connect.Service.Application.Database;
using Pelmerel.Connect.Service.Application.Features.Account;
using Pelmerel.Connect.Service.Application.Features.Account.Commands.ResetPassword;
using Pelmerel.Connect.Service.Application.Features.Account.Commands.SignOut;
using Pelmerel.Connect.Service.Application.Features.Account.Commands.SignUp;
using Pelmerel.Connect.Service.Application.Features.FirstFlight;
using Pelmerel.Connect.Service.Application.GraphQL;
using Pelmerel.Connect.Shared.ExceptionHandling;
using Pelmerel.Connect.Tests.Api;

namespace Pelmerel.Connect.Tests.Jobs;

[Collection("program")]
public class AccountTests(ProgramFixture fixture)
{
    private IServiceProvider Services => fixture.Service.Services;

    [Fact]
    public async Task Signing_up_opens_the_activation_page_and_the_issued_code_signs_the_user_in()
    {
        Shopper.ReadActivationCodes(fixture);
        var email = $"new-{Guid.NewGuid():N}@example.com";
        using var scope = Scope();

        var target = await Navigation(() => Send(scope, new SignUpCommand { Email = email, Password = "Secret123!", SubscribeNewsletter = true }));

        Assert.EndsWith($"account/activate?email={Uri.EscapeDataString(email)}", target);
        var activate = scope.ServiceProvider.GetRequiredService<ActivateAccountViewModel>();
        activate.Email = email;
        activate.ActivationCode = Shopper.ActivationCodes[email];
        await activate.ActivateCommand.Execute();
        Assert.True(activate.IsActivated);
        var token = (await StoredUser(email))!.AccessToken;
        Assert.NotEmpty(token);
        using var client = fixture.Service.Backend.CreateClient();
        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
        Assert.True((bool)JsonNode.Parse(await client.GetStringAsync("/api/v1/customer"))!["data"]!["newsletter_subscribed"]!);
        await SignOut();
    }

    [Fact]
    public async Task Signing_in_opens_the_start_page_and_a_restart_keeps_the_user_signed_in()
    {
        using var scope = Scope();
        var signIn = scope.ServiceProvider.GetRequiredService<SignInViewModel>();
        signIn.Email = StandIn.Email;
        signIn.Password = StandIn.Password;

        await signIn.SignInCommand.Execute();

        Assert.True(signIn.IsSignedIn);
        Assert.EndsWith("/library", await Navigation(() => Send(scope, new FirstFlightCommand())));
        // A restarted service has no user in memory: it asks the gateway (GetUser) with the stored token
        // and saves the profile, with no error to show.
        var recorder = Services.GetRequiredService<IExceptionRecorder>();
        recorder.Clear();
        var restarted = ActivatorUtilities.CreateInstance<ApplicationAuthenticationHandler>(Services);
        var user = await restarted.Authenticate();
        Assert.Equal(StandIn.Email, user!.FindFirst(System.Security.Claims.ClaimTypes.Email)!.Value);
        Assert.Null(recorder.FirstException);
        Assert.NotEmpty((await StoredUser(StandIn.Email))!.AccessToken);
        await SignOut();
    }

    [Fact]
    public async Task A_wrong_password_or_a_bad_email_shows_the_forms_error_and_goes_nowhere()
    {
        using var scope = Scope();
        var status = scope.ServiceProvider.GetRequiredService<SignInStatusViewModel>();
        foreach (var (email, error) in new[] { ("", "Enter your email address."), ("user@", "Enter a valid email address.") })
        {
            status.Email = email;
            Assert.False(status.EditContext.Validate());
            Assert.Contains(error, status.EditContext.GetValidationMessages());
        }

        var signIn = scope.ServiceProvider.GetRequiredService<SignInViewModel>();
        signIn.Email = StandIn.Email;
        signIn.Password = "wrong-password";
        await signIn.SignInCommand.Execute();

        Assert.False(signIn.IsSignedIn);
        Assert.Equal("The email address or the password is wrong.", signIn.Error.Message);
        Assert.Empty((await StoredUser(StandIn.Email))?.AccessToken ?? "");
    }

    [Fact]
    public async Task Resetting_the_password_shows_the_message_and_returns_to_sign_in()
    {
        using var scope = Scope();

        var target = await Navigation(() => Send(scope, new ResetPasswordCommand(StandIn.Email)));

        Assert.EndsWith("account/sign-in", target);
        var snackbar = Assert.Single(scope.ServiceProvider.GetRequiredService<ISnackbar>().ShownSnackbars);
        Assert.Equal($"If an account exists for {StandIn.Email}, we sent instructions to reset the password.", snackbar.Message);
    }

    [Fact]
    public async Task Signing_out_removes_the_stored_token_and_opens_the_sign_in_status_page()
    {
        await SignIn();
        using var scope = Scope();

        var target = await Navigation(() => Send(scope, new SignOutCommand()));

        Assert.EndsWith("account/sign-in-status", target);
        Assert.Empty((await StoredUser(StandIn.Email))!.AccessToken);
        Assert.Null(await Services.GetRequiredService<IApplicationAuthenticationHandler>().Authenticate());
    }

    [Fact]
    public async Task A_refused_access_token_is_refreshed_on_the_next_gateway_call()
    {
        await SignIn();
        var stored = (await StoredUser(StandIn.Email))!;
        await Services.GetRequiredService<UserRepository>().AddOrUpdate(new Email(StandIn.Email),
            new AccessTokenResponse { AccessToken = "expired", RefreshToken = stored.RefreshToken, ExpiresIn = 0 }, default);

        var result = await Services.GetRequiredService<IGatewayClient>().GetUser.ExecuteAsync();

        Assert.Equal(StandIn.Email, result.Data!.User.Email);
        var refreshed = (await StoredUser(StandIn.Email))!;
        Assert.NotEqual("expired", refreshed.AccessToken);
        Assert.NotEqual(stored.RefreshToken, refreshed.RefreshToken);
        await SignOut();
    }

    [Fact]
    public async Task Two_calls_that_meet_a_refused_access_token_together_are_both_answered_and_the_user_stays_signed_in()
    {
        await SignIn();
        var stored = (await StoredUser(StandIn.Email))!;
        await Services.GetRequiredService<UserRepository>().AddOrUpdate(new Email(StandIn.Email),
            new AccessTokenResponse { AccessToken = "expired", RefreshToken = stored.RefreshToken, ExpiresIn = 0 }, default);
        var gateway = Services.GetRequiredService<IGatewayClient>();

        // As the layout and the home page do: both calls go out with the refused token at once.
        var home = gateway.GetHomeScreen.ExecuteAsync();
        var cart = gateway.GetCurrentUserCart.ExecuteAsync();

        Assert.Empty((await home).Errors);
        Assert.Empty((await cart).Errors);
        Assert.NotEmpty((await StoredUser(StandIn.Email))!.AccessToken);
        await SignOut();
    }

    /// <summary>A scope of the service as a page's circuit has it, on the sign-in status page, with no browser attached.</summary>
    private IServiceScope Scope()
    {
        var scope = Services.CreateScope();
        ((IHostEnvironmentNavigationManager)scope.ServiceProvider.GetRequiredService<NavigationManager>())
            .Initialize("http://127.0.0.1/", "http://127.0.0.1/account/sign-in-status");
        return scope;
    }

    private static Task Send(IServiceScope scope, IRequest request) => scope.ServiceProvider.GetRequiredService<ISender>().Send(request);

    private static async Task<string> Navigation(Func<Task> action) => (await Assert.ThrowsAsync<NavigationException>(action)).Location;

    private async Task<Service.Application.Database.User?> StoredUser(string email)
    {
        await using var db = await Services.GetRequiredService<IDbContextFactory<ConnectDbContext>>().CreateDbContextAsync();
        return await db.Users.AsNoTracking().SingleOrDefaultAsync(u => u.Email == new Email(email));
    }

    /// <summary>Signs the seeded user in and loads the user, as the sign-in page and the first-run command do.</summary>
    private async Task SignIn()
    {
        var handler = Services.GetRequiredService<IApplicationAuthenticationSignInHandler>();
        await handler.SignIn(new Email(StandIn.Email), new Password(StandIn.Password));
        await handler.Authenticate();
    }

    /// <summary>Signs the current user out (as the sign-out command does, without its navigation).</summary>
    private async Task SignOut()
    {
        var handler = Services.GetRequiredService<IApplicationAuthenticationSignOutHandler>();
        if (await handler.Authenticate() != null)
            await handler.SignOut();
    }
}
