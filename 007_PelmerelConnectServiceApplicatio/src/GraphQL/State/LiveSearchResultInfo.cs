/*
 * Carries the raw search data of a live search as the only input that
 * LiveSearchResultFactory.Create accepts. It keeps the nullable Search value as given, lists no
 * store entities and always reports Version 0.
 */
using System;
using System.Collections.Generic;
using global::Pelmerel.Connect.Service.Application.GraphQL.State;
using global::StrawberryShake;
using global::StrawberryShake.Transport;
using global::System.Runtime.Serialization;

namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class LiveSearchResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        public LiveSearchResultInfo(
            global::Pelmerel.Connect.Service.Application.GraphQL.State.SearchResultData? search)
        {
            Search = search;
        }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.SearchResultData? Search { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => global::System.Array.Empty<global::StrawberryShake.EntityId>();

        public global::System.UInt64 Version => 0;

        /// <summary>
        /// Returns a new info with the same Search reference; the version argument is ignored, so
        /// the copy reports Version 0 as well.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(System.UInt64 version)
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.LiveSearchResultInfo(
                Search);
        }
    }
}
