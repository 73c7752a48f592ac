/*
 * A customer of the shop and cart job tests: a fresh account signed up on the backend stand-in (its
 * activation code read from the stand-in's log, where a sign-up prints it), activated and signed in
 * through the service's own authentication handler, so every test starts with an empty library and
 * cart of its own; and the stand-in's gateway asked directly, for the answers a page must follow.
 */
using System.Collections.Concurrent;
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Pelmerel.Connect.Service.Application.Authentication;
using Pelmerel.Connect.Service.Application.Authentication.Types;
using Pelmerel.Connect.Service.Application.Libraries;

namespace Pelmerel.Connect.Tests.Jobs;

internal static class Shopper
{
    /// <summary>The activation codes the stand-in printed for sign-ups since ReadActivationCodes, by email.</summary>
    public static readonly ConcurrentDictionary<string, string> ActivationCodes = new();

    /// <summary>Signs a new account in and gives a scope for the pages' view models (sign out with SignOutAsync).</summary>
    public static async Task<AsyncServiceScope> SignInNewAsync(ProgramFixture fixture)
    {
        var email = $"{Guid.NewGuid():N}@example.com";
        ReadActivationCodes(fixture);
        await GatewayAsync(fixture, "SignUp", new() { ["email"] = email, ["password"] = "Passw0rd!" });
        var authentication = fixture.Service.Services.GetRequiredService<IApplicationAuthenticationSignUpHandler>();
        await authentication.Activate(new Email(email), ActivationCodes[email]);
        await authentication.Authenticate();
        await fixture.Service.Services.GetRequiredService<ILibraryManager>().Reload();
        return fixture.Service.Services.CreateAsyncScope();
    }

    /// <summary>Reads the activation codes the stand-in writes to its log (once per run) into ActivationCodes.</summary>
    public static void ReadActivationCodes(ProgramFixture fixture)
    {
        if (ActivationCodes.TryAdd("", ""))
            fixture.Service.Backend.Services.GetRequiredService<ILoggerFactory>().AddProvider(CodeLog.Instance);
    }

    /// <summary>The ids of the signed-in user's library items, in order.</summary>
    public static IEnumerable<string> Library(ProgramFixture fixture) =>
        fixture.Service.Services.GetRequiredService<ILibraryManager>().Items.Select(i => i.Id.Value).Order();

    public static async Task SignOutAsync(ProgramFixture fixture) =>
        await fixture.Service.Services.GetRequiredService<IApplicationAuthenticationSignUpHandler>().SignOut();

    /// <summary>The stand-in's answer to an operation, as the gateway sends it (no user).</summary>
    public static async Task<JsonNode> GatewayAsync(ProgramFixture fixture, string operation, JsonObject variables)
    {
        using var client = fixture.Service.Backend.CreateClient();
        var response = await client.PostAsJsonAsync("/graphql", new JsonObject { ["operationName"] = operation, ["query"] = "", ["variables"] = variables });
        return (await response.Content.ReadFromJsonAsync<JsonNode>())!["data"]!;
    }

    private sealed class CodeLog : ILoggerProvider, ILogger
    {
        public static readonly CodeLog Instance = new();
        public ILogger CreateLogger(string categoryName) => this;
        public IDisposable? BeginScope<TState>(TState state) where TState : notnull => null;
        public bool IsEnabled(LogLevel logLevel) => true;
        public void Dispose() { }

        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception? exception, Func<TState, Exception?, string> formatter)
        {
            if (Regex.Match(formatter(state, exception), @"Activation code for (\S+): (\d+)") is { Success: true } match)
                ActivationCodes[match.Groups[1].Value] = match.Groups[2].Value;
        }
    }
}
