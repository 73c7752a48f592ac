/*
 * Registers typed REST clients in a dependency injection container through a fluent builder.
 * AddPelmerelApi wraps the caller's service collection in a builder and passes it to the callback,
 * so a client is registered only if the callback calls its Add method. Creating the builder first
 * registers the problem details converter and ProblemDetailsDelegatingHandler, because client
 * pipelines such as the user client's add that handler. Each Add method forwards to a per-client
 * extension and returns the same builder, so calls can be chained.
 */
namespace Pelmerel.API
{
    using Pelmerel.API.REST.AccountClient;
    using Pelmerel.API.REST.LicenseClient;
    using Pelmerel.API.REST.Middleware.ProblemDetailsConverter;
    using Pelmerel.API.REST.ProductClient;
    using Pelmerel.API.REST.ProductRatingClient;
    using Pelmerel.API.REST.SalesCampaigns;
    using Pelmerel.API.REST.UserClient;
    using Microsoft.Extensions.DependencyInjection;
    using Microsoft.Extensions.DependencyInjection.Extensions;

    public sealed class PelmerelApiBuilder
    {
        private readonly IServiceCollection _services;

        /// <summary>
        /// Nothing is registered twice by the handler step: TryAddTransient skips it when an
        /// earlier builder already added it.
        /// </summary>
        public PelmerelApiBuilder(IServiceCollection services)
        {
            _services = services;

            // It always needed
            _services.AddProblemDetailsConverter().TryAddTransient<ProblemDetailsDelegatingHandler>();
        }

        public PelmerelApiBuilder AddUserClient()
        {
            _services.AddUserClient();

            return this;
        }

        public PelmerelApiBuilder AddLicenseClient()
        {
            _services.AddLicenseClient();

            return this;
        }

        /// <summary>
        /// The flag is passed on unchanged and defaults to true when the callback omits it.
        /// </summary>
        public PelmerelApiBuilder AddAccountClient(bool useHeaderPropagation = true)
        {
            _services.AddAccountClient(useHeaderPropagation);

            return this;
        }

        public PelmerelApiBuilder AddProductRatingClient()
        {
            _services.AddProductRatingClient();

            return this;
        }

        public PelmerelApiBuilder AddProductClient()
        {
            _services.AddProductClient();

            return this;
        }

        public PelmerelApiBuilder AddSalesCampaignClient()
        {
            _services.AddSalesCampaignClient();

            return this;
        }
    }

    public static class DependencyInjectionExtension
    {
        public static IServiceCollection AddPelmerelApi(this IServiceCollection services, Action<PelmerelApiBuilder> factory)
        {
            var builder = new PelmerelApiBuilder(services);
            // The callback runs once, before the services are returned; the builder is not kept,
            // so every registration must happen inside it.
            factory(builder);

            return services;
        }
    }
}
