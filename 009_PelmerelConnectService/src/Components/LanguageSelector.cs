/*
 * Lets the user switch the language of the interface: a menu showing the current language, with
 * one entry per offered language. Picking another language sends SetCultureInfoCommand, whose
 * handler stores it in the settings and reloads the page in that language.
 */
using System.Globalization;
using Pelmerel.Connect.Service.Application.Features.Service.Commands.SetCultureInfo;
using MediatR;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Options;
using MudBlazor;

namespace Pelmerel.Connect.Service.Components;

public sealed class LanguageSelector : ComponentBase
{
    private const string TranslateIcon = "<path d=\"M12.87,15.07L10.33,12.56L10.36,12.53C12.1,10.59 13.34,8.36 14.07,6H17V4H10V2H8V4H1V6H12.17C11.5,7.92 10.44,9.75 9,11.35C8.07,10.32 7.3,9.19 6.69,8H4.69C5.42,9.63 6.42,11.17 7.67,12.56L2.58,17.58L4,19L9,14L12.11,17.11L12.87,15.07M18.5,10H16.5L12,22H14L15.12,19H19.87L21,22H23L18.5,10M15.88,17L17.5,12.67L19.12,17H15.88Z\" />";

    internal static readonly CultureInfo[] Languages = [new("en-US"), new("de-DE")];

    [Inject]
    private ISender Sender { get; init; } = null!;

    [Inject]
    private IOptions<Application.Features.Service.Settings> Settings { get; init; } = null!;

    private Task SelectLanguage(CultureInfo language)
        => Sender.Send(new SetCultureInfoCommand(language));

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudMenu>(0);
        builder.AddComponentParameter(1, "StartIcon", TranslateIcon);
        builder.AddComponentParameter(2, "Label", Settings.Value.Language.NativeName);
        builder.AddComponentParameter(3, "Dense", true);
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(menu =>
        {
            foreach (var language in Languages)
            {
                menu.OpenComponent<MudMenuItem>(5);
                menu.SetKey(language.Name);
                menu.AddComponentParameter(6, "Disabled", language.TwoLetterISOLanguageName == Settings.Value.Language.TwoLetterISOLanguageName);
                menu.AddComponentParameter(7, "OnClick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => SelectLanguage(language)));
                menu.AddAttribute(8, "ChildContent", (RenderFragment)(item => item.AddContent(9, language.NativeName)));
                menu.CloseComponent();
            }
        }));
        builder.CloseComponent();
    }
}
