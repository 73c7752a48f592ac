/*
 * The GetShop query of the gateway client: its GraphQL document (text and hash) and the operation service that formats the variables and hands the request to the executor.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    /// <summary>
    /// Represents the operation service of the GetShop GraphQL operation
    /// <code>
    /// query GetShop { __typename }
    /// </code>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetShopQueryDocument
        : global::StrawberryShake.IDocument
    {
        private GetShopQueryDocument()
        {
        }

        public static GetShopQueryDocument Instance { get; } = new GetShopQueryDocument();

        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Query;

        public global::System.ReadOnlySpan<global::System.Byte> Body => new global::System.Byte[]
        {
            113, 117, 101, 114, 121, 32, 71, 101, 116, 83, 104, 111, 112, 32, 123, 32,
            95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 125
        };

        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "ab1ad108b855c1d1ae00877c36da587b");

        public override global::System.String ToString()
        {
            return global::System.Text.Encoding.UTF8.GetString(Body);
        }
    }

    /// <summary>
    /// Represents the operation service of the GetShop GraphQL operation
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetShopQuery
        : global::StrawberryShake.IOperationRequestFactory
        , IGetShopQuery
    {
        private readonly global::StrawberryShake.IOperationExecutor<IGetShopResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _productSortByFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _productSortDirectionFormatter;

        public GetShopQuery(
            global::StrawberryShake.IOperationExecutor<IGetShopResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _productSortByFormatter = serializerResolver.GetInputValueFormatter("ProductSortBy");
            _productSortDirectionFormatter = serializerResolver.GetInputValueFormatter("ProductSortDirection");
        }

        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(IGetShopResult);

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IGetShopResult>> ExecuteAsync(
            global::System.Collections.Generic.IReadOnlyList<global::System.String> tags,
            ProductSortBy by,
            ProductSortDirection direction,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(tags, by, direction);
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<IGetShopResult>> Watch(
            global::System.Collections.Generic.IReadOnlyList<global::System.String> tags,
            ProductSortBy by,
            ProductSortDirection direction,
            global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = null)
        {
            var request = CreateRequest(tags, by, direction);
            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyList<global::System.String> tags,
            ProductSortBy by,
            ProductSortDirection direction)
        {
            var variables = new global::System.Collections.Generic.Dictionary<global::System.String, global::System.Object?>();
            variables.Add("tags", FormatTags(tags));
            variables.Add("by", FormatBy(by));
            variables.Add("direction", FormatDirection(direction));
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<global::System.String, global::System.Object?>? variables)
        {
            return new global::StrawberryShake.OperationRequest(
                id: GetShopQueryDocument.Instance.Hash.Value,
                name: "GetShop",
                document: GetShopQueryDocument.Instance,
                strategy: global::StrawberryShake.RequestStrategy.Default,
                variables: variables);
        }

        private global::System.Object? FormatTags(global::System.Collections.Generic.IReadOnlyList<global::System.String> value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            var value_list = new global::System.Collections.Generic.List<global::System.Object?>();
            foreach (var value_elm in value)
            {
                if (value_elm is null)
                {
                    throw new global::System.ArgumentNullException(nameof(value_elm));
                }

                value_list.Add(_iDFormatter.Format(value_elm));
            }

            return value_list;
        }

        private global::System.Object? FormatBy(ProductSortBy value)
        {
            return _productSortByFormatter.Format(value);
        }

        private global::System.Object? FormatDirection(ProductSortDirection value)
        {
            return _productSortDirectionFormatter.Format(value);
        }

        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<global::System.String, global::System.Object?>? variables)
        {
            return CreateRequest(variables!);
        }
    }
}
