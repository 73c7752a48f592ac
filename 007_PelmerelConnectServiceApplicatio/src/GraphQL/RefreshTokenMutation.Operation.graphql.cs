/*
 * The RefreshToken mutation of the gateway client: its GraphQL document (text and hash) and the operation service that formats the variables and hands the request to the executor.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    /// <summary>
    /// Represents the operation service of the RefreshToken GraphQL operation
    /// <code>
    /// mutation RefreshToken($refreshToken: String!) { refreshToken(input: { refreshToken: $refreshToken }) { __typename refreshToken accessToken } }
    /// </code>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class RefreshTokenMutationDocument
        : global::StrawberryShake.IDocument
    {
        private RefreshTokenMutationDocument()
        {
        }

        public static RefreshTokenMutationDocument Instance { get; } = new RefreshTokenMutationDocument();

        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Mutation;

        public global::System.ReadOnlySpan<global::System.Byte> Body => new global::System.Byte[]
        {
            109, 117, 116, 97, 116, 105, 111, 110, 32, 82, 101, 102, 114, 101, 115, 104,
            84, 111, 107, 101, 110, 40, 36, 114, 101, 102, 114, 101, 115, 104, 84, 111,
            107, 101, 110, 58, 32, 83, 116, 114, 105, 110, 103, 33, 41, 32, 123, 32,
            114, 101, 102, 114, 101, 115, 104, 84, 111, 107, 101, 110, 40, 105, 110, 112,
            117, 116, 58, 32, 123, 32, 114, 101, 102, 114, 101, 115, 104, 84, 111, 107,
            101, 110, 58, 32, 36, 114, 101, 102, 114, 101, 115, 104, 84, 111, 107, 101,
            110, 32, 125, 41, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109,
            101, 32, 114, 101, 102, 114, 101, 115, 104, 84, 111, 107, 101, 110, 32, 97,
            99, 99, 101, 115, 115, 84, 111, 107, 101, 110, 32, 125, 32, 125
        };

        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "9892907832ed00849a72e8bf786f0353");

        public override global::System.String ToString()
        {
            return global::System.Text.Encoding.UTF8.GetString(Body);
        }
    }

    /// <summary>
    /// Represents the operation service of the RefreshToken GraphQL operation
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class RefreshTokenMutation
        : global::StrawberryShake.IOperationRequestFactory
        , IRefreshTokenMutation
    {
        private readonly global::StrawberryShake.IOperationExecutor<IRefreshTokenResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;

        public RefreshTokenMutation(
            global::StrawberryShake.IOperationExecutor<IRefreshTokenResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(IRefreshTokenResult);

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IRefreshTokenResult>> ExecuteAsync(
            global::System.String refreshToken,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(refreshToken);
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<IRefreshTokenResult>> Watch(
            global::System.String refreshToken,
            global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = null)
        {
            var request = CreateRequest(refreshToken);
            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.String refreshToken)
        {
            var variables = new global::System.Collections.Generic.Dictionary<global::System.String, global::System.Object?>();
            variables.Add("refreshToken", FormatRefreshToken(refreshToken));
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<global::System.String, global::System.Object?>? variables)
        {
            return new global::StrawberryShake.OperationRequest(
                id: RefreshTokenMutationDocument.Instance.Hash.Value,
                name: "RefreshToken",
                document: RefreshTokenMutationDocument.Instance,
                strategy: global::StrawberryShake.RequestStrategy.Default,
                variables: variables);
        }

        private global::System.Object? FormatRefreshToken(global::System.String value)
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
