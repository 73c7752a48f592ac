/*
 * Implements the two HTTP client interfaces by passing each call to Refit's IRequestBuilder. The
 * builder finds the interface method from its name and parameter types and returns a function that
 * sends the request over the stored HttpClient. Each client class holds that HttpClient and
 * request builder and shares them between its two method bodies. Each method appears twice, once
 * as a public method and once as an explicit interface implementation, and both bodies do the same
 * work. The empty module initializer and PreserveAttribute exist so that trimming keeps these
 * classes.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Refit;
using Pelmerel.Analytics;

#pragma warning disable
namespace Refit.Implementation
{
    /// <inheritdoc />
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Pelmerel.AnalyticsRefitInternalGenerated.Preserve]
    [global::System.Reflection.Obfuscation(Exclude=true)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal static class Generated
    {
        /// <summary>
        /// Runs once when the module loads and does nothing itself. Its DynamicDependency attribute
        /// keeps every member of this class when the app is trimmed, so the nested client classes
        /// survive even though nothing shown constructs them directly.
        /// </summary>
        [global::System.Runtime.CompilerServices.ModuleInitializer]
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.All, typeof(global::Refit.Implementation.Generated))]
        public static void Initialize()
        {
        }

        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Pelmerel.AnalyticsRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class PelmerelAnalyticsIAnalyticsClient : global::Pelmerel.Analytics.IAnalyticsClient
        {
            ///<inheritdoc/>
            public global::System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// Turns a method description into a request-sending function; both SubmitEventsAsync
            /// bodies share it.
            /// </summary>
            readonly global::Refit.IRequestBuilder requestBuilder;
            
            /// <inheritdoc />
            public PelmerelAnalyticsIAnalyticsClient(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                // Every request goes through this client, so the BaseAddress set when the client
                // is registered decides which host is called.
                Client = client;
                this.requestBuilder = requestBuilder;
            }
                    
            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Pelmerel.Analytics.Response> SubmitEventsAsync(global::Pelmerel.Analytics.Request request, global::System.Threading.CancellationToken cancellationToken)
            {
                // Arguments are packed in the interface's parameter order, because the built
                // function reads them by position; the order must match ____Types.
                var arguments = new object[] { request, cancellationToken };
                // The method is looked up by name plus parameter types, and null means no generic
                // arguments. The returned function gets the client and arguments, and its object
                // result is cast to the Response task. ConfigureAwait(false) resumes off the
                // caller's context, so a desktop UI thread that waits on the call does not
                // deadlock.
                return await ((global::System.Threading.Tasks.Task<global::Pelmerel.Analytics.Response>)requestBuilder.BuildRestResultFuncForMethod("SubmitEventsAsync", ____Types, null)(Client, arguments)).ConfigureAwait(false);
            }
            
            /// <summary>
            /// Picks the method by signature rather than by name alone, so it must list the
            /// interface method's parameter types in order.
            /// </summary>
            static readonly global::System.Type[] ____Types = new[] { typeof(global::Pelmerel.Analytics.Request), typeof(global::System.Threading.CancellationToken) };
            
            /// <summary>
            /// Calls made through an IAnalyticsClient reference land here rather than in the public
            /// method, but do the same work.
            /// </summary>
            async global::System.Threading.Tasks.Task<global::Pelmerel.Analytics.Response> global::Pelmerel.Analytics.IAnalyticsClient.SubmitEventsAsync(global::Pelmerel.Analytics.Request request, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { request, cancellationToken };
                return await ((global::System.Threading.Tasks.Task<global::Pelmerel.Analytics.Response>)requestBuilder.BuildRestResultFuncForMethod("SubmitEventsAsync", ____Types0, null)(Client, arguments)).ConfigureAwait(false);
            }
            
            /// <summary>
            /// Same type list as ____Types, kept as a separate copy for the explicit
            /// implementation.
            /// </summary>
            static readonly global::System.Type[] ____Types0 = new[] { typeof(global::Pelmerel.Analytics.Request), typeof(global::System.Threading.CancellationToken) };
        }

        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Pelmerel.AnalyticsRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class PelmerelAnalyticsISubmissionsClient : global::Pelmerel.Analytics.ISubmissionsClient
        {
            ///<inheritdoc/>
            public global::System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// Plays the same role as in the analytics client, for the submissions endpoint.
            /// </summary>
            readonly global::Refit.IRequestBuilder requestBuilder;
            
            /// <inheritdoc />
            public PelmerelAnalyticsISubmissionsClient(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
                // The submissions HttpClient is configured with its own base address, separate
                // from the analytics client's.
                this.requestBuilder = requestBuilder;
            }
                    
            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::Pelmerel.Analytics.Response> SubmitEventAsync(global::Pelmerel.Analytics.Request request, global::System.Threading.CancellationToken cancellationToken)
            {
                // Same positional packing as the analytics client: request first, then
                // cancellation token.
                var arguments = new object[] { request, cancellationToken };
                // Uses the singular name SubmitEventAsync, which must match the interface method
                // exactly for the lookup to succeed.
                return await ((global::System.Threading.Tasks.Task<global::Pelmerel.Analytics.Response>)requestBuilder.BuildRestResultFuncForMethod("SubmitEventAsync", ____Types, null)(Client, arguments)).ConfigureAwait(false);
            }
            
            static readonly global::System.Type[] ____Types = new[] { typeof(global::Pelmerel.Analytics.Request), typeof(global::System.Threading.CancellationToken) };
            
            /// <summary>
            /// Interface calls land here, with behaviour identical to the public method.
            /// </summary>
            async global::System.Threading.Tasks.Task<global::Pelmerel.Analytics.Response> global::Pelmerel.Analytics.ISubmissionsClient.SubmitEventAsync(global::Pelmerel.Analytics.Request request, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { request, cancellationToken };
                return await ((global::System.Threading.Tasks.Task<global::Pelmerel.Analytics.Response>)requestBuilder.BuildRestResultFuncForMethod("SubmitEventAsync", ____Types0, null)(Client, arguments)).ConfigureAwait(false);
            }
            
            static readonly global::System.Type[] ____Types0 = new[] { typeof(global::Pelmerel.Analytics.Request), typeof(global::System.Threading.CancellationToken) };
        }
    }
}
#pragma warning restore

namespace Pelmerel.AnalyticsRefitInternalGenerated
{
    /// <summary>
    /// An attribute which will be added when the link processor is run to avoid
    /// accidentally linking away types/members which would otherwise be initialized
    /// by the generated code.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.AttributeUsage(
      global::System.AttributeTargets.Class |
      global::System.AttributeTargets.Struct |
      global::System.AttributeTargets.Enum |
      global::System.AttributeTargets.Constructor |
      global::System.AttributeTargets.Method |
      global::System.AttributeTargets.Property |
      global::System.AttributeTargets.Field |
      global::System.AttributeTargets.Event |
      global::System.AttributeTargets.Interface |
      global::System.AttributeTargets.Delegate)]
    internal sealed class PreserveAttribute : global::System.Attribute
    {
      public global::System.Boolean AllMembers;
      public global::System.Boolean Conditional;

      /// <summary>
      /// A parameterless constructor lets the attribute be applied bare, as on the classes above.
      /// </summary>
      public PreserveAttribute() { }
    }
}
