/*
 * The GetProductPosterById query of the gateway client: its GraphQL document (text and hash) and the operation service that formats the variables and hands the request to the executor.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    /// <summary>
    /// Represents the operation service of the GetProductPosterById GraphQL operation
    /// <code>
    /// query GetProductPosterById($id: ID!) { getProductById(id: $id) { __typename poster { __typename uri } } }
    /// </code>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetProductPosterByIdQueryDocument
        : global::StrawberryShake.IDocument
    {
        private GetProductPosterByIdQueryDocument()
        {
        }

        public static GetProductPosterByIdQueryDocument Instance { get; } = new GetProductPosterByIdQueryDocument();

        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Query;

        public global::System.ReadOnlySpan<global::System.Byte> Body => new global::System.Byte[]
        {
            113, 117, 101, 114, 121, 32, 71, 101, 116, 80, 114, 111, 100, 117, 99, 116,
            80, 111, 115, 116, 101, 114, 66, 121, 73, 100, 40, 36, 105, 100, 58, 32,
            73, 68, 33, 41, 32, 123, 32, 103, 101, 116, 80, 114, 111, 100, 117, 99,
            116, 66, 121, 73, 100, 40, 105, 100, 58, 32, 36, 105, 100, 41, 32, 123,
            32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 112, 111, 115, 116,
            101, 114, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32,
            117, 114, 105, 32, 125, 32, 125, 32, 125
        };

        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "0469534cad0b421912fc8cf02608c0e3");

        public override global::System.String ToString()
        {
            return global::System.Text.Encoding.UTF8.GetString(Body);
        }
    }

    /// <summary>
    /// Represents the operation service of the GetProductPosterById GraphQL operation
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetProductPosterByIdQuery
        : global::StrawberryShake.IOperationRequestFactory
        , IGetProductPosterByIdQuery
    {
        private readonly global::StrawberryShake.IOperationExecutor<IGetProductPosterByIdResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;

        public GetProductPosterByIdQuery(
            global::StrawberryShake.IOperationExecutor<IGetProductPosterByIdResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
        }

        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(IGetProductPosterByIdResult);

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IGetProductPosterByIdResult>> ExecuteAsync(
            global::System.String id,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(id);
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<IGetProductPosterByIdResult>> Watch(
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
                id: GetProductPosterByIdQueryDocument.Instance.Hash.Value,
                name: "GetProductPosterById",
                document: GetProductPosterByIdQueryDocument.Instance,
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
