/*
 * The GetHomeScreen query of the gateway client: its GraphQL document (text and hash) and the operation service that formats the variables and hands the request to the executor.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    /// <summary>
    /// Represents the operation service of the GetHomeScreen GraphQL operation
    /// <code>
    /// query GetHomeScreen { __typename }
    /// </code>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetHomeScreenQueryDocument
        : global::StrawberryShake.IDocument
    {
        private GetHomeScreenQueryDocument()
        {
        }

        public static GetHomeScreenQueryDocument Instance { get; } = new GetHomeScreenQueryDocument();

        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Query;

        public global::System.ReadOnlySpan<global::System.Byte> Body => new global::System.Byte[]
        {
            113, 117, 101, 114, 121, 32, 71, 101, 116, 72, 111, 109, 101, 83, 99, 114,
            101, 101, 110, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101,
            32, 125
        };

        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "65112b2a7b5e2b0a730531ddb9776748");

        public override global::System.String ToString()
        {
            return global::System.Text.Encoding.UTF8.GetString(Body);
        }
    }

    /// <summary>
    /// Represents the operation service of the GetHomeScreen GraphQL operation
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetHomeScreenQuery
        : global::StrawberryShake.IOperationRequestFactory
        , IGetHomeScreenQuery
    {
        private readonly global::StrawberryShake.IOperationExecutor<IGetHomeScreenResult> _operationExecutor;

        public GetHomeScreenQuery(
            global::StrawberryShake.IOperationExecutor<IGetHomeScreenResult> operationExecutor)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
        }

        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(IGetHomeScreenResult);

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IGetHomeScreenResult>> ExecuteAsync(
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest();
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<IGetHomeScreenResult>> Watch(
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
                id: GetHomeScreenQueryDocument.Instance.Hash.Value,
                name: "GetHomeScreen",
                document: GetHomeScreenQueryDocument.Instance,
                strategy: global::StrawberryShake.RequestStrategy.Default,
                variables: variables);
        }

        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<global::System.String, global::System.Object?>? variables)
        {
            return CreateRequest(variables!);
        }
    }
}
