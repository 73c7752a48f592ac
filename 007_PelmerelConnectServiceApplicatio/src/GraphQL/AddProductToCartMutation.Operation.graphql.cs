/*
 * The AddProductToCart mutation of the gateway client: its GraphQL document (text and hash) and the operation service that formats the variables and hands the request to the executor.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    /// <summary>
    /// Represents the operation service of the AddProductToCart GraphQL operation
    /// <code>
    /// mutation AddProductToCart { __typename }
    /// </code>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class AddProductToCartMutationDocument
        : global::StrawberryShake.IDocument
    {
        private AddProductToCartMutationDocument()
        {
        }

        public static AddProductToCartMutationDocument Instance { get; } = new AddProductToCartMutationDocument();

        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Mutation;

        public global::System.ReadOnlySpan<global::System.Byte> Body => new global::System.Byte[]
        {
            109, 117, 116, 97, 116, 105, 111, 110, 32, 65, 100, 100, 80, 114, 111, 100,
            117, 99, 116, 84, 111, 67, 97, 114, 116, 32, 123, 32, 95, 95, 116, 121,
            112, 101, 110, 97, 109, 101, 32, 125
        };

        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "98a1c25481fdd5ad7e81914efc4789e5");

        public override global::System.String ToString()
        {
            return global::System.Text.Encoding.UTF8.GetString(Body);
        }
    }

    /// <summary>
    /// Represents the operation service of the AddProductToCart GraphQL operation
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class AddProductToCartMutation
        : global::StrawberryShake.IOperationRequestFactory
        , IAddProductToCartMutation
    {
        private readonly global::StrawberryShake.IOperationExecutor<IAddProductToCartResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _intFormatter;

        public AddProductToCartMutation(
            global::StrawberryShake.IOperationExecutor<IAddProductToCartResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _intFormatter = serializerResolver.GetInputValueFormatter("Int");
        }

        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(IAddProductToCartResult);

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IAddProductToCartResult>> ExecuteAsync(
            global::System.String productId,
            global::System.Int32 quantity,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(productId, quantity);
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<IAddProductToCartResult>> Watch(
            global::System.String productId,
            global::System.Int32 quantity,
            global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = null)
        {
            var request = CreateRequest(productId, quantity);
            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.String productId,
            global::System.Int32 quantity)
        {
            var variables = new global::System.Collections.Generic.Dictionary<global::System.String, global::System.Object?>();
            variables.Add("productId", FormatProductId(productId));
            variables.Add("quantity", FormatQuantity(quantity));
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<global::System.String, global::System.Object?>? variables)
        {
            return new global::StrawberryShake.OperationRequest(
                id: AddProductToCartMutationDocument.Instance.Hash.Value,
                name: "AddProductToCart",
                document: AddProductToCartMutationDocument.Instance,
                strategy: global::StrawberryShake.RequestStrategy.Default,
                variables: variables);
        }

        private global::System.Object? FormatProductId(global::System.String value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _iDFormatter.Format(value);
        }

        private global::System.Object? FormatQuantity(global::System.Int32 value)
        {
            return _intFormatter.Format(value);
        }

        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<global::System.String, global::System.Object?>? variables)
        {
            return CreateRequest(variables!);
        }
    }
}
