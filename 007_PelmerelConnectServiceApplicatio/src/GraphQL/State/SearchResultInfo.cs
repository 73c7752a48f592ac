/*
 * Carries the raw search data of a full search as the only input that SearchResultFactory.Create
 * accepts. The nullable Search value is stored as given, no store entities are listed, and Version
 * is always 0.
 */
using System;
using System.Collections.Generic;
using global::StrawberryShake;
using global::StrawberryShake.Transport;
using global::System.Runtime.Serialization;

namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class SearchResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        public SearchResultInfo(
            global::Pelmerel.Connect.Service.Application.GraphQL.State.SearchResultData? search)
        {
            Search = search;
        }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.SearchResultData? Search { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => global::System.Array.Empty<global::StrawberryShake.EntityId>();

        public global::System.UInt64 Version => 0;

        /// <summary>
        /// Creates a copy with the same Search reference; the version argument is not stored, so
        /// the copy still reports 0.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(System.UInt64 version)
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.SearchResultInfo(
                Search);
        }
    }
}
