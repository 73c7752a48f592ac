/*
 * The RemoveProductFromCart mutation of the gateway client: its GraphQL document (text and hash) and the operation service that formats the variables and hands the request to the executor.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    /// <summary>
    /// Represents the operation service of the RemoveProductFromCart GraphQL operation
    /// <code>
    /// mutation RemoveProductFromCart { __typename }
    /// </code>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class RemoveProductFromCartMutationDocument
        : global::StrawberryShake.IDocument
    {
        private RemoveProductFromCartMutationDocument()
        {
        }

        public static RemoveProductFromCartMutationDocument Instance { get; } = new RemoveProductFromCartMutationDocument();

        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Mutation;

        public global::System.ReadOnlySpan<global::System.Byte> Body => new global::System.Byte[]
        {
            109, 117, 116, 97, 116, 105, 111, 110, 32, 82, 101, 109, 111, 118, 101, 80,
            114, 111, 100, 117, 99, 116, 70, 114, 111, 109, 67, 97, 114, 116, 32, 123,
            32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 125
        };

        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "39ca8f8602e4ebd78aa9060f2334767e");

        public override global::System.String ToString()
        {
            return global::System.Text.Encoding.UTF8.GetString(Body);
        }
    }

    /// <summary>
    /// Represents the operation service of the RemoveProductFromCart GraphQL operation
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class RemoveProductFromCartMutation
        : global::StrawberryShake.IOperationRequestFactory
        , IRemoveProductFromCartMutation
    {
        private readonly global::StrawberryShake.IOperationExecutor<IRemoveProductFromCartResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;

        public RemoveProductFromCartMutation(
            global::StrawberryShake.IOperationExecutor<IRemoveProductFromCartResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
        }

        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(IRemoveProductFromCartResult);

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IRemoveProductFromCartResult>> ExecuteAsync(
            global::System.String productId,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(productId);
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<IRemoveProductFromCartResult>> Watch(
            global::System.String productId,
            global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = null)
        {
            var request = CreateRequest(productId);
            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.String productId)
        {
            var variables = new global::System.Collections.Generic.Dictionary<global::System.String, global::System.Object?>();
            variables.Add("productId", FormatProductId(productId));
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<global::System.String, global::System.Object?>? variables)
        {
            return new global::StrawberryShake.OperationRequest(
                id: RemoveProductFromCartMutationDocument.Instance.Hash.Value,
                name: "RemoveProductFromCart",
                document: RemoveProductFromCartMutationDocument.Instance,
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

        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<global::System.String, global::System.Object?>? variables)
        {
            return CreateRequest(variables!);
        }
    }
}
