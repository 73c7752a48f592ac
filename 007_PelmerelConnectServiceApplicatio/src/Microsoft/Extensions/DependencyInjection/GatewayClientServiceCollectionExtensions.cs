/*
 * Wires a GraphQL client into dependency injection using two containers. The app's collection gets
 * thin forwarding entries. A private ServiceCollection holds the HTTP transport, the enum and
 * scalar serializers, and, for each of 29 operations, a result data factory, a JSON result
 * builder, a storeless executor and the operation object. AddGatewayClient adds the forwarding
 * entries at once, but ConfigureClient fills the private collection and builds it only when the
 * app container first resolves the ClientServiceProvider singleton. Every forwarded lookup goes
 * through that wrapper, so both containers share one instance of each operation and of the client,
 * and requests travel over the HttpClient named "GatewayClient".
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using StrawberryShake.Json;
using StrawberryShake.Serialization;
using Pelmerel.Connect.Service.Application.GraphQL;
using Pelmerel.Connect.Service.Application.GraphQL.State;

namespace Microsoft.Extensions.DependencyInjection
{
    /// <summary>
    /// Static holder for the AddGatewayClient extension. It sits in the
    /// Microsoft.Extensions.DependencyInjection namespace, so the method appears on any
    /// IServiceCollection without an extra using directive. The attribute only tags the class with
    /// a tool name and changes nothing at run time.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public static class GatewayClientServiceCollectionExtensions
    {
        /// <summary>
        /// Adds 33 entries to the app collection and returns a builder for further setup: the
        /// wrapper, the store accessor, 29 operations, GatewayClient and IGatewayClient. No
        /// container is built here. clientServices stays empty until the app container first
        /// resolves ClientServiceProvider. Anything added to clientServices through the returned
        /// builder before that moment ends up in the same private provider. The strategy argument
        /// is only handed on to ConfigureClient.
        /// </summary>
        public static global::StrawberryShake.IClientBuilder<global::Pelmerel.Connect.Service.Application.GraphQL.State.GatewayClientStoreAccessor> AddGatewayClient(this global::Microsoft.Extensions.DependencyInjection.IServiceCollection services, global::StrawberryShake.ExecutionStrategy strategy = global::StrawberryShake.ExecutionStrategy.CacheAndNetwork)
        {
            // Private collection for the client's own services. The factory below and the returned
            // builder both capture this one object, so later additions made through the builder
            // are present when it is finally built.
            var clientServices = new global::Microsoft.Extensions.DependencyInjection.ServiceCollection();

            // Singleton factory. It runs once per app container, on the first resolve of
            // ClientServiceProvider, and every forwarding entry below triggers that resolve. It
            // receives that app container as sp and passes it to ConfigureClient as the parent, so
            // private services can reach IHttpClientFactory and app-level serializers. Because the
            // factory runs lazily, a missing parent dependency surfaces on first use, not when
            // AddGatewayClient is called.
            services.AddSingleton<global::Microsoft.Extensions.DependencyInjection.GatewayClientServiceCollectionExtensions.ClientServiceProvider>(sp =>
            {
                // Appends the client's registrations to clientServices just before it is built, so
                // they come after anything added earlier through the builder. For single-service
                // lookups the container picks the last registration of a type, so these entries
                // win over earlier ones of the same type. The returned collection is the same
                // object that was passed in, so the result is discarded here.
                ConfigureClient(sp, clientServices, strategy);

                // BuildServiceProvider creates a separate root container. The wrapper gives the
                // app container a private key to store it under, because registering a plain
                // IServiceProvider would clash with the app container's own self-registration. The
                // app container created the wrapper through a factory, so it disposes the wrapper
                // at shutdown, and that in turn disposes the private container.
                return new ClientServiceProvider(clientServices.BuildServiceProvider());
            });
            // The store accessor exists only in the app container. It is created directly rather
            // than forwarded, and it is the type argument of the returned builder. The executors
            // registered in ConfigureClient are storeless and are built without it.
            services.AddSingleton((sp) => (new global::Pelmerel.Connect.Service.Application.GraphQL.State.GatewayClientStoreAccessor()));
            // Each forwarding entry fetches the operation from the private container through the
            // wrapper and caches it as an app singleton. App code that injects
            // GetProductPosterByIdQuery therefore gets the very instance the private container
            // holds. The first such lookup is also what builds the private container.
            services.AddSingleton((sp) => (sp.GetRequiredService<global::Microsoft.Extensions.DependencyInjection.GatewayClientServiceCollectionExtensions.ClientServiceProvider>().GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.GetProductPosterByIdQuery>()));
            services.AddSingleton((sp) => (sp.GetRequiredService<global::Microsoft.Extensions.DependencyInjection.GatewayClientServiceCollectionExtensions.ClientServiceProvider>().GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.CheckSignInStatusQuery>()));
            // Mutations are forwarded exactly like queries. In the private container both kinds
            // use the same eight-entry pattern, so nothing here treats them differently.
            services.AddSingleton((sp) => (sp.GetRequiredService<global::Microsoft.Extensions.DependencyInjection.GatewayClientServiceCollectionExtensions.ClientServiceProvider>().GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.ActivateAccountMutation>()));
            services.AddSingleton((sp) => (sp.GetRequiredService<global::Microsoft.Extensions.DependencyInjection.GatewayClientServiceCollectionExtensions.ClientServiceProvider>().GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.GetUserQuery>()));
            services.AddSingleton((sp) => (sp.GetRequiredService<global::Microsoft.Extensions.DependencyInjection.GatewayClientServiceCollectionExtensions.ClientServiceProvider>().GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.RefreshTokenMutation>()));
            // SignInMutation and RefreshTokenMutation are separate forwarded singletons. Nothing
            // in these registrations links them or carries state from one to the other.
            services.AddSingleton((sp) => (sp.GetRequiredService<global::Microsoft.Extensions.DependencyInjection.GatewayClientServiceCollectionExtensions.ClientServiceProvider>().GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.SignInMutation>()));
            services.AddSingleton((sp) => (sp.GetRequiredService<global::Microsoft.Extensions.DependencyInjection.GatewayClientServiceCollectionExtensions.ClientServiceProvider>().GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.GetConnectDownloadQuery>()));
            services.AddSingleton((sp) => (sp.GetRequiredService<global::Microsoft.Extensions.DependencyInjection.GatewayClientServiceCollectionExtensions.ClientServiceProvider>().GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItemDetailsQuery>()));
            services.AddSingleton((sp) => (sp.GetRequiredService<global::Microsoft.Extensions.DependencyInjection.GatewayClientServiceCollectionExtensions.ClientServiceProvider>().GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItemsQuery>()));
            services.AddSingleton((sp) => (sp.GetRequiredService<global::Microsoft.Extensions.DependencyInjection.GatewayClientServiceCollectionExtensions.ClientServiceProvider>().GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignByIdQuery>()));
            services.AddSingleton((sp) => (sp.GetRequiredService<global::Microsoft.Extensions.DependencyInjection.GatewayClientServiceCollectionExtensions.ClientServiceProvider>().GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.GetHomeScreenQuery>()));
            services.AddSingleton((sp) => (sp.GetRequiredService<global::Microsoft.Extensions.DependencyInjection.GatewayClientServiceCollectionExtensions.ClientServiceProvider>().GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.LiveSearchQuery>()));
            // There are 29 forwarding entries, one for each operation block in ConfigureClient and
            // in the same order. If a type is forwarded here but not registered there,
            // GetRequiredService throws InvalidOperationException on the first app-level lookup.
            // So renaming or removing an operation means editing both places.
            services.AddSingleton((sp) => (sp.GetRequiredService<global::Microsoft.Extensions.DependencyInjection.GatewayClientServiceCollectionExtensions.ClientServiceProvider>().GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.SearchQuery>()));
            services.AddSingleton((sp) => (sp.GetRequiredService<global::Microsoft.Extensions.DependencyInjection.GatewayClientServiceCollectionExtensions.ClientServiceProvider>().GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.GetShopQuery>()));
            services.AddSingleton((sp) => (sp.GetRequiredService<global::Microsoft.Extensions.DependencyInjection.GatewayClientServiceCollectionExtensions.ClientServiceProvider>().GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.GetTagsQuery>()));
            services.AddSingleton((sp) => (sp.GetRequiredService<global::Microsoft.Extensions.DependencyInjection.GatewayClientServiceCollectionExtensions.ClientServiceProvider>().GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.GetSuccessorQuery>()));
            services.AddSingleton((sp) => (sp.GetRequiredService<global::Microsoft.Extensions.DependencyInjection.GatewayClientServiceCollectionExtensions.ClientServiceProvider>().GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.AddProductToArchiveMutation>()));
            services.AddSingleton((sp) => (sp.GetRequiredService<global::Microsoft.Extensions.DependencyInjection.GatewayClientServiceCollectionExtensions.ClientServiceProvider>().GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItemEulaQuery>()));
            services.AddSingleton((sp) => (sp.GetRequiredService<global::Microsoft.Extensions.DependencyInjection.GatewayClientServiceCollectionExtensions.ClientServiceProvider>().GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.RemoveProductFromArchiveMutation>()));
            // Only concrete operation classes are forwarded. Interfaces such as IGetShopItemQuery
            // are registered only in the private container, not here, so app code asks for the
            // concrete type or goes through IGatewayClient.
            services.AddSingleton((sp) => (sp.GetRequiredService<global::Microsoft.Extensions.DependencyInjection.GatewayClientServiceCollectionExtensions.ClientServiceProvider>().GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItemQuery>()));
            services.AddSingleton((sp) => (sp.GetRequiredService<global::Microsoft.Extensions.DependencyInjection.GatewayClientServiceCollectionExtensions.ClientServiceProvider>().GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.AddProductToCartMutation>()));
            services.AddSingleton((sp) => (sp.GetRequiredService<global::Microsoft.Extensions.DependencyInjection.GatewayClientServiceCollectionExtensions.ClientServiceProvider>().GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.CheckoutCartMutation>()));
            services.AddSingleton((sp) => (sp.GetRequiredService<global::Microsoft.Extensions.DependencyInjection.GatewayClientServiceCollectionExtensions.ClientServiceProvider>().GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.GetCurrentUserCartQuery>()));
            services.AddSingleton((sp) => (sp.GetRequiredService<global::Microsoft.Extensions.DependencyInjection.GatewayClientServiceCollectionExtensions.ClientServiceProvider>().GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.RemoveProductFromCartMutation>()));
            services.AddSingleton((sp) => (sp.GetRequiredService<global::Microsoft.Extensions.DependencyInjection.GatewayClientServiceCollectionExtensions.ClientServiceProvider>().GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.CheckCodeQuery>()));
            services.AddSingleton((sp) => (sp.GetRequiredService<global::Microsoft.Extensions.DependencyInjection.GatewayClientServiceCollectionExtensions.ClientServiceProvider>().GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.GetProductResourcesForDialogsQuery>()));
            services.AddSingleton((sp) => (sp.GetRequiredService<global::Microsoft.Extensions.DependencyInjection.GatewayClientServiceCollectionExtensions.ClientServiceProvider>().GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.ResetPasswordMutation>()));
            services.AddSingleton((sp) => (sp.GetRequiredService<global::Microsoft.Extensions.DependencyInjection.GatewayClientServiceCollectionExtensions.ClientServiceProvider>().GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.SignUpMutation>()));
            services.AddSingleton((sp) => (sp.GetRequiredService<global::Microsoft.Extensions.DependencyInjection.GatewayClientServiceCollectionExtensions.ClientServiceProvider>().GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.RateProductMutation>()));
            // GatewayClient is forwarded as a concrete type. Inside the private container,
            // IGatewayClient points at the same singleton, so this entry and the next one hand app
            // code a single object.
            services.AddSingleton((sp) => (sp.GetRequiredService<global::Microsoft.Extensions.DependencyInjection.GatewayClientServiceCollectionExtensions.ClientServiceProvider>().GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.GatewayClient>()));
            // Resolving IGatewayClient in app code runs from the wrapper to the private
            // IGatewayClient entry and then to the private GatewayClient singleton. That is the
            // same object the entry above returns.
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.IGatewayClient>((sp) => (sp.GetRequiredService<global::Microsoft.Extensions.DependencyInjection.GatewayClientServiceCollectionExtensions.ClientServiceProvider>().GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.IGatewayClient>()));

            // The name given to the builder and the name passed to CreateClient in ConfigureClient
            // are the same literal, "GatewayClient", so HTTP settings for the transport must be
            // registered under that name. The builder also keeps both collections, so extension
            // methods on it can add services to the app side or to the private side before the
            // private side is built.
            return new global::StrawberryShake.ClientBuilder<global::Pelmerel.Connect.Service.Application.GraphQL.State.GatewayClientStoreAccessor>("GatewayClient", services, clientServices);
        }

        /// <summary>
        /// Fills the private collection and returns it. parentServices is the app container. The
        /// lambdas below capture it and look up IHttpClientFactory and app-level serializers when
        /// they run, not now. Order among the operation blocks does not matter, because every
        /// lambda resolves its dependencies only when first called. In total this adds 264
        /// descriptors: 1 connection, 28 serializers, 1 resolver, 8 for each of the 29 operations
        /// (232), and 2 for the client.
        /// </summary>
        private static global::Microsoft.Extensions.DependencyInjection.IServiceCollection ConfigureClient(global::System.IServiceProvider parentServices, global::Microsoft.Extensions.DependencyInjection.ServiceCollection services, global::StrawberryShake.ExecutionStrategy strategy = global::StrawberryShake.ExecutionStrategy.CacheAndNetwork)
        {
            // One connection is shared by all 29 executors. IHttpClientFactory must be registered
            // in the app container. If it is not, GetRequiredService throws
            // InvalidOperationException the first time this singleton is built, not when the
            // client is registered.
            services.AddSingleton<global::StrawberryShake.Transport.Http.IHttpConnection>(sp =>
            {
                // Resolved once, when the connection is created, and captured for the life of the
                // private container.
                var clientFactory = parentServices.GetRequiredService<global::System.Net.Http.IHttpClientFactory>();

                // The lambda is stored, not run here. HttpConnection calls it whenever it needs a
                // client, and each call returns a new HttpClient from the factory. The factory
                // pools and recycles the underlying handlers, so creating clients this way does
                // not tie the connection to one handler.
                return new StrawberryShake.Transport.Http.HttpConnection(
                    () => clientFactory.CreateClient("GatewayClient"));
            });
            // One serializer for each enum type of the schema; there are 9 of them. The resolver
            // finds each one by its GraphQL type name when a value of that enum is read from a
            // result or written into request variables.
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, global::Pelmerel.Connect.Service.Application.GraphQL.SignInStatusSerializer>();
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, global::Pelmerel.Connect.Service.Application.GraphQL.OperatingSystemEnumSerializer>();
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, global::Pelmerel.Connect.Service.Application.GraphQL.HttpMethodSerializer>();
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, global::Pelmerel.Connect.Service.Application.GraphQL.DurationUnitSerializer>();
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, global::Pelmerel.Connect.Service.Application.GraphQL.ContentItemTypeSerializer>();
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, global::Pelmerel.Connect.Service.Application.GraphQL.ContentItemUriTypeSerializer>();
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, global::Pelmerel.Connect.Service.Application.GraphQL.ProductSortBySerializer>();
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, global::Pelmerel.Connect.Service.Application.GraphQL.ProductSortDirectionSerializer>();
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, global::Pelmerel.Connect.Service.Application.GraphQL.MessageTypeSerializer>();
            // Built-in scalar serializers from the library, 16 in all, each keyed by its standard
            // scalar name such as String, Boolean or Int. A result field whose scalar has no
            // serializer in the resolver cannot be read.
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, StrawberryShake.Serialization.StringSerializer>();
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, StrawberryShake.Serialization.BooleanSerializer>();
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, StrawberryShake.Serialization.ByteSerializer>();
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, StrawberryShake.Serialization.ShortSerializer>();
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, StrawberryShake.Serialization.IntSerializer>();
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, StrawberryShake.Serialization.LongSerializer>();
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, StrawberryShake.Serialization.FloatSerializer>();
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, StrawberryShake.Serialization.DecimalSerializer>();
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, StrawberryShake.Serialization.UrlSerializer>();
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, StrawberryShake.Serialization.UUIDSerializer>();
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, StrawberryShake.Serialization.IdSerializer>();
            // Temporal scalars use these library serializers. They convert between the wire text
            // and the .NET date and time types that the result builders expose.
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, StrawberryShake.Serialization.DateTimeSerializer>();
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, StrawberryShake.Serialization.DateSerializer>();
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, StrawberryShake.Serialization.ByteArraySerializer>();
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, StrawberryShake.Serialization.TimeSpanSerializer>();
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, StrawberryShake.Serialization.JsonSerializer>();
            // Registered as ready-made instances with a custom type name. The schema's URL scalar
            // reuses UrlSerializer, and EmailAddress is handled as a plain string, so neither
            // needs its own serializer type. With the 9 enum serializers, the 16 built-ins and the
            // formatter below, this collection holds 28 ISerializer entries.
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer>(new StrawberryShake.Serialization.UrlSerializer("URL"));
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer>(new StrawberryShake.Serialization.StringSerializer("EmailAddress"));
            // Value formatter for the OperatingSystemFilterInput input type. It is registered as
            // an ISerializer so that the resolver can find it by the input type's name when
            // request variables are written.
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, global::Pelmerel.Connect.Service.Application.GraphQL.OperatingSystemFilterInputInputValueFormatter>();
            // The resolver gets one sequence: first every ISerializer from the app container, then
            // the 28 from this collection. If the app registers none, GetRequiredService of an
            // IEnumerable returns an empty sequence instead of throwing, so only the private
            // serializers take part. Example: with 2 app-level serializers, the resolver receives
            // 30 entries, and the 2 app ones come first.
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializerResolver>(sp =>
            {
                return new StrawberryShake.Serialization.SerializerResolver(
                    parentServices.GetRequiredService<global::System.Collections.Generic.IEnumerable<StrawberryShake.Serialization.ISerializer>>().Concat(
                        sp.GetRequiredService<global::System.Collections.Generic.IEnumerable<StrawberryShake.Serialization.ISerializer>>()));
            });
            // Each operation gets the same eight entries, shown here for GetProductPosterById.
            // They are: a typed result data factory, a non-generic alias of it, the operation as a
            // request factory, a JSON result builder, a storeless executor, the patcher, the
            // operation class and its interface. Together the alias entries make
            // IEnumerable<IOperationResultDataFactory> return all 29 factories, in registration
            // order.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductPosterByIdResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.GetProductPosterByIdResultFactory>();
            // A forwarding lambda rather than a second type registration. The non-generic entry
            // therefore returns the same singleton as the typed one, instead of creating a second
            // GetProductPosterByIdResultFactory.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductPosterByIdResult>>());
            // Points at IGetProductPosterByIdQuery, which is registered further down. This works
            // because the lambda only resolves it when called. The chain from
            // IOperationRequestFactory to IGetProductPosterByIdQuery to GetProductPosterByIdQuery
            // ends at one instance. Example: enumerating IOperationRequestFactory yields 29
            // objects, and the first is this operation's singleton.
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductPosterByIdQuery>());

            // Builds IGetProductPosterByIdResult from the response JsonDocument. It is registered
            // by type, so the container creates GetProductPosterByIdBuilder with constructor
            // dependencies taken from this private container. A dependency that exists only in the
            // app container would not be found.
            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductPosterByIdResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.GetProductPosterByIdBuilder>();
            // StorelessOperationExecutor sends the request over the shared connection and builds
            // each result straight from the JSON, with no entity store in between. The builder and
            // the patcher are passed as functions, so they are looked up when a request runs, not
            // when the executor is built. Both are singletons, so every call returns the same
            // objects.
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductPosterByIdResult>>(sp =>
            {
                return new StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductPosterByIdResult>(
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductPosterByIdResult>>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>());
            });
            // The patcher is registered again in every block. A single-service lookup takes the
            // last of these 29 descriptors, so every executor's function returns one
            // JsonResultPatcher. IEnumerable<IResultPatcher<JsonDocument>>, by contrast, would
            // list 29 entries.
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            // Registered by type, so whatever the operation's constructor needs must be resolvable
            // in this private container.
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.GetProductPosterByIdQuery>();
            // The interface entry forwards to the concrete singleton, so the interface, the
            // concrete type and the request-factory alias all reach one object.
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductPosterByIdQuery>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.GetProductPosterByIdQuery>());
            // Same eight-entry pattern for CheckSignInStatus. The typed factory, alias, builder
            // and executor are all keyed on ICheckSignInStatusResult, so if that result interface
            // is renamed, all of them must change together. A mismatched builder key is only hit
            // on the first execution, because the executor resolves its builder through a
            // function.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.ICheckSignInStatusResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.CheckSignInStatusResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.ICheckSignInStatusResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.ICheckSignInStatusQuery>());

            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.ICheckSignInStatusResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.CheckSignInStatusBuilder>();
            // The connection is the only dependency resolved when this executor is built. The
            // builder and the patcher are resolved when a request actually runs.
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Pelmerel.Connect.Service.Application.GraphQL.ICheckSignInStatusResult>>(sp =>
            {
                return new StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.ICheckSignInStatusResult>(
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.ICheckSignInStatusResult>>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>());
            });
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.CheckSignInStatusQuery>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.ICheckSignInStatusQuery>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.CheckSignInStatusQuery>());
            // ActivateAccount is a mutation, but it gets the same data factory, request factory,
            // builder and storeless executor as the queries. Nothing here registers mutations
            // differently.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IActivateAccountResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.ActivateAccountResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IActivateAccountResult>>());
            // The request-factory alias resolves to the ActivateAccountMutation singleton, so
            // mutations appear among the IOperationRequestFactory entries too. Enumeration follows
            // registration order, so this one comes third, after GetProductPosterById and
            // CheckSignInStatus.
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.IActivateAccountMutation>());

            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IActivateAccountResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.ActivateAccountBuilder>();
            // Like every other executor here, it receives the single IHttpConnection, so all
            // operations send through the same HttpClient callback and the same client name.
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Pelmerel.Connect.Service.Application.GraphQL.IActivateAccountResult>>(sp =>
            {
                return new StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IActivateAccountResult>(
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IActivateAccountResult>>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>());
            });
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.ActivateAccountMutation>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.IActivateAccountMutation>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.ActivateAccountMutation>());
            // GetUser block. Every entry is a singleton, so one factory, one builder and one
            // executor serve all GetUser calls for the life of the private container. Any state
            // they hold is shared by concurrent callers.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetUserResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.GetUserResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetUserResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.IGetUserQuery>());

            // GetUserBuilder is registered by type, so the container creates it with its
            // constructor dependencies, such as the serializer resolver, taken from this
            // collection.
            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetUserResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.GetUserBuilder>();
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Pelmerel.Connect.Service.Application.GraphQL.IGetUserResult>>(sp =>
            {
                return new StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetUserResult>(
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetUserResult>>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>());
            });
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.GetUserQuery>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.IGetUserQuery>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.GetUserQuery>());
            // RefreshToken block. Its executor is storeless like the others, so the result of a
            // call is not written to an entity store that other operations could read. Each call
            // returns only what its own response contains.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IRefreshTokenResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.RefreshTokenResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IRefreshTokenResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.IRefreshTokenMutation>());

            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IRefreshTokenResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.RefreshTokenBuilder>();
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Pelmerel.Connect.Service.Application.GraphQL.IRefreshTokenResult>>(sp =>
            {
                return new StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IRefreshTokenResult>(
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IRefreshTokenResult>>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>());
            });
            // Another patcher descriptor. The RefreshToken executor still receives the one
            // resolved from the last descriptor, not this one.
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.RefreshTokenMutation>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.IRefreshTokenMutation>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.RefreshTokenMutation>());
            // SignIn block. In the app container only the concrete SignInMutation is forwarded.
            // ISignInMutation is registered only here, alongside the request-factory alias.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.ISignInResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.SignInResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.ISignInResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.ISignInMutation>());

            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.ISignInResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.SignInBuilder>();
            // The executor's type arguments fix both the raw payload type, JsonDocument, and the
            // result type ISignInResult. The builder lookup inside uses the same pair, so the
            // builder registered above must carry exactly these arguments or the lookup throws.
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Pelmerel.Connect.Service.Application.GraphQL.ISignInResult>>(sp =>
            {
                return new StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.ISignInResult>(
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.ISignInResult>>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>());
            });
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.SignInMutation>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.ISignInMutation>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.SignInMutation>());
            // GetConnectDownload block. Removing an operation means deleting all eight entries
            // here and its forwarding entry in AddGatewayClient. If the forwarding entry stays
            // behind, it throws InvalidOperationException on resolve.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetConnectDownloadResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.GetConnectDownloadResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetConnectDownloadResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.IGetConnectDownloadQuery>());

            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetConnectDownloadResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.GetConnectDownloadBuilder>();
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Pelmerel.Connect.Service.Application.GraphQL.IGetConnectDownloadResult>>(sp =>
            {
                return new StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetConnectDownloadResult>(
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetConnectDownloadResult>>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>());
            });
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.GetConnectDownloadQuery>();
            // Interface forwarding for GetConnectDownloadQuery, resolved only when first
            // requested, so its position after the request-factory alias causes no problem.
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.IGetConnectDownloadQuery>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.GetConnectDownloadQuery>());
            // GetLibraryItemDetails block. The typed factory and its non-generic alias return the
            // same GetLibraryItemDetailsResultFactory instance, so code that reaches it either way
            // sees one object.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemDetailsResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.GetLibraryItemDetailsResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemDetailsResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemDetailsQuery>());

            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemDetailsResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.GetLibraryItemDetailsBuilder>();
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemDetailsResult>>(sp =>
            {
                return new StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemDetailsResult>(
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemDetailsResult>>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>());
            });
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItemDetailsQuery>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemDetailsQuery>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItemDetailsQuery>());
            // GetLibraryItems block, the ninth operation. Its data factory is therefore the ninth
            // entry when IEnumerable<IOperationResultDataFactory> is enumerated, and its query is
            // the ninth IOperationRequestFactory.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemsResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.GetLibraryItemsResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemsResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemsQuery>());

            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemsResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.GetLibraryItemsBuilder>();
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemsResult>>(sp =>
            {
                return new StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemsResult>(
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemsResult>>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>());
            });
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItemsQuery>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemsQuery>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItemsQuery>());
            // GetCampaignById block. Its executor is built with the same IHttpConnection singleton
            // as all the others, so a request from any operation goes through the same
            // CreateClient("GatewayClient") callback.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignByIdResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.GetCampaignByIdResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignByIdResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignByIdQuery>());

            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignByIdResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.GetCampaignByIdBuilder>();
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignByIdResult>>(sp =>
            {
                return new StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignByIdResult>(
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignByIdResult>>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>());
            });
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignByIdQuery>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignByIdQuery>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignByIdQuery>());
            // GetHomeScreen block. Its executor looks up GetHomeScreenBuilder through a function
            // on each request. Because that builder is a singleton, every response is built by one
            // shared builder instance.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreenResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.GetHomeScreenResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreenResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreenQuery>());

            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreenResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.GetHomeScreenBuilder>();
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreenResult>>(sp =>
            {
                return new StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreenResult>(
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreenResult>>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>());
            });
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.GetHomeScreenQuery>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreenQuery>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.GetHomeScreenQuery>());
            // LiveSearch block. It is a separate operation from Search, with its own factory,
            // builder and executor. Each request it sends takes a fresh HttpClient from the
            // factory through the shared connection.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.ILiveSearchResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.LiveSearchResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.ILiveSearchResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.ILiveSearchQuery>());

            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.ILiveSearchResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.LiveSearchBuilder>();
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Pelmerel.Connect.Service.Application.GraphQL.ILiveSearchResult>>(sp =>
            {
                return new StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.ILiveSearchResult>(
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.ILiveSearchResult>>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>());
            });
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.LiveSearchQuery>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.ILiveSearchQuery>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.LiveSearchQuery>());
            // Search block. Its builder and executor are keyed on ISearchResult, so they are
            // distinct singletons from LiveSearch's even though both run over the same connection.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.ISearchResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.SearchResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.ISearchResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.ISearchQuery>());

            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.ISearchResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.SearchBuilder>();
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Pelmerel.Connect.Service.Application.GraphQL.ISearchResult>>(sp =>
            {
                return new StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.ISearchResult>(
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.ISearchResult>>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>());
            });
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.SearchQuery>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.ISearchQuery>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.SearchQuery>());
            // GetShop block. Although a patcher is registered in this block, GetShop's executor
            // resolves the one from the last descriptor, added in the RateProduct block, because
            // single-service lookups take the latest registration.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.GetShopResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopQuery>());

            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.GetShopBuilder>();
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopResult>>(sp =>
            {
                return new StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopResult>(
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopResult>>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>());
            });
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.GetShopQuery>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopQuery>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.GetShopQuery>());
            // GetTags block. The concrete query class and the IGetTagsQuery interface resolve to
            // one singleton. Only the concrete class is forwarded to the app container.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetTagsResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.GetTagsResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetTagsResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.IGetTagsQuery>());

            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetTagsResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.GetTagsBuilder>();
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Pelmerel.Connect.Service.Application.GraphQL.IGetTagsResult>>(sp =>
            {
                return new StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetTagsResult>(
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetTagsResult>>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>());
            });
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.GetTagsQuery>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.IGetTagsQuery>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.GetTagsQuery>());
            // GetSuccessor block. The request-factory alias points at IGetSuccessorQuery before
            // that interface is registered; this is fine, because the lambda runs only when the
            // alias is first resolved.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetSuccessorResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.GetSuccessorResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetSuccessorResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.IGetSuccessorQuery>());

            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetSuccessorResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.GetSuccessorBuilder>();
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Pelmerel.Connect.Service.Application.GraphQL.IGetSuccessorResult>>(sp =>
            {
                return new StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetSuccessorResult>(
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetSuccessorResult>>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>());
            });
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.GetSuccessorQuery>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.IGetSuccessorQuery>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.GetSuccessorQuery>());
            // AddProductToArchive block, a mutation. It is registered independently of
            // RemoveProductFromArchive further down; these registrations enforce no ordering or
            // pairing between the two.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IAddProductToArchiveResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.AddProductToArchiveResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IAddProductToArchiveResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.IAddProductToArchiveMutation>());

            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IAddProductToArchiveResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.AddProductToArchiveBuilder>();
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Pelmerel.Connect.Service.Application.GraphQL.IAddProductToArchiveResult>>(sp =>
            {
                return new StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IAddProductToArchiveResult>(
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IAddProductToArchiveResult>>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>());
            });
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.AddProductToArchiveMutation>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.IAddProductToArchiveMutation>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.AddProductToArchiveMutation>());
            // GetLibraryItemEula block. Its result data factory, builder and executor are all
            // typed on IGetLibraryItemEulaResult. The non-generic alias is what makes it visible
            // among all data factories.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemEulaResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.GetLibraryItemEulaResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemEulaResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemEulaQuery>());

            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemEulaResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.GetLibraryItemEulaBuilder>();
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemEulaResult>>(sp =>
            {
                return new StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemEulaResult>(
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemEulaResult>>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>());
            });
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItemEulaQuery>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemEulaQuery>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItemEulaQuery>());
            // RemoveProductFromArchive block. It has the same eight entries as
            // AddProductToArchive, with its own result type and its own executor over the shared
            // connection.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IRemoveProductFromArchiveResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.RemoveProductFromArchiveResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IRemoveProductFromArchiveResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.IRemoveProductFromArchiveMutation>());

            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IRemoveProductFromArchiveResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.RemoveProductFromArchiveBuilder>();
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Pelmerel.Connect.Service.Application.GraphQL.IRemoveProductFromArchiveResult>>(sp =>
            {
                return new StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IRemoveProductFromArchiveResult>(
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IRemoveProductFromArchiveResult>>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>());
            });
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.RemoveProductFromArchiveMutation>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.IRemoveProductFromArchiveMutation>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.RemoveProductFromArchiveMutation>());
            // GetShopItem block. Its executor is a separate singleton from GetShop's. Both send
            // through the one connection but build results with their own builders.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItemResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.GetShopItemResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItemResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItemQuery>());

            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItemResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.GetShopItemBuilder>();
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItemResult>>(sp =>
            {
                return new StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItemResult>(
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItemResult>>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>());
            });
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItemQuery>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItemQuery>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.GetShopItemQuery>());
            // AddProductToCart block. The cart operations share no state in these registrations.
            // With storeless executors, a cart read after a cart mutation reflects a new network
            // response, not a locally updated cache.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IAddProductToCartResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.AddProductToCartResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IAddProductToCartResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.IAddProductToCartMutation>());

            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IAddProductToCartResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.AddProductToCartBuilder>();
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Pelmerel.Connect.Service.Application.GraphQL.IAddProductToCartResult>>(sp =>
            {
                return new StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IAddProductToCartResult>(
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IAddProductToCartResult>>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>());
            });
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.AddProductToCartMutation>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.IAddProductToCartMutation>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.AddProductToCartMutation>());
            // CheckoutCart block, a mutation registered with the same storeless executor pattern.
            // Its result comes only from the checkout response.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.ICheckoutCartResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.CheckoutCartResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.ICheckoutCartResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.ICheckoutCartMutation>());

            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.ICheckoutCartResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.CheckoutCartBuilder>();
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Pelmerel.Connect.Service.Application.GraphQL.ICheckoutCartResult>>(sp =>
            {
                return new StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.ICheckoutCartResult>(
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.ICheckoutCartResult>>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>());
            });
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.CheckoutCartMutation>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.ICheckoutCartMutation>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.CheckoutCartMutation>());
            // GetCurrentUserCart block. Each execution builds a fresh IGetCurrentUserCartResult
            // from its own JSON response; no earlier mutation result is merged into it by these
            // registrations.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCurrentUserCartResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.GetCurrentUserCartResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCurrentUserCartResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCurrentUserCartQuery>());

            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetCurrentUserCartResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.GetCurrentUserCartBuilder>();
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCurrentUserCartResult>>(sp =>
            {
                return new StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetCurrentUserCartResult>(
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetCurrentUserCartResult>>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>());
            });
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.GetCurrentUserCartQuery>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCurrentUserCartQuery>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.GetCurrentUserCartQuery>());
            // RemoveProductFromCart block, the fourth cart-related operation. Like the others, its
            // interface and concrete class share one singleton.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IRemoveProductFromCartResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.RemoveProductFromCartResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IRemoveProductFromCartResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.IRemoveProductFromCartMutation>());

            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IRemoveProductFromCartResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.RemoveProductFromCartBuilder>();
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Pelmerel.Connect.Service.Application.GraphQL.IRemoveProductFromCartResult>>(sp =>
            {
                return new StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IRemoveProductFromCartResult>(
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IRemoveProductFromCartResult>>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>());
            });
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.RemoveProductFromCartMutation>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.IRemoveProductFromCartMutation>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.RemoveProductFromCartMutation>());
            // CheckCode block. It is a query, so a code check is sent as an ordinary request
            // through the shared executor pattern. Its result builder reads ICheckCodeResult from
            // the response.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.ICheckCodeResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.CheckCodeResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.ICheckCodeResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.ICheckCodeQuery>());

            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.ICheckCodeResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.CheckCodeBuilder>();
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Pelmerel.Connect.Service.Application.GraphQL.ICheckCodeResult>>(sp =>
            {
                return new StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.ICheckCodeResult>(
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.ICheckCodeResult>>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>());
            });
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.CheckCodeQuery>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.ICheckCodeQuery>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.CheckCodeQuery>());
            // GetProductResourcesForDialogs block. The builder is registered by type, so its
            // constructor dependencies must live in this private collection.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductResourcesForDialogsResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.GetProductResourcesForDialogsResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductResourcesForDialogsResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductResourcesForDialogsQuery>());

            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductResourcesForDialogsResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.GetProductResourcesForDialogsBuilder>();
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductResourcesForDialogsResult>>(sp =>
            {
                return new StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductResourcesForDialogsResult>(
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductResourcesForDialogsResult>>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>());
            });
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.GetProductResourcesForDialogsQuery>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductResourcesForDialogsQuery>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.GetProductResourcesForDialogsQuery>());
            // ResetPassword block, a mutation. Its request-factory alias and interface both end at
            // the single ResetPasswordMutation instance.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IResetPasswordResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.ResetPasswordResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IResetPasswordResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.IResetPasswordMutation>());

            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IResetPasswordResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.ResetPasswordBuilder>();
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Pelmerel.Connect.Service.Application.GraphQL.IResetPasswordResult>>(sp =>
            {
                return new StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IResetPasswordResult>(
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IResetPasswordResult>>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>());
            });
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.ResetPasswordMutation>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.IResetPasswordMutation>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.ResetPasswordMutation>());
            // SignUp block. It is registered the same way as SignIn but with its own result type,
            // ISignUpResult, and its own builder and executor.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.ISignUpResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.SignUpResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.ISignUpResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.ISignUpMutation>());

            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.ISignUpResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.SignUpBuilder>();
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Pelmerel.Connect.Service.Application.GraphQL.ISignUpResult>>(sp =>
            {
                return new StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.ISignUpResult>(
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.ISignUpResult>>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>());
            });
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.SignUpMutation>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.ISignUpMutation>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.SignUpMutation>());
            // RateProduct block, the 29th and last operation. Its patcher descriptor is the final
            // one added, so every executor's patcher lookup resolves to it.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IRateProductResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.RateProductResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IRateProductResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.IRateProductMutation>());

            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IRateProductResult>, global::Pelmerel.Connect.Service.Application.GraphQL.State.RateProductBuilder>();
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Pelmerel.Connect.Service.Application.GraphQL.IRateProductResult>>(sp =>
            {
                return new StrawberryShake.StorelessOperationExecutor<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IRateProductResult>(
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Pelmerel.Connect.Service.Application.GraphQL.IRateProductResult>>(),
                    () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>());
            });
            // Because this descriptor comes last, its JsonResultPatcher is the instance that all
            // 29 executors share.
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.RateProductMutation>();
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.IRateProductMutation>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.RateProductMutation>());
            // GatewayClient is registered after all operations, but order does not matter, because
            // it is built by type on first resolve. Its constructor dependencies come from this
            // private container, and the forwarding entry in AddGatewayClient exposes it to the
            // app.
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.GatewayClient>();
            // The interface entry forwards to the concrete singleton, so IGatewayClient and
            // GatewayClient are one object inside this container, and therefore also in the app
            // container.
            services.AddSingleton<global::Pelmerel.Connect.Service.Application.GraphQL.IGatewayClient>(sp => sp.GetRequiredService<global::Pelmerel.Connect.Service.Application.GraphQL.GatewayClient>());
            // Returns the same collection it was given, already filled. The caller builds it right
            // after this returns.
            return services;
        }

        /// <summary>
        /// Wrapper that lets the app container hold the private container under a type no other
        /// code registers. It owns the wrapped provider and disposes it when it is itself disposed.
        /// </summary>
        private sealed class ClientServiceProvider : global::System.IServiceProvider, global::System.IDisposable
        {
            /// <summary>
            /// The built private container. It is set once in the constructor and never replaced.
            /// </summary>
            private readonly global::System.IServiceProvider _provider;

            /// <summary>
            /// Takes ownership of the given provider without a null check. The only caller passes a
            /// freshly built provider.
            /// </summary>
            public ClientServiceProvider(global::System.IServiceProvider provider)
            {
                _provider = provider;
            }

            /// <summary>
            /// Passes the lookup straight through, so it returns null for types the private
            /// container lacks. The callers above use GetRequiredService, which turns that null
            /// into an InvalidOperationException naming the missing type.
            /// </summary>
            public object? GetService(global::System.Type serviceType)
            {
                return _provider.GetService(serviceType);
            }

            /// <summary>
            /// The cast skips disposal when the wrapped provider is not disposable. The one from
            /// BuildServiceProvider is disposable, and disposing it disposes the disposable
            /// singletons the private container created.
            /// </summary>
            public void Dispose()
            {
                (_provider as global::System.IDisposable)?.Dispose();
            }
        }
    }
}
