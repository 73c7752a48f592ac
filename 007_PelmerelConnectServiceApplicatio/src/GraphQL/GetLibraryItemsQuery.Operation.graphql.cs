/*
 * The GetLibraryItems query of the gateway client: its GraphQL document (text and hash) and the operation service that formats the variables and hands the request to the executor.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    /// <summary>
    /// Represents the operation service of the GetLibraryItems GraphQL operation
    /// <code>
    /// query GetLibraryItems($osType: OperatingSystemEnum!, $osVersion: String!) { user { __typename products { __typename id name heroBackground { __typename uri } clearArtBackground { __typename uri } poster { __typename uri } icon { __typename uri } productDownload(os: { type: $osType, version: $osVersion }) { __typename uri version } installInformation { __typename stringData } isArchived licenses { __typename ... on AnnualSubscriptionLicense { startDate endDate key actions { __typename ... on NavigateAction { text uri } ... on OpenUriAction { text uri } } } ... on MonthlySubscriptionLicense { startDate endDate key actions { __typename ... on NavigateAction { text uri } ... on OpenUriAction { text uri } } } ... on PerpetualLicense { addedDate key } ... on TermLicense { startDate endDate key } ... on TrialLicense { startDate endDate key actions { __typename ... on NavigateAction { text uri } ... on OpenUriAction { text uri } } } } } } }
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
            73, 116, 101, 109, 115, 40, 36, 111, 115, 84, 121, 112, 101, 58, 32, 79,
            112, 101, 114, 97, 116, 105, 110, 103, 83, 121, 115, 116, 101, 109, 69, 110,
            117, 109, 33, 44, 32, 36, 111, 115, 86, 101, 114, 115, 105, 111, 110, 58,
            32, 83, 116, 114, 105, 110, 103, 33, 41, 32, 123, 32, 117, 115, 101, 114,
            32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 112, 114,
            111, 100, 117, 99, 116, 115, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110,
            97, 109, 101, 32, 105, 100, 32, 110, 97, 109, 101, 32, 104, 101, 114, 111,
            66, 97, 99, 107, 103, 114, 111, 117, 110, 100, 32, 123, 32, 95, 95, 116,
            121, 112, 101, 110, 97, 109, 101, 32, 117, 114, 105, 32, 125, 32, 99, 108,
            101, 97, 114, 65, 114, 116, 66, 97, 99, 107, 103, 114, 111, 117, 110, 100,
            32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 117, 114,
            105, 32, 125, 32, 112, 111, 115, 116, 101, 114, 32, 123, 32, 95, 95, 116,
            121, 112, 101, 110, 97, 109, 101, 32, 117, 114, 105, 32, 125, 32, 105, 99,
            111, 110, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32,
            117, 114, 105, 32, 125, 32, 112, 114, 111, 100, 117, 99, 116, 68, 111, 119,
            110, 108, 111, 97, 100, 40, 111, 115, 58, 32, 123, 32, 116, 121, 112, 101,
            58, 32, 36, 111, 115, 84, 121, 112, 101, 44, 32, 118, 101, 114, 115, 105,
            111, 110, 58, 32, 36, 111, 115, 86, 101, 114, 115, 105, 111, 110, 32, 125,
            41, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 117,
            114, 105, 32, 118, 101, 114, 115, 105, 111, 110, 32, 125, 32, 105, 110, 115,
            116, 97, 108, 108, 73, 110, 102, 111, 114, 109, 97, 116, 105, 111, 110, 32,
            123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 115, 116, 114,
            105, 110, 103, 68, 97, 116, 97, 32, 125, 32, 105, 115, 65, 114, 99, 104,
            105, 118, 101, 100, 32, 108, 105, 99, 101, 110, 115, 101, 115, 32, 123, 32,
            95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 46, 46, 46, 32, 111,
            110, 32, 65, 110, 110, 117, 97, 108, 83, 117, 98, 115, 99, 114, 105, 112,
            116, 105, 111, 110, 76, 105, 99, 101, 110, 115, 101, 32, 123, 32, 115, 116,
            97, 114, 116, 68, 97, 116, 101, 32, 101, 110, 100, 68, 97, 116, 101, 32,
            107, 101, 121, 32, 97, 99, 116, 105, 111, 110, 115, 32, 123, 32, 95, 95,
            116, 121, 112, 101, 110, 97, 109, 101, 32, 46, 46, 46, 32, 111, 110, 32,
            78, 97, 118, 105, 103, 97, 116, 101, 65, 99, 116, 105, 111, 110, 32, 123,
            32, 116, 101, 120, 116, 32, 117, 114, 105, 32, 125, 32, 46, 46, 46, 32,
            111, 110, 32, 79, 112, 101, 110, 85, 114, 105, 65, 99, 116, 105, 111, 110,
            32, 123, 32, 116, 101, 120, 116, 32, 117, 114, 105, 32, 125, 32, 125, 32,
            125, 32, 46, 46, 46, 32, 111, 110, 32, 77, 111, 110, 116, 104, 108, 121,
            83, 117, 98, 115, 99, 114, 105, 112, 116, 105, 111, 110, 76, 105, 99, 101,
            110, 115, 101, 32, 123, 32, 115, 116, 97, 114, 116, 68, 97, 116, 101, 32,
            101, 110, 100, 68, 97, 116, 101, 32, 107, 101, 121, 32, 97, 99, 116, 105,
            111, 110, 115, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101,
            32, 46, 46, 46, 32, 111, 110, 32, 78, 97, 118, 105, 103, 97, 116, 101,
            65, 99, 116, 105, 111, 110, 32, 123, 32, 116, 101, 120, 116, 32, 117, 114,
            105, 32, 125, 32, 46, 46, 46, 32, 111, 110, 32, 79, 112, 101, 110, 85,
            114, 105, 65, 99, 116, 105, 111, 110, 32, 123, 32, 116, 101, 120, 116, 32,
            117, 114, 105, 32, 125, 32, 125, 32, 125, 32, 46, 46, 46, 32, 111, 110,
            32, 80, 101, 114, 112, 101, 116, 117, 97, 108, 76, 105, 99, 101, 110, 115,
            101, 32, 123, 32, 97, 100, 100, 101, 100, 68, 97, 116, 101, 32, 107, 101,
            121, 32, 125, 32, 46, 46, 46, 32, 111, 110, 32, 84, 101, 114, 109, 76,
            105, 99, 101, 110, 115, 101, 32, 123, 32, 115, 116, 97, 114, 116, 68, 97,
            116, 101, 32, 101, 110, 100, 68, 97, 116, 101, 32, 107, 101, 121, 32, 125,
            32, 46, 46, 46, 32, 111, 110, 32, 84, 114, 105, 97, 108, 76, 105, 99,
            101, 110, 115, 101, 32, 123, 32, 115, 116, 97, 114, 116, 68, 97, 116, 101,
            32, 101, 110, 100, 68, 97, 116, 101, 32, 107, 101, 121, 32, 97, 99, 116,
            105, 111, 110, 115, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109,
            101, 32, 46, 46, 46, 32, 111, 110, 32, 78, 97, 118, 105, 103, 97, 116,
            101, 65, 99, 116, 105, 111, 110, 32, 123, 32, 116, 101, 120, 116, 32, 117,
            114, 105, 32, 125, 32, 46, 46, 46, 32, 111, 110, 32, 79, 112, 101, 110,
            85, 114, 105, 65, 99, 116, 105, 111, 110, 32, 123, 32, 116, 101, 120, 116,
            32, 117, 114, 105, 32, 125, 32, 125, 32, 125, 32, 125, 32, 125, 32, 125,
            32, 125
        };

        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "79f647873d54f1d5e22b752f660bea7b");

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
