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
    public class AddProductToArchiveResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.AddProductToArchiveResult>
    {
        
        public AddProductToArchiveResultFactory()
        {
        }
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Pelmerel.Connect.Service.Application.GraphQL.IAddProductToArchiveResult);
        public global::Pelmerel.Connect.Service.Application.GraphQL.AddProductToArchiveResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is Pelmerel.Connect.Service.Application.GraphQL.State.AddProductToArchiveResultInfo _AddProductToArchiveResultInfo)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.AddProductToArchiveResult(MapNonNullableIAddProductToArchive_AddProductToArchive(_AddProductToArchiveResultInfo.AddProductToArchive));
            }
            throw new global::System.ArgumentException("AddProductToArchiveResultInfo expected.");
        }
        private global::Pelmerel.Connect.Service.Application.GraphQL.IAddProductToArchive_AddProductToArchive MapNonNullableIAddProductToArchive_AddProductToArchive(global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IAddProductToArchive_AddProductToArchive value = default!;
            if (data.__typename.Equals("Product", global::System.StringComparison.Ordinal))
            {
                value = new global::Pelmerel.Connect.Service.Application.GraphQL.AddProductToArchive_AddProductToArchive_Product(data.Id ?? throw new global::System.ArgumentNullException());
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
    public class AddProductToArchiveResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public AddProductToArchiveResultInfo(global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData addProductToArchive)
        {
            AddProductToArchive = addProductToArchive;
        }
        public global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData AddProductToArchive { get; }
        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => global::System.Array.Empty<global::StrawberryShake.EntityId>();
        public ulong Version => 0;
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version) => new AddProductToArchiveResultInfo(AddProductToArchive);
    }
}
