/*
 * Holds the raw campaign data that the result factory reads when it builds the typed result. It
 * reports no entity ids, always reports version 0, and WithVersion ignores the version it is given
 * and returns a copy around the same campaign data.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Buffers;
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    /// <summary>
    /// Represents the result data of the GraphQL query that returns a campaign by its unique identifier.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class GetCampaignByIdResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// The campaign data is stored as given, with no null check here.
        /// </summary>
        public GetCampaignByIdResultInfo(CampaignData campaignById)
        {
            CampaignById = campaignById;
        }

        /// <summary>
        /// The campaign data retrieved from the GraphQL query.
        /// </summary>
        public CampaignData CampaignById { get; }

        /// <inheritdoc /> 
        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => 
            System.Array.Empty<global::StrawberryShake.EntityId>();

        /// <inheritdoc /> 
        public ulong Version => 0ul;

        /// <inheritdoc /> 
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version) =>
            new GetCampaignByIdResultInfo(this.CampaignById);
    }
}
