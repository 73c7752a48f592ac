/*
 * Two components of the service as the browser's events reach them, rendered with bUnit: the top
 * bar's search box (its view model from a scope of the running service, its commands through the
 * service's MediatR registration, bUnit's navigation manager in place of the browser's) and the
 * star rating of the library item dialog.
 */
using Bunit;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor.Services;
using Pelmerel.Connect.Service.Application;
using Pelmerel.Connect.Service.Libraries.Dialogs;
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

    [Fact]
    public void A_click_on_the_chosen_star_keeps_the_rating_shown_when_it_cannot_be_taken_back()
    {
        using var context = new BunitContext();
        context.JSInterop.Mode = JSRuntimeMode.Loose;
        context.Services.AddMudServices();
        var rated = new List<int>();
        var rating = context.Render<Rating>(parameters => parameters
            .Add(p => p.AllowUnselect, false).Add(p => p.SelectedValue, 3)
            .Add(p => p.SelectedValueChanged, value => rated.Add(value)));

        rating.FindAll(".mud-rating-item")[2].Click();

        Assert.Empty(rated);
        Assert.Equal("3", rating.Find("input[checked]").GetAttribute("value"));
    }
}
