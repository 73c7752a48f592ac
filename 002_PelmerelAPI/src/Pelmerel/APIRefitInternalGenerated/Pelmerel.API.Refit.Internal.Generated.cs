/*
 * Implements each customer-service client interface (recommendations, account, licence keys,
 * products, product ratings, sales campaigns, user profile, similar products) as a class holding
 * an HttpClient and a Refit IRequestBuilder. Every method packs its arguments into an object array
 * in parameter order. It asks the builder for the request delegate that matches the interface
 * method by name and parameter types, runs it with the client and arguments, casts the returned
 * object to the declared Task type and awaits it without resuming on the captured context. The
 * only state is the two references set in each constructor, plus static type arrays shared by all
 * instances of a class. Each interface method has a public method and an explicit implementation
 * with identical bodies, so calls through the class and through the interface take the same path.
 */
#nullable enable
#pragma warning disable
namespace Pelmerel.APIRefitInternalGenerated
{
    [Pelmerel.APIRefitInternalGenerated.Preserve]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [System.Diagnostics.DebuggerNonUserCode]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Reflection.Obfuscation(Exclude = true)]
    [System.AttributeUsage(System.AttributeTargets.All)]
    internal sealed partial class PreserveAttribute : System.Attribute
    {
        /// <summary>
        /// Public field so it can be set as a named argument where the attribute is applied; no
        /// usage in this document sets it, so it stays false.
        /// </summary>
        public bool AllMembers;

        /// <summary>
        /// Also settable only as a named argument; left at false by every usage shown here.
        /// </summary>
        public bool Conditional;
    }
}

