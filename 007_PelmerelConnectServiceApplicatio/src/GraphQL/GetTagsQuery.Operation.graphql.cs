/*
 * The GetTags query of the gateway client: its GraphQL document (text and hash) and the operation service that formats the variables and hands the request to the executor.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    /// <summary>
    /// Represents the operation service of the GetTags GraphQL operation
    /// <code>
    /// query GetTags { getTagCategories { __typename id multiple name tags { __typename id name } } }
    /// </code>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetTagsQueryDocument
        : global::StrawberryShake.IDocument
    {
        private GetTagsQueryDocument()
        {
        }

        public static GetTagsQueryDocument Instance { get; } = new GetTagsQueryDocument();

        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Query;

        public global::System.ReadOnlySpan<global::System.Byte> Body => new global::System.Byte[]
        {
            113, 117, 101, 114, 121, 32, 71, 101, 116, 84, 97, 103, 115, 32, 123, 32,
            103, 101, 116, 84, 97, 103, 67, 97, 116, 101, 103, 111, 114, 105, 101, 115,
            32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 105, 100,
            32, 109, 117, 108, 116, 105, 112, 108, 101, 32, 110, 97, 109, 101, 32, 116,
            97, 103, 115, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101,
            32, 105, 100, 32, 110, 97, 109, 101, 32, 125, 32, 125, 32, 125
        };

        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "de106bd92367f8d52570f363de30dd23");

        public override global::System.String ToString()
        {
            return global::System.Text.Encoding.UTF8.GetString(Body);
        }
    }

    /// <summary>
    /// Represents the operation service of the GetTags GraphQL operation
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetTagsQuery
        : global::StrawberryShake.IOperationRequestFactory
        , IGetTagsQuery
    {
        private readonly global::StrawberryShake.IOperationExecutor<IGetTagsResult> _operationExecutor;

        public GetTagsQuery(
            global::StrawberryShake.IOperationExecutor<IGetTagsResult> operationExecutor)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
        }

        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(IGetTagsResult);

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IGetTagsResult>> ExecuteAsync(
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest();
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<IGetTagsResult>> Watch(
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
                id: GetTagsQueryDocument.Instance.Hash.Value,
                name: "GetTags",
                document: GetTagsQueryDocument.Instance,
                strategy: global::StrawberryShake.RequestStrategy.Default,
                variables: variables);
        }

        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<global::System.String, global::System.Object?>? variables)
        {
            return CreateRequest(variables!);
        }
    }
}
