/*
 * The ActivateAccount mutation of the gateway client: its GraphQL document (text and hash) and the operation service that formats the variables and hands the request to the executor.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    /// <summary>
    /// Represents the operation service of the ActivateAccount GraphQL operation
    /// <code>
    /// mutation ActivateAccount($email: EmailAddress!, $activationCode: String!) { activateAccount(input: { email: $email, activationCode: $activationCode }) { __typename accessToken } }
    /// </code>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class ActivateAccountMutationDocument
        : global::StrawberryShake.IDocument
    {
        private ActivateAccountMutationDocument()
        {
        }

        public static ActivateAccountMutationDocument Instance { get; } = new ActivateAccountMutationDocument();

        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Mutation;

        public global::System.ReadOnlySpan<global::System.Byte> Body => new global::System.Byte[]
        {
            109, 117, 116, 97, 116, 105, 111, 110, 32, 65, 99, 116, 105, 118, 97, 116,
            101, 65, 99, 99, 111, 117, 110, 116, 40, 36, 101, 109, 97, 105, 108, 58,
            32, 69, 109, 97, 105, 108, 65, 100, 100, 114, 101, 115, 115, 33, 44, 32,
            36, 97, 99, 116, 105, 118, 97, 116, 105, 111, 110, 67, 111, 100, 101, 58,
            32, 83, 116, 114, 105, 110, 103, 33, 41, 32, 123, 32, 97, 99, 116, 105,
            118, 97, 116, 101, 65, 99, 99, 111, 117, 110, 116, 40, 105, 110, 112, 117,
            116, 58, 32, 123, 32, 101, 109, 97, 105, 108, 58, 32, 36, 101, 109, 97,
            105, 108, 44, 32, 97, 99, 116, 105, 118, 97, 116, 105, 111, 110, 67, 111,
            100, 101, 58, 32, 36, 97, 99, 116, 105, 118, 97, 116, 105, 111, 110, 67,
            111, 100, 101, 32, 125, 41, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110,
            97, 109, 101, 32, 97, 99, 99, 101, 115, 115, 84, 111, 107, 101, 110, 32,
            125, 32, 125
        };

        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "6536d9989f14a97851bb0a702649c7e5");

        public override global::System.String ToString()
        {
            return global::System.Text.Encoding.UTF8.GetString(Body);
        }
    }

    /// <summary>
    /// Represents the operation service of the ActivateAccount GraphQL operation
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class ActivateAccountMutation
        : global::StrawberryShake.IOperationRequestFactory
        , IActivateAccountMutation
    {
        private readonly global::StrawberryShake.IOperationExecutor<IActivateAccountResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _emailAddressFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;

        public ActivateAccountMutation(
            global::StrawberryShake.IOperationExecutor<IActivateAccountResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _emailAddressFormatter = serializerResolver.GetInputValueFormatter("EmailAddress");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(IActivateAccountResult);

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IActivateAccountResult>> ExecuteAsync(
            global::System.String email,
            global::System.String activationCode,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(email, activationCode);
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<IActivateAccountResult>> Watch(
            global::System.String email,
            global::System.String activationCode,
            global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = null)
        {
            var request = CreateRequest(email, activationCode);
            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.String email,
            global::System.String activationCode)
        {
            var variables = new global::System.Collections.Generic.Dictionary<global::System.String, global::System.Object?>();
            variables.Add("email", FormatEmail(email));
            variables.Add("activationCode", FormatActivationCode(activationCode));
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<global::System.String, global::System.Object?>? variables)
        {
            return new global::StrawberryShake.OperationRequest(
                id: ActivateAccountMutationDocument.Instance.Hash.Value,
                name: "ActivateAccount",
                document: ActivateAccountMutationDocument.Instance,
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

        private global::System.Object? FormatActivationCode(global::System.String value)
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
