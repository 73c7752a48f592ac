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
    public class RemoveProductFromArchiveResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.RemoveProductFromArchiveResult>
    {
        
        public RemoveProductFromArchiveResultFactory()
        {
        }
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Pelmerel.Connect.Service.Application.GraphQL.IRemoveProductFromArchiveResult);
        public global::Pelmerel.Connect.Service.Application.GraphQL.RemoveProductFromArchiveResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is Pelmerel.Connect.Service.Application.GraphQL.State.RemoveProductFromArchiveResultInfo _RemoveProductFromArchiveResultInfo)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.RemoveProductFromArchiveResult(MapNonNullableIRemoveProductFromArchive_RemoveProductFromArchive(_RemoveProductFromArchiveResultInfo.RemoveProductFromArchive));
            }
            throw new global::System.ArgumentException("RemoveProductFromArchiveResultInfo expected.");
        }
        private global::Pelmerel.Connect.Service.Application.GraphQL.IRemoveProductFromArchive_RemoveProductFromArchive MapNonNullableIRemoveProductFromArchive_RemoveProductFromArchive(global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IRemoveProductFromArchive_RemoveProductFromArchive value = default!;
            if (data.__typename.Equals("Product", global::System.StringComparison.Ordinal))
            {
                value = new global::Pelmerel.Connect.Service.Application.GraphQL.RemoveProductFromArchive_RemoveProductFromArchive_Product(data.Id ?? throw new global::System.ArgumentNullException());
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
    public class RemoveProductFromArchiveResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public RemoveProductFromArchiveResultInfo(global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData removeProductFromArchive)
        {
            RemoveProductFromArchive = removeProductFromArchive;
        }
        public global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData RemoveProductFromArchive { get; }
        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => global::System.Array.Empty<global::StrawberryShake.EntityId>();
        public ulong Version => 0;
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version) => new RemoveProductFromArchiveResultInfo(RemoveProductFromArchive);
    }
}
