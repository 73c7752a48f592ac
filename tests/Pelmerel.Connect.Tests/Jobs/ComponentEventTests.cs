/*
 * Two components of the service as the browser's events reach them, rendered with bUnit: the top
 * bar's search box (its view model from a scope of the running service, its commands through the
 * service's MediatR registration, bUnit's navigation manager in place of the browser's).
 */
using Bunit;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor.Services;
using Pelmerel.Connect.Service.Application;
using Pelmerel.Connect.Service.Pages.Authorized.Search;

namespace Pelmerel.Connect.Tests.Jobs;

[Collection("program")]
public class ComponentEventTests(ProgramFixture fixture)
{
    [Fact]
    public void Enter_in_the_search_box_searches_the_term_and_empties_the_box()
    {
        using var scope = fixture.Service.Services.CreateScope();
        using var context = new BunitContext();
        context.JSInterop.Mode = JSRuntimeMode.Loose;
        context.Services.AddMudServices().AddMediator(typeof(GlobalSearch).Assembly);
        context.Services.AddFallbackServiceProvider(scope.ServiceProvider);
        var search = context.Render<GlobalSearch>();
        var enter = new KeyboardEventArgs { Key = "Enter", Code = "Enter" };

        // What the browser sends for typing "audio" and pressing Enter: the change event comes
        // between key-down and key-up.
        search.Find("input").Input("audio");
        search.Find("input").KeyDown(enter);
        search.Find("input").Change("audio");
        search.Find("input").KeyUp(enter);

        search.WaitForAssertion(() => Assert.EndsWith("/search?query=audio", context.Services.GetRequiredService<NavigationManager>().Uri));
        Assert.Equal("", search.Find("input").GetAttribute("value"));
    }

}
