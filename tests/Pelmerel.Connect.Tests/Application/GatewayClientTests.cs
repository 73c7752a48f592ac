/*
 * The generated gateway client (007 GraphQL, on the StrawberryShake stand-in) through the service's
 * own registration, against a loopback gateway: what goes on the wire, how data becomes typed
 * results, and how GraphQL errors surface.
 */
using System.Text.Json;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Pelmerel.Connect.Service.Application.GraphQL;

namespace Pelmerel.Connect.Tests.Application;

[Collection("service")]
public class GatewayClientTests
{
    private static async Task<(IGatewayClient, LoopbackServer, IDisposable)> StartAsync(string answer)
    {
        var gateway = await LoopbackServer.StartAsync(async (context, _) =>
        {
            context.Response.ContentType = "application/json";
            await context.Response.WriteAsync(answer);
        });
        var host = ServiceFixture.BuildHost(gateway.Address);
        return (host.Services.GetRequiredService<IGatewayClient>(), gateway, host);
    }

    [Fact]
    public async Task Variables_reach_the_wire_as_json_with_the_enum_wire_names()
    {
        var (client, gateway, host) = await StartAsync("""{"data":{"getProducts":[]}}""");
        await using var _ = gateway;
        using var __ = host;

        await client.GetShop.ExecuteAsync(["graphics", "audio"], ProductSortBy.ReleaseDate, ProductSortDirection.Desc);

        var request = JsonDocument.Parse(Assert.Single(gateway.Requests).Body).RootElement;
        Assert.Equal("GetShop", request.GetProperty("operationName").GetString());
        Assert.StartsWith("query GetShop", request.GetProperty("query").GetString());
        var variables = request.GetProperty("variables");
        Assert.Equal(["graphics", "audio"], variables.GetProperty("tags").EnumerateArray().Select(t => t.GetString()));
        Assert.Equal("RELEASE_DATE", variables.GetProperty("by").GetString());
        Assert.Equal("DESC", variables.GetProperty("direction").GetString());
    }

    [Fact]
    public async Task Data_becomes_typed_results_with_abstract_fields_resolved_by_typename()
    {
        var (client, gateway, host) = await StartAsync("""
            {"data":{"checkCode":{"__typename":"CheckCodeResponse",
              "message":{"__typename":"Message","type":"SUCCESS","text":"Redeemed"},
              "products":[{"__typename":"Product","id":"1002","name":"Tidy Disk","icon":{"__typename":"Image","uri":"http://127.0.0.1/i.svg"}}],
              "actions":[{"__typename":"NavigateAction","text":"Open","uri":"http://127.0.0.1/library"},
                         {"__typename":"OpenUriAction","text":"Manual","uri":"http://127.0.0.1/manual"}]}}}
            """);
        await using var _ = gateway;
        using var __ = host;

        var result = await client.CheckCode.ExecuteAsync("WELCOME");

        Assert.Empty(result.Errors);
        var checkCode = result.Data!.CheckCode;
        Assert.Equal(MessageType.Success, checkCode.Message.Type);
        Assert.Equal("Tidy Disk", Assert.Single(checkCode.Products).Name);
        Assert.IsAssignableFrom<INavigateActionFragment>(checkCode.Actions[0]);
        Assert.Equal(new Uri("http://127.0.0.1/manual"), Assert.IsAssignableFrom<IOpenUriActionFragment>(checkCode.Actions[1]).Uri);
    }

    [Fact]
    public async Task Graphql_errors_surface_in_the_result()
    {
        var (client, gateway, host) = await StartAsync("""
            {"data":null,"errors":[{"message":"Unknown code","path":["checkCode"],"extensions":{"code":"NOT_FOUND"}}]}
            """);
        await using var _ = gateway;
        using var __ = host;

        var result = await client.CheckCode.ExecuteAsync("NOPE");

        Assert.Null(result.Data);
        var error = Assert.Single(result.Errors);
        Assert.Equal("Unknown code", error.Message);
        Assert.Equal("NOT_FOUND", error.Code);
    }
}
