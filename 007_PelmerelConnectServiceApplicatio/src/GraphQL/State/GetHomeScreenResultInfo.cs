/*
 * Holds the user and home data of a home-screen result as one immutable pair that the
 * StrawberryShake client can handle as operation result data. It lists no store entities and
 * always reports version zero.
 */
using System;
using System.Collections.Generic;
using global::Pelmerel.Connect.Service.Application.GraphQL.State;
using global::StrawberryShake;
using global::StrawberryShake.Transport;
using global::System.Runtime.Serialization;

namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    /// <summary>
    /// Both values are set once in the constructor and only exposed through getters, so an instance
    /// never changes after creation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class GetHomeScreenResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        public GetHomeScreenResultInfo(
            UserData user,
            HomeResultData home)
        {
            User = user;
            Home = home;
        }

        public UserData User { get; }

        public HomeResultData Home { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => global::System.Array.Empty<global::StrawberryShake.EntityId>();

        public global::System.UInt64 Version => 0;

        /// <summary>
        /// Builds a new info holding the same User and Home; the version argument is not kept, so
        /// the copy also reports Version 0.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(System.UInt64 version)
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.GetHomeScreenResultInfo(
                User,
                Home);
        }
    }
}
