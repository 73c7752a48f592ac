namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using HotChocolate;
    using HotChocolate.Language;
    using StrawberryShake;
    using StrawberryShake.Json;
    using StrawberryShake.Json.Serialization;
    using Pelmerel.Connect.Service.Application.GraphQL;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public class GetTagsResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public GetTagsResultInfo(global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.TagCategoryData> getTagCategories)
        {
            GetTagCategories = getTagCategories;
        }
        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.TagCategoryData> GetTagCategories { get; }
        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => global::System.Array.Empty<global::StrawberryShake.EntityId>();
        public ulong Version => 0;
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version) => new GetTagsResultInfo(GetTagCategories);
    }
}
