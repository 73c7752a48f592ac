/*
 * The GetLibraryItemDetails query of the gateway client: its GraphQL document (text and hash) and the operation service that formats the variables and hands the request to the executor.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    /// <summary>
    /// Represents the operation service of the GetLibraryItemDetails GraphQL operation
    /// <code>
    /// query GetLibraryItemDetails($id: ID!) { getProductById(id: $id) { __typename isPreorder userRating developer { __typename name } publisher { __typename name } } }
    /// </code>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetLibraryItemDetailsQueryDocument
        : global::StrawberryShake.IDocument
    {
        private GetLibraryItemDetailsQueryDocument()
        {
        }

        public static GetLibraryItemDetailsQueryDocument Instance { get; } = new GetLibraryItemDetailsQueryDocument();

        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Query;

        public global::System.ReadOnlySpan<global::System.Byte> Body => new global::System.Byte[]
        {
            113, 117, 101, 114, 121, 32, 71, 101, 116, 76, 105, 98, 114, 97, 114, 121,
            73, 116, 101, 109, 68, 101, 116, 97, 105, 108, 115, 40, 36, 105, 100, 58,
            32, 73, 68, 33, 41, 32, 123, 32, 103, 101, 116, 80, 114, 111, 100, 117,
            99, 116, 66, 121, 73, 100, 40, 105, 100, 58, 32, 36, 105, 100, 41, 32,
            123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 105, 115, 80,
            114, 101, 111, 114, 100, 101, 114, 32, 117, 115, 101, 114, 82, 97, 116, 105,
            110, 103, 32, 100, 101, 118, 101, 108, 111, 112, 101, 114, 32, 123, 32, 95,
            95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 110, 97, 109, 101, 32, 125,
            32, 112, 117, 98, 108, 105, 115, 104, 101, 114, 32, 123, 32, 95, 95, 116,
            121, 112, 101, 110, 97, 109, 101, 32, 110, 97, 109, 101, 32, 125, 32, 125,
            32, 125
        };

        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "4d04b380373bfce32b16e0038073993a");

        public override global::System.String ToString()
        {
            return global::System.Text.Encoding.UTF8.GetString(Body);
        }
    }

    /// <summary>
    /// Represents the operation service of the GetLibraryItemDetails GraphQL operation
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetLibraryItemDetailsQuery
        : global::StrawberryShake.IOperationRequestFactory
        , IGetLibraryItemDetailsQuery
    {
        private readonly global::StrawberryShake.IOperationExecutor<IGetLibraryItemDetailsResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;

        public GetLibraryItemDetailsQuery(
            global::StrawberryShake.IOperationExecutor<IGetLibraryItemDetailsResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
        }

        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(IGetLibraryItemDetailsResult);

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IGetLibraryItemDetailsResult>> ExecuteAsync(
            global::System.String id,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(id);
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<IGetLibraryItemDetailsResult>> Watch(
            global::System.String id,
            global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = null)
        {
            var request = CreateRequest(id);
            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.String id)
        {
            var variables = new global::System.Collections.Generic.Dictionary<global::System.String, global::System.Object?>();
            variables.Add("id", FormatId(id));
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<global::System.String, global::System.Object?>? variables)
        {
            return new global::StrawberryShake.OperationRequest(
                id: GetLibraryItemDetailsQueryDocument.Instance.Hash.Value,
                name: "GetLibraryItemDetails",
                document: GetLibraryItemDetailsQueryDocument.Instance,
                strategy: global::StrawberryShake.RequestStrategy.Default,
                variables: variables);
        }

        private global::System.Object? FormatId(global::System.String value)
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
