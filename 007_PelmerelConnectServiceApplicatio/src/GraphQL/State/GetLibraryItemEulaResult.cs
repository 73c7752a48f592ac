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
    public class GetLibraryItemEulaResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItemEulaResult>
    {    
        public GetLibraryItemEulaResultFactory()
        {
        }
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemEulaResult);
        public global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItemEulaResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is Pelmerel.Connect.Service.Application.GraphQL.State.GetLibraryItemEulaResultInfo _GetLibraryItemEulaResultInfo)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItemEulaResult(MapIGetLibraryItemEula_GetProductById(_GetLibraryItemEulaResultInfo.GetProductById));
            }
            throw new global::System.ArgumentException("GetLibraryItemEulaResultInfo expected.");
        }
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemEula_GetProductById? MapIGetLibraryItemEula_GetProductById(global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData? data)
        {
            if (data is null)
            {
                return null;
            }
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemEula_GetProductById? value = null;
            if (data?.__typename.Equals("Product", global::System.StringComparison.Ordinal) == true)
            {
                value = new global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItemEula_GetProductById_Product(data.Eula ?? throw new global::System.ArgumentNullException());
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
    public class GetLibraryItemEulaResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public GetLibraryItemEulaResultInfo(global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData? getProductById)
        {
            GetProductById = getProductById;
        }
        public global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData? GetProductById { get; }
        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => global::System.Array.Empty<global::StrawberryShake.EntityId>();
        public ulong Version => 0;
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version) => new GetLibraryItemEulaResultInfo(GetProductById);
    }
}
