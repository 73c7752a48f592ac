/*
 * The SignIn mutation of the gateway client: its GraphQL document (text and hash) and the operation service that formats the variables and hands the request to the executor.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    /// <summary>
    /// Represents the operation service of the SignIn GraphQL operation
    /// <code>
    /// mutation SignIn($email: EmailAddress!, $password: String!) { signIn(input: { email: $email, password: $password }) { __typename refreshToken accessToken } }
    /// </code>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class SignInMutationDocument
        : global::StrawberryShake.IDocument
    {
        private SignInMutationDocument()
        {
        }

        public static SignInMutationDocument Instance { get; } = new SignInMutationDocument();

        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Mutation;

        public global::System.ReadOnlySpan<global::System.Byte> Body => new global::System.Byte[]
        {
            109, 117, 116, 97, 116, 105, 111, 110, 32, 83, 105, 103, 110, 73, 110, 40,
            36, 101, 109, 97, 105, 108, 58, 32, 69, 109, 97, 105, 108, 65, 100, 100,
            114, 101, 115, 115, 33, 44, 32, 36, 112, 97, 115, 115, 119, 111, 114, 100,
            58, 32, 83, 116, 114, 105, 110, 103, 33, 41, 32, 123, 32, 115, 105, 103,
            110, 73, 110, 40, 105, 110, 112, 117, 116, 58, 32, 123, 32, 101, 109, 97,
            105, 108, 58, 32, 36, 101, 109, 97, 105, 108, 44, 32, 112, 97, 115, 115,
            119, 111, 114, 100, 58, 32, 36, 112, 97, 115, 115, 119, 111, 114, 100, 32,
            125, 41, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32,
            114, 101, 102, 114, 101, 115, 104, 84, 111, 107, 101, 110, 32, 97, 99, 99,
            101, 115, 115, 84, 111, 107, 101, 110, 32, 125, 32, 125
        };

        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "c0c31f7cd025e7f49ef8fca5ab6b926b");

        public override global::System.String ToString()
        {
            return global::System.Text.Encoding.UTF8.GetString(Body);
        }
    }

    /// <summary>
    /// Represents the operation service of the SignIn GraphQL operation
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class SignInMutation
        : global::StrawberryShake.IOperationRequestFactory
        , ISignInMutation
    {
        private readonly global::StrawberryShake.IOperationExecutor<ISignInResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _emailAddressFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;

        public SignInMutation(
            global::StrawberryShake.IOperationExecutor<ISignInResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _emailAddressFormatter = serializerResolver.GetInputValueFormatter("EmailAddress");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(ISignInResult);

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<ISignInResult>> ExecuteAsync(
            global::System.String email,
            global::System.String password,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(email, password);
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<ISignInResult>> Watch(
            global::System.String email,
            global::System.String password,
            global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = null)
        {
            var request = CreateRequest(email, password);
            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.String email,
            global::System.String password)
        {
            var variables = new global::System.Collections.Generic.Dictionary<global::System.String, global::System.Object?>();
            variables.Add("email", FormatEmail(email));
            variables.Add("password", FormatPassword(password));
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<global::System.String, global::System.Object?>? variables)
        {
            return new global::StrawberryShake.OperationRequest(
                id: SignInMutationDocument.Instance.Hash.Value,
                name: "SignIn",
                document: SignInMutationDocument.Instance,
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

        private global::System.Object? FormatPassword(global::System.String value)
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
