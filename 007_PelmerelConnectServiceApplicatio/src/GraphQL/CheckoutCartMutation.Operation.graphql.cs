/*
 * The CheckoutCart mutation of the gateway client: its GraphQL document (text and hash) and the operation service that formats the variables and hands the request to the executor.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    /// <summary>
    /// Represents the operation service of the CheckoutCart GraphQL operation
    /// <code>
    /// mutation CheckoutCart { checkoutShoppingCart { __typename checkoutUrl } }
    /// </code>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class CheckoutCartMutationDocument
        : global::StrawberryShake.IDocument
    {
        private CheckoutCartMutationDocument()
        {
        }

        public static CheckoutCartMutationDocument Instance { get; } = new CheckoutCartMutationDocument();

        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Mutation;

        public global::System.ReadOnlySpan<global::System.Byte> Body => new global::System.Byte[]
        {
            109, 117, 116, 97, 116, 105, 111, 110, 32, 67, 104, 101, 99, 107, 111, 117,
            116, 67, 97, 114, 116, 32, 123, 32, 99, 104, 101, 99, 107, 111, 117, 116,
            83, 104, 111, 112, 112, 105, 110, 103, 67, 97, 114, 116, 32, 123, 32, 95,
            95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 99, 104, 101, 99, 107, 111,
            117, 116, 85, 114, 108, 32, 125, 32, 125
        };

        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "394b6782b1e1a43390b718b2c935b2f1");

        public override global::System.String ToString()
        {
            return global::System.Text.Encoding.UTF8.GetString(Body);
        }
    }

    /// <summary>
    /// Represents the operation service of the CheckoutCart GraphQL operation
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class CheckoutCartMutation
        : global::StrawberryShake.IOperationRequestFactory
        , ICheckoutCartMutation
    {
        private readonly global::StrawberryShake.IOperationExecutor<ICheckoutCartResult> _operationExecutor;

        public CheckoutCartMutation(
            global::StrawberryShake.IOperationExecutor<ICheckoutCartResult> operationExecutor)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
        }

        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(ICheckoutCartResult);

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<ICheckoutCartResult>> ExecuteAsync(
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest();
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<ICheckoutCartResult>> Watch(
            global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = null)
        {
            var request = CreateRequest();
            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest()
        {
            var variables = new global::System.Collections.Generic.Dictionary<global::System.String, global::System.Object?>();
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<global::System.String, global::System.Object?>? variables)
        {
            return new global::StrawberryShake.OperationRequest(
                id: CheckoutCartMutationDocument.Instance.Hash.Value,
                name: "CheckoutCart",
                document: CheckoutCartMutationDocument.Instance,
                strategy: global::StrawberryShake.RequestStrategy.Default,
                variables: variables);
        }

        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<global::System.String, global::System.Object?>? variables)
        {
            return CreateRequest(variables!);
        }
    }
}