namespace Refit.Implementation
{
    /// <summary>
    /// Static container for the client implementations; the nested classes carry no access
    /// modifier, so they are private to this class and reachable by other code only through their
    /// interfaces.
    /// </summary>
    [Pelmerel.APIRefitInternalGenerated.Preserve]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [System.Diagnostics.DebuggerNonUserCode]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Reflection.Obfuscation(Exclude = true)]
    internal static class Generated
    {
        /// <summary>
        /// The runtime calls this module initializer once, when the module loads and before any
        /// other code in it runs. Its body is empty because only its attributes matter:
        /// DynamicDependency with All on Generated tells the trimmer to keep every member of
        /// Generated, including the nested client classes and their constructors, whenever this
        /// method is kept.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.All, typeof(Generated))]
        [System.Runtime.CompilerServices.ModuleInitializer]
        public static void Initialize()
        {
        }

        /// <summary>
        /// Recommendation client with one operation, which takes a user id object and a
        /// cancellation token and returns the deserialized response directly.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Reflection.Obfuscation(Exclude = true)]
        [Pelmerel.APIRefitInternalGenerated.Preserve]
        class PelmerelAPIRecommendationIRecommendationClient : global::Pelmerel.API.Recommendation.IRecommendationClient
        {
            /// <summary>
            /// Parameter types of GetRecommendedProducts in declaration order; the builder looks up
            /// the interface method from the name plus this exact sequence, so adding, removing or
            /// reordering a parameter in the interface requires the same change here and in the
            /// arguments array. Being static readonly, the array is built once per type and reused
            /// on every call.
            /// </summary>
            static readonly System.Type[] ______typeParameters = new[] { typeof(global::Pelmerel.API.Recommendation.RecommendationRequestUserId), typeof(global::System.Threading.CancellationToken) };

            /// <summary>
            /// Same contents as the previous array but a separate instance, used only by the
            /// explicit interface implementation below.
            /// </summary>
            static readonly System.Type[] ______typeParameters0 = new[] { typeof(global::Pelmerel.API.Recommendation.RecommendationRequestUserId), typeof(global::System.Threading.CancellationToken) };

            /// <summary>
            /// Set once in the constructor and never reassigned; it turns a method name and
            /// parameter types into the delegate that builds and sends the HTTP request.
            /// </summary>
            readonly global::Refit.IRequestBuilder requestBuilder;

            /// <summary>
            /// Every request from this instance goes through this HttpClient; it is passed in and
            /// this class never disposes it, so its lifetime belongs to whoever created it.
            /// </summary>
            public System.Net.Http.HttpClient Client { get; }

            /// <summary>
            /// Stores both references without null checks; a null client or builder is not noticed
            /// here and fails only when the first method is called.
            /// </summary>
            public PelmerelAPIRecommendationIRecommendationClient(System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            public async global::System.Threading.Tasks.Task<global::Pelmerel.API.Recommendation.RecommendationResponse> GetRecommendedProducts(global::Pelmerel.API.Recommendation.RecommendationRequestUserId userId, global::System.Threading.CancellationToken cancellationToken)
            {
                // Values go in the same order as the parameter types; the CancellationToken is
                // boxed as the last element, and Refit treats a CancellationToken argument as the
                // token for sending the request, not as request data.
                var arguments = new object[] { userId, cancellationToken };
                // The builder returns a delegate taking the HttpClient and the arguments and
                // returning an object, which is invoked at once and cast to Task of
                // RecommendationResponse. With a bare result type like this, Refit deserializes
                // the body on success and throws ApiException on a non-success status, so callers
                // see failures as exceptions.
                return await ((global::System.Threading.Tasks.Task<global::Pelmerel.API.Recommendation.RecommendationResponse>)requestBuilder.BuildRestResultFuncForMethod("GetRecommendedProducts", ______typeParameters)(Client, arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Calls made through IRecommendationClient land here rather than on the public method;
            /// the body is the same apart from using its own type array.
            /// </summary>
            async global::System.Threading.Tasks.Task<global::Pelmerel.API.Recommendation.RecommendationResponse> global::Pelmerel.API.Recommendation.IRecommendationClient.GetRecommendedProducts(global::Pelmerel.API.Recommendation.RecommendationRequestUserId userId, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { userId, cancellationToken };
                return await ((global::System.Threading.Tasks.Task<global::Pelmerel.API.Recommendation.RecommendationResponse>)requestBuilder.BuildRestResultFuncForMethod("GetRecommendedProducts", ______typeParameters0)(Client, arguments)).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Account client for activation, sign-up, token refresh and sign-in. All four return
        /// IApiResponse of the response type, so a non-success status comes back as a response
        /// object carrying the status and error instead of an exception, and callers must check it
        /// before reading the content.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Reflection.Obfuscation(Exclude = true)]
        [Pelmerel.APIRefitInternalGenerated.Preserve]
        class PelmerelAPIRESTAccountClientIAccountClient : global::Pelmerel.API.REST.AccountClient.IAccountClient
        {
            /// <summary>
            /// Arrays without suffix through 2 serve the public methods in declaration order
            /// (Activate, SignUp, RefreshToken, SignIn); suffixes 3 to 6 repeat the same four
            /// signatures for the explicit implementations. A suffix is only a position, so each
            /// method must keep using the array that matches its own signature.
            /// </summary>
            static readonly System.Type[] ______typeParameters = new[] { typeof(global::Pelmerel.API.REST.AccountClient.ActivateRequest), typeof(global::System.Threading.CancellationToken) };

            static readonly System.Type[] ______typeParameters0 = new[] { typeof(global::Pelmerel.API.REST.AccountClient.SignUpRequest), typeof(global::System.Threading.CancellationToken) };

            static readonly System.Type[] ______typeParameters1 = new[] { typeof(global::Pelmerel.API.REST.AccountClient.RefreshTokenRequest), typeof(global::System.Threading.CancellationToken) };

            static readonly System.Type[] ______typeParameters2 = new[] { typeof(global::Pelmerel.API.REST.AccountClient.SignInRequest), typeof(global::System.Threading.CancellationToken) };

            /// <summary>
            /// Explicit-implementation copy of the Activate signature.
            /// </summary>
            static readonly System.Type[] ______typeParameters3 = new[] { typeof(global::Pelmerel.API.REST.AccountClient.ActivateRequest), typeof(global::System.Threading.CancellationToken) };

            static readonly System.Type[] ______typeParameters4 = new[] { typeof(global::Pelmerel.API.REST.AccountClient.SignUpRequest), typeof(global::System.Threading.CancellationToken) };

            static readonly System.Type[] ______typeParameters5 = new[] { typeof(global::Pelmerel.API.REST.AccountClient.RefreshTokenRequest), typeof(global::System.Threading.CancellationToken) };

            static readonly System.Type[] ______typeParameters6 = new[] { typeof(global::Pelmerel.API.REST.AccountClient.SignInRequest), typeof(global::System.Threading.CancellationToken) };

            /// <summary>
            /// Shared by all four operations; nothing else in this class changes between calls.
            /// </summary>
            readonly global::Refit.IRequestBuilder requestBuilder;

            public System.Net.Http.HttpClient Client { get; }

            /// <summary>
            /// No token or session state is stored here; anything a request needs beyond its
            /// request object has to come from the HttpClient passed in.
            /// </summary>
            public PelmerelAPIRESTAccountClientIAccountClient(System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// The parameter names request and input do not take part in the lookup, which only
            /// passes the method name and the type array; renaming a parameter here has no effect
            /// on which interface method is resolved.
            /// </summary>
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Pelmerel.API.REST.AccountClient.ActivateResponse>> Activate(global::Pelmerel.API.REST.AccountClient.ActivateRequest request, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { request, cancellationToken };
                // The cast target must match the interface's return type exactly; if the builder
                // produced a task of another type, the cast would throw InvalidCastException
                // before any awaiting.
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Pelmerel.API.REST.AccountClient.ActivateResponse>>)requestBuilder.BuildRestResultFuncForMethod("Activate", ______typeParameters)(Client, arguments)).ConfigureAwait(false);
            }
            /// <summary>
            /// Sign-up; like the other account calls, an error status is reported inside the
            /// returned IApiResponse instead of being thrown.
            /// </summary>
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Pelmerel.API.REST.AccountClient.SignUpResponse>> SignUp(global::Pelmerel.API.REST.AccountClient.SignUpRequest input, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { input, cancellationToken };
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Pelmerel.API.REST.AccountClient.SignUpResponse>>)requestBuilder.BuildRestResultFuncForMethod("SignUp", ______typeParameters0)(Client, arguments)).ConfigureAwait(false);
            }
            /// <summary>
            /// Token refresh takes its own request object; this class keeps no refresh token, so
            /// the caller supplies it in the RefreshTokenRequest on each call.
            /// </summary>
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Pelmerel.API.REST.AccountClient.RefreshTokenResponse>> RefreshToken(global::Pelmerel.API.REST.AccountClient.RefreshTokenRequest input, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { input, cancellationToken };
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Pelmerel.API.REST.AccountClient.RefreshTokenResponse>>)requestBuilder.BuildRestResultFuncForMethod("RefreshToken", ______typeParameters1)(Client, arguments)).ConfigureAwait(false);
            }
            /// <summary>
            /// Sign-in returns the response wrapper even on failure, so a rejected sign-in shows up
            /// as a non-success status that the caller must inspect.
            /// </summary>
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Pelmerel.API.REST.AccountClient.SignInResponse>> SignIn(global::Pelmerel.API.REST.AccountClient.SignInRequest input, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { input, cancellationToken };
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Pelmerel.API.REST.AccountClient.SignInResponse>>)requestBuilder.BuildRestResultFuncForMethod("SignIn", ______typeParameters2)(Client, arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Explicit implementation used when the client is held as IAccountClient; same body as
            /// the public Activate but paired with the suffix 3 array.
            /// </summary>
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Pelmerel.API.REST.AccountClient.ActivateResponse>> global::Pelmerel.API.REST.AccountClient.IAccountClient.Activate(global::Pelmerel.API.REST.AccountClient.ActivateRequest request, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { request, cancellationToken };
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Pelmerel.API.REST.AccountClient.ActivateResponse>>)requestBuilder.BuildRestResultFuncForMethod("Activate", ______typeParameters3)(Client, arguments)).ConfigureAwait(false);
            }

            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Pelmerel.API.REST.AccountClient.SignUpResponse>> global::Pelmerel.API.REST.AccountClient.IAccountClient.SignUp(global::Pelmerel.API.REST.AccountClient.SignUpRequest input, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { input, cancellationToken };
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Pelmerel.API.REST.AccountClient.SignUpResponse>>)requestBuilder.BuildRestResultFuncForMethod("SignUp", ______typeParameters4)(Client, arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Explicit RefreshToken paired with the suffix 5 array, whose contents match the
            /// public method's array.
            /// </summary>
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Pelmerel.API.REST.AccountClient.RefreshTokenResponse>> global::Pelmerel.API.REST.AccountClient.IAccountClient.RefreshToken(global::Pelmerel.API.REST.AccountClient.RefreshTokenRequest input, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { input, cancellationToken };
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Pelmerel.API.REST.AccountClient.RefreshTokenResponse>>)requestBuilder.BuildRestResultFuncForMethod("RefreshToken", ______typeParameters5)(Client, arguments)).ConfigureAwait(false);
            }

            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Pelmerel.API.REST.AccountClient.SignInResponse>> global::Pelmerel.API.REST.AccountClient.IAccountClient.SignIn(global::Pelmerel.API.REST.AccountClient.SignInRequest input, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { input, cancellationToken };
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Pelmerel.API.REST.AccountClient.SignInResponse>>)requestBuilder.BuildRestResultFuncForMethod("SignIn", ______typeParameters6)(Client, arguments)).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Licence-key client with a check call and an add call. Both return the concrete Refit
        /// ApiResponse class instead of the interface; it carries the status and error without
        /// throwing on a non-success status and is disposable, which releases the underlying HTTP
        /// response.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Reflection.Obfuscation(Exclude = true)]
        [Pelmerel.APIRefitInternalGenerated.Preserve]
        class PelmerelAPIRESTLicenseClientILicenseClient : global::Pelmerel.API.REST.LicenseClient.ILicenseClient
        {
            /// <summary>
            /// All four arrays hold the same two types (string, CancellationToken). Both operations
            /// share that signature, so only the method name string tells them apart, and it must
            /// match the interface member name exactly.
            /// </summary>
            static readonly System.Type[] ______typeParameters = new[] { typeof(string), typeof(global::System.Threading.CancellationToken) };

            static readonly System.Type[] ______typeParameters0 = new[] { typeof(string), typeof(global::System.Threading.CancellationToken) };

            static readonly System.Type[] ______typeParameters1 = new[] { typeof(string), typeof(global::System.Threading.CancellationToken) };

            static readonly System.Type[] ______typeParameters2 = new[] { typeof(string), typeof(global::System.Threading.CancellationToken) };

            /// <summary>
            /// The builder is the only collaborator besides the client; both operations go through
            /// it with different method names.
            /// </summary>
            readonly global::Refit.IRequestBuilder requestBuilder;

            public System.Net.Http.HttpClient Client { get; }

            public PelmerelAPIRESTLicenseClientILicenseClient(System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// The key is passed as a plain string; a null key is placed into the arguments array
            /// as null, and how it is turned into the request depends on the interface's
            /// attributes.
            /// </summary>
            public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Pelmerel.API.REST.LicenseClient.ResponseKeyCheck>> CanAddProductByLicenseKey(string key, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { key, cancellationToken };
                // Same delegate pattern as the add call; only the method name passed to the
                // builder differs, which selects CanAddProductByLicenseKey on the interface.
                return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Pelmerel.API.REST.LicenseClient.ResponseKeyCheck>>)requestBuilder.BuildRestResultFuncForMethod("CanAddProductByLicenseKey", ______typeParameters)(Client, arguments)).ConfigureAwait(false);
            }
            /// <summary>
            /// Uses the same key shape as the check call; the two are independent requests, and
            /// nothing in this class makes the add depend on a prior check.
            /// </summary>
            public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Pelmerel.API.REST.LicenseClient.ResponseKeyCheck>> AddProductByLicenseKey(string key, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { key, cancellationToken };
                return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Pelmerel.API.REST.LicenseClient.ResponseKeyCheck>>)requestBuilder.BuildRestResultFuncForMethod("AddProductByLicenseKey", ______typeParameters0)(Client, arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Explicit implementations use arrays 1 and 2, whose contents are identical to the
            /// arrays of the public methods.
            /// </summary>
            async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Pelmerel.API.REST.LicenseClient.ResponseKeyCheck>> global::Pelmerel.API.REST.LicenseClient.ILicenseClient.CanAddProductByLicenseKey(string key, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { key, cancellationToken };
                return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Pelmerel.API.REST.LicenseClient.ResponseKeyCheck>>)requestBuilder.BuildRestResultFuncForMethod("CanAddProductByLicenseKey", ______typeParameters1)(Client, arguments)).ConfigureAwait(false);
            }

            async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Pelmerel.API.REST.LicenseClient.ResponseKeyCheck>> global::Pelmerel.API.REST.LicenseClient.ILicenseClient.AddProductByLicenseKey(string key, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { key, cancellationToken };
                return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Pelmerel.API.REST.LicenseClient.ResponseKeyCheck>>)requestBuilder.BuildRestResultFuncForMethod("AddProductByLicenseKey", ______typeParameters2)(Client, arguments)).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Product catalogue client with a single list query taking eight arguments and returning
        /// the list inside an IApiResponse.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Reflection.Obfuscation(Exclude = true)]
        [Pelmerel.APIRefitInternalGenerated.Preserve]
        class PelmerelAPIRESTProductClientIProductClient : global::Pelmerel.API.REST.ProductClient.IProductClient
        {
            /// <summary>
            /// Eight types in the exact order of the GetProducts parameters, so position i here
            /// describes position i in the arguments array; for example, limit is index 6 as int?
            /// and the cancellation token is index 7.
            /// </summary>
            static readonly System.Type[] ______typeParameters = new[] { typeof(string[]), typeof(string), typeof(bool?), typeof(bool?), typeof(System.DateTime?), typeof(global::Pelmerel.API.REST.Types.ProductsWith[]), typeof(int?), typeof(global::System.Threading.CancellationToken) };

            static readonly System.Type[] ______typeParameters0 = new[] { typeof(string[]), typeof(string), typeof(bool?), typeof(bool?), typeof(System.DateTime?), typeof(global::Pelmerel.API.REST.Types.ProductsWith[]), typeof(int?), typeof(global::System.Threading.CancellationToken) };

            /// <summary>
            /// Reused by the single operation on every call; no query state is held between calls.
            /// </summary>
            readonly global::Refit.IRequestBuilder requestBuilder;

            public System.Net.Http.HttpClient Client { get; }

            public PelmerelAPIRESTProductClientIProductClient(System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// Every optional filter is nullable, and each value is boxed into the arguments array.
            /// A bool? with no value becomes a null element, while online = true becomes a boxed
            /// bool; a DateTime? of null likewise arrives as null.
            /// </summary>
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Pelmerel.API.REST.Types.ListResponse<global::Pelmerel.API.REST.Types.Product>>> GetProducts(string[] number, string locale, bool? online, bool? connect, global::System.DateTime? minReleaseDate, global::Pelmerel.API.REST.Types.ProductsWith[] with, int? limit, global::System.Threading.CancellationToken cancellationToken)
            {
                // Array arguments such as number and with are stored as references, so changes a
                // caller makes to those arrays before the request is built would be seen by the
                // request.
                var arguments = new object[] { number, locale, online, connect, minReleaseDate, with, limit, cancellationToken };
                // The result stays wrapped in IApiResponse, so an error status reaches the caller
                // as a response to inspect, not as an exception.
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Pelmerel.API.REST.Types.ListResponse<global::Pelmerel.API.REST.Types.Product>>>)requestBuilder.BuildRestResultFuncForMethod("GetProducts", ______typeParameters)(Client, arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Explicit implementation for callers holding IProductClient; it passes the same eight
            /// values in the same order, with the suffix 0 type array.
            /// </summary>
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Pelmerel.API.REST.Types.ListResponse<global::Pelmerel.API.REST.Types.Product>>> global::Pelmerel.API.REST.ProductClient.IProductClient.GetProducts(string[] number, string locale, bool? online, bool? connect, global::System.DateTime? minReleaseDate, global::Pelmerel.API.REST.Types.ProductsWith[] with, int? limit, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { number, locale, online, connect, minReleaseDate, with, limit, cancellationToken };
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Pelmerel.API.REST.Types.ListResponse<global::Pelmerel.API.REST.Types.Product>>>)requestBuilder.BuildRestResultFuncForMethod("GetProducts", ______typeParameters0)(Client, arguments)).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Product rating client: one read that returns a wrapped response and one write that
        /// returns only a Task.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Reflection.Obfuscation(Exclude = true)]
        [Pelmerel.APIRefitInternalGenerated.Preserve]
        class PelmerelAPIRESTProductRatingClientIProductRatingClient : global::Pelmerel.API.REST.ProductRatingClient.IProductRatingClient
        {
            /// <summary>
            /// Rating lookup signature (string product id, token); the explicit copy is array 1.
            /// </summary>
            static readonly System.Type[] ______typeParameters = new[] { typeof(string), typeof(global::System.Threading.CancellationToken) };

            /// <summary>
            /// Rating submission signature (parameters object, token); the explicit copy is array
            /// 2.
            /// </summary>
            static readonly System.Type[] ______typeParameters0 = new[] { typeof(global::Pelmerel.API.REST.ProductRatingClient.RateProductParameters), typeof(global::System.Threading.CancellationToken) };

            static readonly System.Type[] ______typeParameters1 = new[] { typeof(string), typeof(global::System.Threading.CancellationToken) };

            static readonly System.Type[] ______typeParameters2 = new[] { typeof(global::Pelmerel.API.REST.ProductRatingClient.RateProductParameters), typeof(global::System.Threading.CancellationToken) };

            /// <summary>
            /// Used by both the read and the write; the two differ only in method name and type
            /// array.
            /// </summary>
            readonly global::Refit.IRequestBuilder requestBuilder;

            public System.Net.Http.HttpClient Client { get; }

            public PelmerelAPIRESTProductRatingClientIProductRatingClient(System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// Returns IApiResponse of ResponseData of ProductRatingResponse, so the status is
            /// available even when the call fails.
            /// </summary>
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Pelmerel.API.REST.Models.ResponseData<global::Pelmerel.API.REST.ProductRatingClient.ProductRatingResponse>>> GetProductRating(string productId, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { productId, cancellationToken };
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Pelmerel.API.REST.Models.ResponseData<global::Pelmerel.API.REST.ProductRatingClient.ProductRatingResponse>>>)requestBuilder.BuildRestResultFuncForMethod("GetProductRating", ______typeParameters)(Client, arguments)).ConfigureAwait(false);
            }
            /// <summary>
            /// Returns a plain Task, so no response object reaches the caller; Refit throws
            /// ApiException on a non-success status, and successful completion only means the
            /// request succeeded.
            /// </summary>
            public async global::System.Threading.Tasks.Task RateProduct(global::Pelmerel.API.REST.ProductRatingClient.RateProductParameters parameters, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { parameters, cancellationToken };
                // Casts to the non-generic Task; because a typed task is also a Task, this cast
                // also accepts a builder that returns a task with a result.
                await ((global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("RateProduct", ______typeParameters0)(Client, arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Explicit GetProductRating for interface callers, paired with array 1.
            /// </summary>
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Pelmerel.API.REST.Models.ResponseData<global::Pelmerel.API.REST.ProductRatingClient.ProductRatingResponse>>> global::Pelmerel.API.REST.ProductRatingClient.IProductRatingClient.GetProductRating(string productId, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { productId, cancellationToken };
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Pelmerel.API.REST.Models.ResponseData<global::Pelmerel.API.REST.ProductRatingClient.ProductRatingResponse>>>)requestBuilder.BuildRestResultFuncForMethod("GetProductRating", ______typeParameters1)(Client, arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Explicit RateProduct for interface callers, paired with array 2; errors surface the
            /// same way as in the public method.
            /// </summary>
            async global::System.Threading.Tasks.Task global::Pelmerel.API.REST.ProductRatingClient.IProductRatingClient.RateProduct(global::Pelmerel.API.REST.ProductRatingClient.RateProductParameters parameters, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { parameters, cancellationToken };
                await ((global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("RateProduct", ______typeParameters2)(Client, arguments)).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Sales campaign client with a campaign list and a product query. Neither method accepts a
        /// CancellationToken, so a caller cannot cancel these requests; only the HttpClient's own
        /// timeout limits how long they run.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Reflection.Obfuscation(Exclude = true)]
        [Pelmerel.APIRefitInternalGenerated.Preserve]
        class PelmerelAPIRESTSalesCampaignsISalesCampaignsClient : global::Pelmerel.API.REST.SalesCampaigns.ISalesCampaignsClient
        {
            /// <summary>
            /// Holds only the query parameters type, since GetProducts here has no token; the
            /// explicit copy is the next array.
            /// </summary>
            static readonly System.Type[] ______typeParameters = new[] { typeof(global::Pelmerel.API.REST.SalesCampaigns.ProductsQueryParameters) };

            static readonly System.Type[] ______typeParameters0 = new[] { typeof(global::Pelmerel.API.REST.SalesCampaigns.ProductsQueryParameters) };

            /// <summary>
            /// Used by both campaign calls; the sales list needs no parameters from the caller.
            /// </summary>
            readonly global::Refit.IRequestBuilder requestBuilder;

            public System.Net.Http.HttpClient Client { get; }

            public PelmerelAPIRESTSalesCampaignsISalesCampaignsClient(System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// Takes no arguments, so the builder gets Array.Empty of Type, a shared cached empty
            /// array, instead of a static field; the zero-length arguments array below is still
            /// allocated on every call.
            /// </summary>
            public async global::System.Threading.Tasks.Task<global::Pelmerel.API.REST.SalesCampaigns.SalesResponse> GetSales()
            {
                var arguments = new object[] {  };
                // With a bare result type, Refit throws on a non-success status instead of
                // returning a status object.
                return await ((global::System.Threading.Tasks.Task<global::Pelmerel.API.REST.SalesCampaigns.SalesResponse>)requestBuilder.BuildRestResultFuncForMethod("GetSales", global::System.Array.Empty<global::System.Type>())(Client, arguments)).ConfigureAwait(false);
            }
            /// <summary>
            /// Shares the name GetProducts with the product catalogue client, but the builder
            /// resolves it against this class's own interface, so the two never clash.
            /// </summary>
            public async global::System.Threading.Tasks.Task<global::Pelmerel.API.REST.SalesCampaigns.ProductsResponse> GetProducts(global::Pelmerel.API.REST.SalesCampaigns.ProductsQueryParameters queryParameters)
            {
                var arguments = new object[] { queryParameters };
                // The single query object is the only argument, so the arguments array has length
                // 1, matching the one-element type array.
                return await ((global::System.Threading.Tasks.Task<global::Pelmerel.API.REST.SalesCampaigns.ProductsResponse>)requestBuilder.BuildRestResultFuncForMethod("GetProducts", ______typeParameters)(Client, arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Explicit GetSales also passes the empty type array, so it resolves to the same
            /// interface method as the public one.
            /// </summary>
            async global::System.Threading.Tasks.Task<global::Pelmerel.API.REST.SalesCampaigns.SalesResponse> global::Pelmerel.API.REST.SalesCampaigns.ISalesCampaignsClient.GetSales()
            {
                var arguments = new object[] {  };
                return await ((global::System.Threading.Tasks.Task<global::Pelmerel.API.REST.SalesCampaigns.SalesResponse>)requestBuilder.BuildRestResultFuncForMethod("GetSales", global::System.Array.Empty<global::System.Type>())(Client, arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Explicit GetProducts uses array 0, identical in content to the public method's
            /// array.
            /// </summary>
            async global::System.Threading.Tasks.Task<global::Pelmerel.API.REST.SalesCampaigns.ProductsResponse> global::Pelmerel.API.REST.SalesCampaigns.ISalesCampaignsClient.GetProducts(global::Pelmerel.API.REST.SalesCampaigns.ProductsQueryParameters queryParameters)
            {
                var arguments = new object[] { queryParameters };
                return await ((global::System.Threading.Tasks.Task<global::Pelmerel.API.REST.SalesCampaigns.ProductsResponse>)requestBuilder.BuildRestResultFuncForMethod("GetProducts", ______typeParameters0)(Client, arguments)).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// User profile client covering password recovery, profile lookup, product registration,
        /// campaign products, newsletter and the product archive. Error handling differs by method:
        /// only GetUser returns a status object; the methods with bare result types, and the
        /// archive calls returning a plain Task, throw ApiException on a non-success status.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Reflection.Obfuscation(Exclude = true)]
        [Pelmerel.APIRefitInternalGenerated.Preserve]
        class PelmerelAPIRESTUserClientIUserClient : global::Pelmerel.API.REST.UserClient.IUserClient
        {
            /// <summary>
            /// Arrays without suffix through 5 follow the public methods in declaration order;
            /// suffixes 6 to 12 repeat the same seven signatures for the explicit implementations.
            /// </summary>
            static readonly System.Type[] ______typeParameters = new[] { typeof(global::Pelmerel.API.REST.UserClient.PasswordRecoveryData), typeof(global::System.Threading.CancellationToken) };

            /// <summary>
            /// GetUser's only parameter is the token, so this array and its explicit copy, array 7,
            /// hold a single type.
            /// </summary>
            static readonly System.Type[] ______typeParameters0 = new[] { typeof(global::System.Threading.CancellationToken) };

            static readonly System.Type[] ______typeParameters1 = new[] { typeof(global::Pelmerel.API.REST.UserClient.AddProductData), typeof(global::System.Threading.CancellationToken) };

            static readonly System.Type[] ______typeParameters2 = new[] { typeof(global::Pelmerel.API.REST.UserClient.AddCampaignProductData), typeof(global::System.Threading.CancellationToken) };

            static readonly System.Type[] ______typeParameters3 = new[] { typeof(global::Pelmerel.API.REST.UserClient.NewsletterData), typeof(global::System.Threading.CancellationToken) };

            /// <summary>
            /// AddProductToArchive and RemoveProductFromArchive share the signature (string,
            /// token); arrays 4, 5, 11 and 12 are identical, so only the method name decides which
            /// one is called.
            /// </summary>
            static readonly System.Type[] ______typeParameters4 = new[] { typeof(string), typeof(global::System.Threading.CancellationToken) };

            static readonly System.Type[] ______typeParameters5 = new[] { typeof(string), typeof(global::System.Threading.CancellationToken) };

            static readonly System.Type[] ______typeParameters6 = new[] { typeof(global::Pelmerel.API.REST.UserClient.PasswordRecoveryData), typeof(global::System.Threading.CancellationToken) };

            static readonly System.Type[] ______typeParameters7 = new[] { typeof(global::System.Threading.CancellationToken) };

            static readonly System.Type[] ______typeParameters8 = new[] { typeof(global::Pelmerel.API.REST.UserClient.AddProductData), typeof(global::System.Threading.CancellationToken) };

            static readonly System.Type[] ______typeParameters9 = new[] { typeof(global::Pelmerel.API.REST.UserClient.AddCampaignProductData), typeof(global::System.Threading.CancellationToken) };

            static readonly System.Type[] ______typeParameters10 = new[] { typeof(global::Pelmerel.API.REST.UserClient.NewsletterData), typeof(global::System.Threading.CancellationToken) };

            static readonly System.Type[] ______typeParameters11 = new[] { typeof(string), typeof(global::System.Threading.CancellationToken) };

            static readonly System.Type[] ______typeParameters12 = new[] { typeof(string), typeof(global::System.Threading.CancellationToken) };

            /// <summary>
            /// Shared by all seven operations; the class holds no user or session data of its own.
            /// </summary>
            readonly global::Refit.IRequestBuilder requestBuilder;

            public System.Net.Http.HttpClient Client { get; }

            public PelmerelAPIRESTUserClientIUserClient(System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// Returns the User directly instead of a wrapper, unlike the other user calls that
            /// return ResponseData.
            /// </summary>
            public async global::System.Threading.Tasks.Task<global::Pelmerel.API.REST.Models.User> RecoverPassword(global::Pelmerel.API.REST.UserClient.PasswordRecoveryData data, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { data, cancellationToken };
                return await ((global::System.Threading.Tasks.Task<global::Pelmerel.API.REST.Models.User>)requestBuilder.BuildRestResultFuncForMethod("RecoverPassword", ______typeParameters)(Client, arguments)).ConfigureAwait(false);
            }
            /// <summary>
            /// No user identifier is passed, only the token, so which user is returned is not
            /// decided by these arguments; the IApiResponse wrapper lets callers read the status
            /// without catching an exception.
            /// </summary>
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Pelmerel.API.REST.Models.ResponseData<global::Pelmerel.API.REST.Models.User>>> GetUser(global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { cancellationToken };
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Pelmerel.API.REST.Models.ResponseData<global::Pelmerel.API.REST.Models.User>>>)requestBuilder.BuildRestResultFuncForMethod("GetUser", ______typeParameters0)(Client, arguments)).ConfigureAwait(false);
            }
            /// <summary>
            /// Returns the added product inside ResponseData.
            /// </summary>
            public async global::System.Threading.Tasks.Task<global::Pelmerel.API.REST.Models.ResponseData<global::Pelmerel.API.REST.Models.Product>> AddProduct(global::Pelmerel.API.REST.UserClient.AddProductData data, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { data, cancellationToken };
                return await ((global::System.Threading.Tasks.Task<global::Pelmerel.API.REST.Models.ResponseData<global::Pelmerel.API.REST.Models.Product>>)requestBuilder.BuildRestResultFuncForMethod("AddProduct", ______typeParameters1)(Client, arguments)).ConfigureAwait(false);
            }
            /// <summary>
            /// Same return type as AddProduct but a separate operation with its own data type and
            /// method name.
            /// </summary>
            public async global::System.Threading.Tasks.Task<global::Pelmerel.API.REST.Models.ResponseData<global::Pelmerel.API.REST.Models.Product>> AddCampaignProduct(global::Pelmerel.API.REST.UserClient.AddCampaignProductData data, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { data, cancellationToken };
                return await ((global::System.Threading.Tasks.Task<global::Pelmerel.API.REST.Models.ResponseData<global::Pelmerel.API.REST.Models.Product>>)requestBuilder.BuildRestResultFuncForMethod("AddCampaignProduct", ______typeParameters2)(Client, arguments)).ConfigureAwait(false);
            }
            /// <summary>
            /// Returns the updated user inside ResponseData.
            /// </summary>
            public async global::System.Threading.Tasks.Task<global::Pelmerel.API.REST.Models.ResponseData<global::Pelmerel.API.REST.Models.User>> SubscribeToNewsletter(global::Pelmerel.API.REST.UserClient.NewsletterData data, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { data, cancellationToken };
                return await ((global::System.Threading.Tasks.Task<global::Pelmerel.API.REST.Models.ResponseData<global::Pelmerel.API.REST.Models.User>>)requestBuilder.BuildRestResultFuncForMethod("SubscribeToNewsletter", ______typeParameters3)(Client, arguments)).ConfigureAwait(false);
            }
            /// <summary>
            /// Returns a plain Task, so the caller gets no content back.
            /// </summary>
            public async global::System.Threading.Tasks.Task AddProductToArchive(string productId, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { productId, cancellationToken };
                await ((global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("AddProductToArchive", ______typeParameters4)(Client, arguments)).ConfigureAwait(false);
            }
            /// <summary>
            /// Same signature and return type as the add-to-archive call.
            /// </summary>
            public async global::System.Threading.Tasks.Task RemoveProductFromArchive(string productId, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { productId, cancellationToken };
                await ((global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("RemoveProductFromArchive", ______typeParameters5)(Client, arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Explicit implementations start here and pair each operation with arrays 6 to 12 in
            /// the same order as the public methods.
            /// </summary>
            async global::System.Threading.Tasks.Task<global::Pelmerel.API.REST.Models.User> global::Pelmerel.API.REST.UserClient.IUserClient.RecoverPassword(global::Pelmerel.API.REST.UserClient.PasswordRecoveryData data, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { data, cancellationToken };
                return await ((global::System.Threading.Tasks.Task<global::Pelmerel.API.REST.Models.User>)requestBuilder.BuildRestResultFuncForMethod("RecoverPassword", ______typeParameters6)(Client, arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Explicit GetUser uses array 7, which, like array 0, holds only the token type.
            /// </summary>
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Pelmerel.API.REST.Models.ResponseData<global::Pelmerel.API.REST.Models.User>>> global::Pelmerel.API.REST.UserClient.IUserClient.GetUser(global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { cancellationToken };
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Pelmerel.API.REST.Models.ResponseData<global::Pelmerel.API.REST.Models.User>>>)requestBuilder.BuildRestResultFuncForMethod("GetUser", ______typeParameters7)(Client, arguments)).ConfigureAwait(false);
            }

            async global::System.Threading.Tasks.Task<global::Pelmerel.API.REST.Models.ResponseData<global::Pelmerel.API.REST.Models.Product>> global::Pelmerel.API.REST.UserClient.IUserClient.AddProduct(global::Pelmerel.API.REST.UserClient.AddProductData data, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { data, cancellationToken };
                return await ((global::System.Threading.Tasks.Task<global::Pelmerel.API.REST.Models.ResponseData<global::Pelmerel.API.REST.Models.Product>>)requestBuilder.BuildRestResultFuncForMethod("AddProduct", ______typeParameters8)(Client, arguments)).ConfigureAwait(false);
            }

            async global::System.Threading.Tasks.Task<global::Pelmerel.API.REST.Models.ResponseData<global::Pelmerel.API.REST.Models.Product>> global::Pelmerel.API.REST.UserClient.IUserClient.AddCampaignProduct(global::Pelmerel.API.REST.UserClient.AddCampaignProductData data, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { data, cancellationToken };
                return await ((global::System.Threading.Tasks.Task<global::Pelmerel.API.REST.Models.ResponseData<global::Pelmerel.API.REST.Models.Product>>)requestBuilder.BuildRestResultFuncForMethod("AddCampaignProduct", ______typeParameters9)(Client, arguments)).ConfigureAwait(false);
            }

            async global::System.Threading.Tasks.Task<global::Pelmerel.API.REST.Models.ResponseData<global::Pelmerel.API.REST.Models.User>> global::Pelmerel.API.REST.UserClient.IUserClient.SubscribeToNewsletter(global::Pelmerel.API.REST.UserClient.NewsletterData data, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { data, cancellationToken };
                return await ((global::System.Threading.Tasks.Task<global::Pelmerel.API.REST.Models.ResponseData<global::Pelmerel.API.REST.Models.User>>)requestBuilder.BuildRestResultFuncForMethod("SubscribeToNewsletter", ______typeParameters10)(Client, arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Explicit archive add; array 11 has the same (string, token) content as array 4.
            /// </summary>
            async global::System.Threading.Tasks.Task global::Pelmerel.API.REST.UserClient.IUserClient.AddProductToArchive(string productId, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { productId, cancellationToken };
                await ((global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("AddProductToArchive", ______typeParameters11)(Client, arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Explicit archive removal; array 12 mirrors array 5.
            /// </summary>
            async global::System.Threading.Tasks.Task global::Pelmerel.API.REST.UserClient.IUserClient.RemoveProductFromArchive(string productId, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { productId, cancellationToken };
                await ((global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("RemoveProductFromArchive", ______typeParameters12)(Client, arguments)).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Similar-products client with one lookup that takes a product id object and returns the
        /// deserialized response.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Reflection.Obfuscation(Exclude = true)]
        [Pelmerel.APIRefitInternalGenerated.Preserve]
        class PelmerelAPISimilarProductsISimilarProductsClient : global::Pelmerel.API.SimilarProducts.ISimilarProductsClient
        {
            /// <summary>
            /// The product id is a dedicated type, not a string, so this array must name that type
            /// for the lookup to match the interface method.
            /// </summary>
            static readonly System.Type[] ______typeParameters = new[] { typeof(global::Pelmerel.API.SimilarProducts.SimilarProductsRequestProductId), typeof(global::System.Threading.CancellationToken) };

            static readonly System.Type[] ______typeParameters0 = new[] { typeof(global::Pelmerel.API.SimilarProducts.SimilarProductsRequestProductId), typeof(global::System.Threading.CancellationToken) };

            /// <summary>
            /// Set once in the constructor; both the public and the explicit lookup use it.
            /// </summary>
            readonly global::Refit.IRequestBuilder requestBuilder;

            public System.Net.Http.HttpClient Client { get; }

            public PelmerelAPISimilarProductsISimilarProductsClient(System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// A bare result type, so a non-success status reaches the caller as an exception
            /// rather than a response object.
            /// </summary>
            public async global::System.Threading.Tasks.Task<global::Pelmerel.API.SimilarProducts.SimilarProductsResponse> GetSimilarProducts(global::Pelmerel.API.SimilarProducts.SimilarProductsRequestProductId productId, global::System.Threading.CancellationToken cancellationToken)
            {
                // The id object and the token are boxed in parameter order, matching the
                // two-element type array.
                var arguments = new object[] { productId, cancellationToken };
                return await ((global::System.Threading.Tasks.Task<global::Pelmerel.API.SimilarProducts.SimilarProductsResponse>)requestBuilder.BuildRestResultFuncForMethod("GetSimilarProducts", ______typeParameters)(Client, arguments)).ConfigureAwait(false);
            }

            /// <summary>
            /// Explicit implementation for callers holding ISimilarProductsClient, paired with
            /// array 0.
            /// </summary>
            async global::System.Threading.Tasks.Task<global::Pelmerel.API.SimilarProducts.SimilarProductsResponse> global::Pelmerel.API.SimilarProducts.ISimilarProductsClient.GetSimilarProducts(global::Pelmerel.API.SimilarProducts.SimilarProductsRequestProductId productId, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { productId, cancellationToken };
                // The awaited task resumes without the captured synchronization context because of
                // ConfigureAwait(false), so code after an await in a caller's UI context must not
                // rely on this method having resumed there.
                return await ((global::System.Threading.Tasks.Task<global::Pelmerel.API.SimilarProducts.SimilarProductsResponse>)requestBuilder.BuildRestResultFuncForMethod("GetSimilarProducts", ______typeParameters0)(Client, arguments)).ConfigureAwait(false);
            }
        }
    }
}
