/*
 * Sends one mutation that takes an email address, a password and a newsletter flag and returns an
 * ISignUpResult. SignUpMutationDocument supplies the operation text, hash and Mutation kind
 * through one shared instance. SignUpMutation resolves one formatter per scalar type when it is
 * built, formats each argument into its own entry of a new variables dictionary and passes the
 * resulting request to the injected executor. ExecuteAsync and Watch share the same CreateRequest,
 * so both apply identical null checks and formatting.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;
using StrawberryShake.Serialization;
using Pelmerel.Connect.Service.Application.GraphQL;

#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public class SignUpMutationDocument
        : IDocument
    {
        public DocumentHash Hash { get; } = new DocumentHash("md5Hash", "f6082c33564e6e1d55a30733efa04187");

        /// <summary>
        /// Private, so every request refers to the single Instance.
        /// </summary>
        private SignUpMutationDocument()
        {
        }

        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Mutation;

        /// <summary>
        /// A new array is allocated on every read, so the stored operation text cannot be changed
        /// through the span.
        /// </summary>
        public ReadOnlySpan<byte> Body => new byte[]
        {
            0x6d, 0x75, 0x74, 0x61, 0x74, 0x69, 0x6f, 0x6e, 0x20, 0x53, 0x69, 0x67, 0x6e, 0x55,
            0x70, 0x28, 0x24, 0x65, 0x6d, 0x61, 0x69, 0x6c, 0x3a, 0x20, 0x45, 0x6d, 0x61, 0x69,
            0x6c, 0x41, 0x64, 0x64, 0x72, 0x65, 0x73, 0x73, 0x21, 0x2c, 0x20, 0x24, 0x70, 0x61,
            0x73, 0x73, 0x77, 0x6f, 0x72, 0x64, 0x3a, 0x20, 0x53, 0x74, 0x72, 0x69, 0x6e, 0x67,
            0x21, 0x2c, 0x20, 0x24, 0x6e, 0x65, 0x77, 0x73, 0x6c, 0x65, 0x74, 0x74, 0x65, 0x72,
            0x3a, 0x20, 0x42, 0x6f, 0x6f, 0x6c, 0x65, 0x61, 0x6e, 0x21, 0x29, 0x20, 0x7b, 0x20,
            0x73, 0x69, 0x67, 0x6e, 0x55, 0x70, 0x28, 0x69, 0x6e, 0x70, 0x75, 0x74, 0x3a, 0x20,
            0x7b, 0x20, 0x65, 0x6d, 0x61, 0x69, 0x6c, 0x3a, 0x20, 0x24, 0x65, 0x6d, 0x61, 0x69,
            0x6c, 0x2c, 0x20, 0x70, 0x61, 0x73, 0x73, 0x77, 0x6f, 0x72, 0x64, 0x3a, 0x20, 0x24,
            0x70, 0x61, 0x73, 0x73, 0x77, 0x6f, 0x72, 0x64, 0x2c, 0x20, 0x73, 0x75, 0x62, 0x73,
            0x63, 0x72, 0x69, 0x62, 0x65, 0x54, 0x6f, 0x4e, 0x65, 0x77, 0x73, 0x6c, 0x65, 0x74,
            0x74, 0x65, 0x72, 0x3a, 0x20, 0x24, 0x6e, 0x65, 0x77, 0x73, 0x6c, 0x65, 0x74, 0x74,
            0x65, 0x72, 0x20, 0x7d, 0x29, 0x20, 0x7b, 0x20, 0x5f, 0x5f, 0x74, 0x79, 0x70, 0x65,
            0x6e, 0x61, 0x6d, 0x65, 0x20, 0x6d, 0x65, 0x73, 0x73, 0x61, 0x67, 0x65, 0x20, 0x7b,
            0x20, 0x5f, 0x5f, 0x74, 0x79, 0x70, 0x65, 0x6e, 0x61, 0x6d, 0x65, 0x20, 0x74, 0x65,
            0x78, 0x74, 0x20, 0x7d, 0x20, 0x7d, 0x20, 0x7d
        };

        public override string ToString()
        {
            return Encoding.UTF8.GetString(Body);
        }

        public static SignUpMutationDocument Instance { get; } = new SignUpMutationDocument();
    }


    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public class SignUpMutation
        : ISignUpMutation
        , IOperationRequestFactory
    {
        private readonly IOperationExecutor<ISignUpResult> _operationExecutor;
        /// <summary>
        /// One formatter per scalar, all looked up once in the constructor: EmailAddress for email,
        /// String for password and Boolean for newsletter.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _emailAddressFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _booleanFormatter;

        public SignUpMutation(
            IOperationExecutor<ISignUpResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _emailAddressFormatter = serializerResolver.GetInputValueFormatter("EmailAddress");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _booleanFormatter = serializerResolver.GetInputValueFormatter("Boolean");
        }

        Type IOperationRequestFactory.ResultType => typeof(ISignUpResult);

        public async Task<global::StrawberryShake.IOperationResult<ISignUpResult>> ExecuteAsync(
            string email,
            string password,
            bool newsletter,
            CancellationToken cancellationToken = default)
        {
            global::StrawberryShake.OperationRequest request = CreateRequest(email, password, newsletter);
            global::StrawberryShake.IOperationResult<ISignUpResult> result =
                await _operationExecutor.ExecuteAsync(request, cancellationToken)
                    .ConfigureAwait(false);

            return result;
        }

        /// <summary>
        /// Not async, so a null email or password throws at the call; strategy, null included, goes
        /// to the executor unchanged.
        /// </summary>
        public global::System.IObservable<global::StrawberryShake.IOperationResult<ISignUpResult>> Watch(
            string email,
            string password,
            bool newsletter,
            global::System.Nullable<StrawberryShake.ExecutionStrategy> strategy = null)
        {
            global::StrawberryShake.OperationRequest request = CreateRequest(email, password, newsletter);
            global::System.IObservable<global::StrawberryShake.IOperationResult<ISignUpResult>> result =
                _operationExecutor.Watch(request, strategy);

            return result;
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            string email,
            string password,
            bool newsletter)
        {
            // Entries are added as email, password, newsletter. A null email throws before
            // password is looked at, and each key is distinct, so Add never meets a duplicate.
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();

            variables.Add("email", FormatEmail(email));
            variables.Add("password", FormatPassword(password));
            variables.Add("newsletter", FormatNewsletter(newsletter));
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {

            // The request uses the document hash value as its id, the operation name SignUp and
            // the shared document.
            return new global::StrawberryShake.OperationRequest(
                SignUpMutationDocument.Instance.Hash.Value,
                "SignUp",
                SignUpMutationDocument.Instance,
                variables);
        }

        /// <summary>
        /// Both string formatters throw ArgumentNullException named value, so the exception alone
        /// does not tell whether email or password was null.
        /// </summary>
        private object? FormatEmail(string value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _emailAddressFormatter.Format(value);
        }

        /// <summary>
        /// Only null is refused; an empty password is formatted and sent like any other string.
        /// </summary>
        private object? FormatPassword(string value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _stringFormatter.Format(value);
        }

        /// <summary>
        /// No null check is needed, because a bool always has a value; both true and false are
        /// formatted and sent.
        /// </summary>
        private object? FormatNewsletter(bool value)
        {
            return _booleanFormatter.Format(value);
        }

        /// <summary>
        /// Builds a request from preformatted variables and skips all three Format methods, so
        /// nothing on this path checks or converts the values.
        /// </summary>
        global::StrawberryShake.OperationRequest IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables) =>
            CreateRequest(variables);
    }
}
