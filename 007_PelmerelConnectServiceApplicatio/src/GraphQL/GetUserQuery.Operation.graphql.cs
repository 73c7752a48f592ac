/*
 * The GetUser query of the gateway client: its GraphQL document (text and hash) and the operation service that formats the variables and hands the request to the executor.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    /// <summary>
    /// Represents the operation service of the GetUser GraphQL operation
    /// <code>
    /// query GetUser { user { __typename id email firstname lastname } }
    /// </code>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetUserQueryDocument
        : global::StrawberryShake.IDocument
    {
        private GetUserQueryDocument()
        {
        }

        public static GetUserQueryDocument Instance { get; } = new GetUserQueryDocument();

        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Query;

        public global::System.ReadOnlySpan<global::System.Byte> Body => new global::System.Byte[]
        {
            113, 117, 101, 114, 121, 32, 71, 101, 116, 85, 115, 101, 114, 32, 123, 32,
            117, 115, 101, 114, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109,
            101, 32, 105, 100, 32, 101, 109, 97, 105, 108, 32, 102, 105, 114, 115, 116,
            110, 97, 109, 101, 32, 108, 97, 115, 116, 110, 97, 109, 101, 32, 125, 32,
            125
        };

        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "e1c80c73984beff598be705f5dc02763");

        public override global::System.String ToString()
        {
            return global::System.Text.Encoding.UTF8.GetString(Body);
        }
    }

    /// <summary>
    /// Represents the operation service of the GetUser GraphQL operation
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetUserQuery
        : global::StrawberryShake.IOperationRequestFactory
        , IGetUserQuery
    {
        private readonly global::StrawberryShake.IOperationExecutor<IGetUserResult> _operationExecutor;

        public GetUserQuery(
            global::StrawberryShake.IOperationExecutor<IGetUserResult> operationExecutor)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
        }

        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(IGetUserResult);

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IGetUserResult>> ExecuteAsync(
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest();
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<IGetUserResult>> Watch(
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
                id: GetUserQueryDocument.Instance.Hash.Value,
                name: "GetUser",
                document: GetUserQueryDocument.Instance,
                strategy: global::StrawberryShake.RequestStrategy.Default,
                variables: variables);
        }

        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<global::System.String, global::System.Object?>? variables)
        {
            return CreateRequest(variables!);
        }
    }
}
