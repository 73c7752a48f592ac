/*
 * The CheckSignInStatus query of the gateway client: its GraphQL document (text and hash) and the operation service that formats the variables and hands the request to the executor.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    /// <summary>
    /// Represents the operation service of the CheckSignInStatus GraphQL operation
    /// <code>
    /// query CheckSignInStatus($email: EmailAddress!) { checkSignInStatus(input: { email: $email }) { __typename status } }
    /// </code>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class CheckSignInStatusQueryDocument
        : global::StrawberryShake.IDocument
    {
        private CheckSignInStatusQueryDocument()
        {
        }

        public static CheckSignInStatusQueryDocument Instance { get; } = new CheckSignInStatusQueryDocument();

        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Query;

        public global::System.ReadOnlySpan<global::System.Byte> Body => new global::System.Byte[]
        {
            113, 117, 101, 114, 121, 32, 67, 104, 101, 99, 107, 83, 105, 103, 110, 73,
            110, 83, 116, 97, 116, 117, 115, 40, 36, 101, 109, 97, 105, 108, 58, 32,
            69, 109, 97, 105, 108, 65, 100, 100, 114, 101, 115, 115, 33, 41, 32, 123,
            32, 99, 104, 101, 99, 107, 83, 105, 103, 110, 73, 110, 83, 116, 97, 116,
            117, 115, 40, 105, 110, 112, 117, 116, 58, 32, 123, 32, 101, 109, 97, 105,
            108, 58, 32, 36, 101, 109, 97, 105, 108, 32, 125, 41, 32, 123, 32, 95,
            95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 115, 116, 97, 116, 117, 115,
            32, 125, 32, 125
        };

        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "31fee4bc6fb85f5c8980df1f31483ec1");

        public override global::System.String ToString()
        {
            return global::System.Text.Encoding.UTF8.GetString(Body);
        }
    }

    /// <summary>
    /// Represents the operation service of the CheckSignInStatus GraphQL operation
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class CheckSignInStatusQuery
        : global::StrawberryShake.IOperationRequestFactory
        , ICheckSignInStatusQuery
    {
        private readonly global::StrawberryShake.IOperationExecutor<ICheckSignInStatusResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _emailAddressFormatter;

        public CheckSignInStatusQuery(
            global::StrawberryShake.IOperationExecutor<ICheckSignInStatusResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _emailAddressFormatter = serializerResolver.GetInputValueFormatter("EmailAddress");
        }

        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(ICheckSignInStatusResult);

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<ICheckSignInStatusResult>> ExecuteAsync(
            global::System.String email,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(email);
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<ICheckSignInStatusResult>> Watch(
            global::System.String email,
            global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = null)
        {
            var request = CreateRequest(email);
            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.String email)
        {
            var variables = new global::System.Collections.Generic.Dictionary<global::System.String, global::System.Object?>();
            variables.Add("email", FormatEmail(email));
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<global::System.String, global::System.Object?>? variables)
        {
            return new global::StrawberryShake.OperationRequest(
                id: CheckSignInStatusQueryDocument.Instance.Hash.Value,
                name: "CheckSignInStatus",
                document: CheckSignInStatusQueryDocument.Instance,
                strategy: global::StrawberryShake.RequestStrategy.Default,
                variables: variables);
        }

        private global::System.Object? FormatEmail(global::System.String value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _emailAddressFormatter.Format(value);
        }

        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<global::System.String, global::System.Object?>? variables)
        {
            return CreateRequest(variables!);
        }
    }
}
