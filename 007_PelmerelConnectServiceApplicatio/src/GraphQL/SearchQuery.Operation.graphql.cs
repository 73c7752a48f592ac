/*
 * The Search query of the gateway client: its GraphQL document (text and hash) and the operation service that formats the variables and hands the request to the executor.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    /// <summary>
    /// Represents the operation service of the Search GraphQL operation
    /// <code>
    /// query Search { __typename }
    /// </code>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class SearchQueryDocument
        : global::StrawberryShake.IDocument
    {
        private SearchQueryDocument()
        {
        }

        public static SearchQueryDocument Instance { get; } = new SearchQueryDocument();

        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Query;

        public global::System.ReadOnlySpan<global::System.Byte> Body => new global::System.Byte[]
        {
            113, 117, 101, 114, 121, 32, 83, 101, 97, 114, 99, 104, 32, 123, 32, 95,
            95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 125
        };

        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "97f6a0ff23ba239b1c0d659540ec0b6a");

        public override global::System.String ToString()
        {
            return global::System.Text.Encoding.UTF8.GetString(Body);
        }
    }

    /// <summary>
    /// Represents the operation service of the Search GraphQL operation
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class SearchQuery
        : global::StrawberryShake.IOperationRequestFactory
        , ISearchQuery
    {
        private readonly global::StrawberryShake.IOperationExecutor<ISearchResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;

        public SearchQuery(
            global::StrawberryShake.IOperationExecutor<ISearchResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(ISearchResult);

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<ISearchResult>> ExecuteAsync(
            global::System.String searchTerm,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(searchTerm);
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<ISearchResult>> Watch(
            global::System.String searchTerm,
            global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = null)
        {
            var request = CreateRequest(searchTerm);
            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.String searchTerm)
        {
            var variables = new global::System.Collections.Generic.Dictionary<global::System.String, global::System.Object?>();
            variables.Add("searchTerm", FormatSearchTerm(searchTerm));
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<global::System.String, global::System.Object?>? variables)
        {
            return new global::StrawberryShake.OperationRequest(
                id: SearchQueryDocument.Instance.Hash.Value,
                name: "Search",
                document: SearchQueryDocument.Instance,
                strategy: global::StrawberryShake.RequestStrategy.Default,
                variables: variables);
        }

        private global::System.Object? FormatSearchTerm(global::System.String value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _stringFormatter.Format(value);
        }

        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<global::System.String, global::System.Object?>? variables)
        {
            return CreateRequest(variables!);
        }
    }
}
