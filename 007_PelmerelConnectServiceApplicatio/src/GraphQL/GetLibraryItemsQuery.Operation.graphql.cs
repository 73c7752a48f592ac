/*
 * The GetLibraryItems query of the gateway client: its GraphQL document (text and hash) and the operation service that formats the variables and hands the request to the executor.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    /// <summary>
    /// Represents the operation service of the GetLibraryItems GraphQL operation
    /// <code>
    /// query GetLibraryItems { __typename }
    /// </code>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetLibraryItemsQueryDocument
        : global::StrawberryShake.IDocument
    {
        private GetLibraryItemsQueryDocument()
        {
        }

        public static GetLibraryItemsQueryDocument Instance { get; } = new GetLibraryItemsQueryDocument();

        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Query;

        public global::System.ReadOnlySpan<global::System.Byte> Body => new global::System.Byte[]
        {
            113, 117, 101, 114, 121, 32, 71, 101, 116, 76, 105, 98, 114, 97, 114, 121,
            73, 116, 101, 109, 115, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97,
            109, 101, 32, 125
        };

        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "c806ee2773376a1b825c290bfba3b5a4");

        public override global::System.String ToString()
        {
            return global::System.Text.Encoding.UTF8.GetString(Body);
        }
    }

    /// <summary>
    /// Represents the operation service of the GetLibraryItems GraphQL operation
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetLibraryItemsQuery
        : global::StrawberryShake.IOperationRequestFactory
        , IGetLibraryItemsQuery
    {
        private readonly global::StrawberryShake.IOperationExecutor<IGetLibraryItemsResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _operatingSystemEnumFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;

        public GetLibraryItemsQuery(
            global::StrawberryShake.IOperationExecutor<IGetLibraryItemsResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _operatingSystemEnumFormatter = serializerResolver.GetInputValueFormatter("OperatingSystemEnum");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(IGetLibraryItemsResult);

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IGetLibraryItemsResult>> ExecuteAsync(
            OperatingSystemEnum osType,
            global::System.String osVersion,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(osType, osVersion);
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<IGetLibraryItemsResult>> Watch(
            OperatingSystemEnum osType,
            global::System.String osVersion,
            global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = null)
        {
            var request = CreateRequest(osType, osVersion);
            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            OperatingSystemEnum osType,
            global::System.String osVersion)
        {
            var variables = new global::System.Collections.Generic.Dictionary<global::System.String, global::System.Object?>();
            variables.Add("osType", FormatOsType(osType));
            variables.Add("osVersion", FormatOsVersion(osVersion));
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<global::System.String, global::System.Object?>? variables)
        {
            return new global::StrawberryShake.OperationRequest(
                id: GetLibraryItemsQueryDocument.Instance.Hash.Value,
                name: "GetLibraryItems",
                document: GetLibraryItemsQueryDocument.Instance,
                strategy: global::StrawberryShake.RequestStrategy.Default,
                variables: variables);
        }

        private global::System.Object? FormatOsType(OperatingSystemEnum value)
        {
            return _operatingSystemEnumFormatter.Format(value);
        }

        private global::System.Object? FormatOsVersion(global::System.String value)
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
