/*
 * Chooses which information view to show for a shop item and renders it through Blazor's
 * DynamicComponent. Whenever parameters are set, the concrete Information subtype is mapped to a
 * component type and the parameter dictionary that component expects, and both are kept in private
 * properties. BuildRenderTree then hands them to DynamicComponent. Media maps to MediaInformation,
 * similar products to SimilarProducts and text to ShopItemText; any other subtype throws.
 */
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Pelmerel.Connect.Service.Pages.Authorized.Shop.Item.Components.Information
{
    [Layout(typeof(AuthorizedLayout))]
    public class InformationFactory : ComponentBase
    {
        [Parameter, EditorRequired]
        public required Application.Pages.Shop.Item.Information Information { get; set; }

        private Type Type { get; set; }

        private Dictionary<string, object> Parameters { get; set; }

        /// <summary>
        /// The mapping is recomputed on every parameter set, not once at initialisation, so the
        /// shown component follows the parent when it passes a different Information object.
        /// </summary>
        protected override void OnParametersSet ()
        {
            (Type type, Dictionary<string, object> parameters) = CreateTypeAndParameters(Information);

            Type = type;
            Parameters = parameters;

            base.OnParametersSet();
        }

        protected override void BuildRenderTree (RenderTreeBuilder builder)
        {
            builder.OpenComponent<DynamicComponent>(0);
            builder.AddComponentParameter(1, "Type", Type);
            // The dictionary keys must match parameter names on the target component, because
            // DynamicComponent passes each entry as a parameter of that name.
            builder.AddComponentParameter(2, "Parameters", Parameters);
            builder.CloseComponent();
        }

        private (Type type, Dictionary<string, object> parameters ) CreateTypeAndParameters (Application.Pages.Shop.Item.Information information)
        {
            switch (Information)
            {
                case Application.Pages.Shop.Item.MediaInformation mediaInformation:
                    return (typeof(MediaInformation), new Dictionary<string, object>
                    {
                        { "Information", mediaInformation }
                    });
                case SimilarProductsInformation similarProductsInformation:
                    return (typeof(SimilarProducts), new Dictionary<string, object>
                    {
                        {
                            "Products", similarProductsInformation.SimilarProducts
                        }
                    });

                // The text is wrapped in a MarkupString, so ShopItemText renders it as raw HTML
                // rather than escaped text.
                case TextInformation textInformation:
                    return (typeof(ShopItemText), new Dictionary<string, object>
                    {
                        {"Text", new MarkupString(textInformation.Text)}
                    });
                default:
                    // An unrecognised subtype makes the render fail with an exception instead of
                    // showing an empty area.
                    throw new ArgumentOutOfRangeException(nameof(information), information, null);
            }
        }
    }
}
