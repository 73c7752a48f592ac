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
    public class GetSuccessorResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.GetSuccessorResult>
    {
        
        public GetSuccessorResultFactory()
        {
        }
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Pelmerel.Connect.Service.Application.GraphQL.IGetSuccessorResult);
        public global::Pelmerel.Connect.Service.Application.GraphQL.GetSuccessorResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is Pelmerel.Connect.Service.Application.GraphQL.State.GetSuccessorResultInfo _GetSuccessorResultInfo)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.GetSuccessorResult(MapIGetSuccessor_GetProductById(_GetSuccessorResultInfo.GetProductById));
            }
            throw new global::System.ArgumentException("GetSuccessorResultInfo expected.");
        }
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetSuccessor_GetProductById? MapIGetSuccessor_GetProductById(global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData? data)
        {
            if (data is null)
            {
                return null;
            }
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetSuccessor_GetProductById? value = null;
            if (data?.__typename.Equals("Product", global::System.StringComparison.Ordinal) == true)
            {
                value = new global::Pelmerel.Connect.Service.Application.GraphQL.GetSuccessor_GetProductById_Product(MapIGetSuccessor_GetProductById_Successor(data.Successor));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return value;
        }
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetSuccessor_GetProductById_Successor? MapIGetSuccessor_GetProductById_Successor(global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData? data)
        {
            if (data is null)
            {
                return null;
            }
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetSuccessor_GetProductById_Successor? value = null;
            if (data?.__typename.Equals("Product", global::System.StringComparison.Ordinal) == true)
            {
                value = new global::Pelmerel.Connect.Service.Application.GraphQL.GetSuccessor_GetProductById_Successor_Product(data.Id ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return value;
        }
        object? global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot) => Create(dataInfo, snapshot);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public class GetSuccessorResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public GetSuccessorResultInfo(global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData? getProductById)
        {
            GetProductById = getProductById;
        }
        public global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData? GetProductById { get; }
        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => global::System.Array.Empty<global::StrawberryShake.EntityId>();
        public ulong Version => 0;
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version) => new GetSuccessorResultInfo(GetProductById);
    }
}
