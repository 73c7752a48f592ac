/*
 * The Search query of the gateway client: its GraphQL document (text and hash) and the operation service that formats the variables and hands the request to the executor.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    /// <summary>
    /// Represents the operation service of the Search GraphQL operation
    /// <code>
    /// query Search($searchTerm: String!) { search(input: { searchTerm: $searchTerm }) { __typename products { __typename id name shopAppearance poster { __typename uri } isOwned } recommendations { __typename id name shopAppearance poster { __typename uri } } } }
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
            113, 117, 101, 114, 121, 32, 83, 101, 97, 114, 99, 104, 40, 36, 115, 101,
            97, 114, 99, 104, 84, 101, 114, 109, 58, 32, 83, 116, 114, 105, 110, 103,
            33, 41, 32, 123, 32, 115, 101, 97, 114, 99, 104, 40, 105, 110, 112, 117,
            116, 58, 32, 123, 32, 115, 101, 97, 114, 99, 104, 84, 101, 114, 109, 58,
            32, 36, 115, 101, 97, 114, 99, 104, 84, 101, 114, 109, 32, 125, 41, 32,
            123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 112, 114, 111,
            100, 117, 99, 116, 115, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97,
            109, 101, 32, 105, 100, 32, 110, 97, 109, 101, 32, 115, 104, 111, 112, 65,
            112, 112, 101, 97, 114, 97, 110, 99, 101, 32, 112, 111, 115, 116, 101, 114,
            32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 117, 114,
            105, 32, 125, 32, 105, 115, 79, 119, 110, 101, 100, 32, 125, 32, 114, 101,
            99, 111, 109, 109, 101, 110, 100, 97, 116, 105, 111, 110, 115, 32, 123, 32,
            95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 105, 100, 32, 110, 97,
            109, 101, 32, 115, 104, 111, 112, 65, 112, 112, 101, 97, 114, 97, 110, 99,
            101, 32, 112, 111, 115, 116, 101, 114, 32, 123, 32, 95, 95, 116, 121, 112,
            101, 110, 97, 109, 101, 32, 117, 114, 105, 32, 125, 32, 125, 32, 125, 32,
            125
        };

        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "dbaa685b94a7d2a734eed80d4e770b3a");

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
