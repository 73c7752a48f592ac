/*
 * The GetConnectDownload query of the gateway client: its GraphQL document (text and hash) and the operation service that formats the variables and hands the request to the executor.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    /// <summary>
    /// Represents the operation service of the GetConnectDownload GraphQL operation
    /// <code>
    /// query GetConnectDownload($os: OperatingSystemFilterInput!) { getProductById(id: "connect") { __typename productDownload(os: $os) { __typename uri version } } }
    /// </code>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetConnectDownloadQueryDocument
        : global::StrawberryShake.IDocument
    {
        private GetConnectDownloadQueryDocument()
        {
        }

        public static GetConnectDownloadQueryDocument Instance { get; } = new GetConnectDownloadQueryDocument();

        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Query;

        public global::System.ReadOnlySpan<global::System.Byte> Body => new global::System.Byte[]
        {
            113, 117, 101, 114, 121, 32, 71, 101, 116, 67, 111, 110, 110, 101, 99, 116,
            68, 111, 119, 110, 108, 111, 97, 100, 40, 36, 111, 115, 58, 32, 79, 112,
            101, 114, 97, 116, 105, 110, 103, 83, 121, 115, 116, 101, 109, 70, 105, 108,
            116, 101, 114, 73, 110, 112, 117, 116, 33, 41, 32, 123, 32, 103, 101, 116,
            80, 114, 111, 100, 117, 99, 116, 66, 121, 73, 100, 40, 105, 100, 58, 32,
            34, 99, 111, 110, 110, 101, 99, 116, 34, 41, 32, 123, 32, 95, 95, 116,
            121, 112, 101, 110, 97, 109, 101, 32, 112, 114, 111, 100, 117, 99, 116, 68,
            111, 119, 110, 108, 111, 97, 100, 40, 111, 115, 58, 32, 36, 111, 115, 41,
            32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 117, 114,
            105, 32, 118, 101, 114, 115, 105, 111, 110, 32, 125, 32, 125, 32, 125
        };

        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "dba9855617603b221641752b1cd8bfdb");

        public override global::System.String ToString()
        {
            return global::System.Text.Encoding.UTF8.GetString(Body);
        }
    }

    /// <summary>
    /// Represents the operation service of the GetConnectDownload GraphQL operation
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetConnectDownloadQuery
        : global::StrawberryShake.IOperationRequestFactory
        , IGetConnectDownloadQuery
    {
        private readonly global::StrawberryShake.IOperationExecutor<IGetConnectDownloadResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _operatingSystemFilterInputFormatter;

        public GetConnectDownloadQuery(
            global::StrawberryShake.IOperationExecutor<IGetConnectDownloadResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _operatingSystemFilterInputFormatter = serializerResolver.GetInputValueFormatter("OperatingSystemFilterInput");
        }

        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(IGetConnectDownloadResult);

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IGetConnectDownloadResult>> ExecuteAsync(
            OperatingSystemFilterInput os,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(os);
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<IGetConnectDownloadResult>> Watch(
            OperatingSystemFilterInput os,
            global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = null)
        {
            var request = CreateRequest(os);
            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            OperatingSystemFilterInput os)
        {
            var variables = new global::System.Collections.Generic.Dictionary<global::System.String, global::System.Object?>();
            variables.Add("os", FormatOs(os));
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<global::System.String, global::System.Object?>? variables)
        {
            return new global::StrawberryShake.OperationRequest(
                id: GetConnectDownloadQueryDocument.Instance.Hash.Value,
                name: "GetConnectDownload",
                document: GetConnectDownloadQueryDocument.Instance,
                strategy: global::StrawberryShake.RequestStrategy.Default,
                variables: variables);
        }

        private global::System.Object? FormatOs(OperatingSystemFilterInput value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _operatingSystemFilterInputFormatter.Format(value);
        }

        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<global::System.String, global::System.Object?>? variables)
        {
            return CreateRequest(variables!);
        }
    }
}
