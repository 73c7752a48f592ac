/*
 * Sends one mutation that takes an email address and returns an IResetPasswordResult.
 * ResetPasswordMutationDocument supplies the operation text, hash and Mutation kind through a
 * single shared instance. ResetPasswordMutation formats the email with the EmailAddress scalar
 * formatter, puts it under the key email and passes the request to the injected executor, either
 * once through ExecuteAsync or as an observable through Watch. Both paths go through the same
 * CreateRequest, so a null email is refused in the same way on each.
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
    public class ResetPasswordMutationDocument
        : IDocument
    {
        public DocumentHash Hash { get; } = new DocumentHash("md5Hash", "b237c43eba72e013aeb83b067f99bf94");

        /// <summary>
        /// Private, so Instance is the only object of this type.
        /// </summary>
        private ResetPasswordMutationDocument()
        {
        }

        /// <summary>
        /// Mutation tells the executor this operation changes data on the server, unlike the
        /// CheckCode and product-resource queries.
        /// </summary>
        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Mutation;

        /// <summary>
        /// Every read allocates a fresh array from this literal holding the operation text as
        /// UTF-8, so callers cannot change it between requests.
        /// </summary>
        public ReadOnlySpan<byte> Body => new byte[]
        {
            0x6d, 0x75, 0x74, 0x61, 0x74, 0x69, 0x6f, 0x6e, 0x20, 0x52, 0x65, 0x73, 0x65, 0x74,
            0x50, 0x61, 0x73, 0x73, 0x77, 0x6f, 0x72, 0x64, 0x28, 0x24, 0x65, 0x6d, 0x61, 0x69,
            0x6c, 0x3a, 0x20, 0x45, 0x6d, 0x61, 0x69, 0x6c, 0x41, 0x64, 0x64, 0x72, 0x65, 0x73,
            0x73, 0x21, 0x29, 0x20, 0x7b, 0x20, 0x72, 0x65, 0x73, 0x65, 0x74, 0x50, 0x61, 0x73,
            0x73, 0x77, 0x6f, 0x72, 0x64, 0x28, 0x69, 0x6e, 0x70, 0x75, 0x74, 0x3a, 0x20, 0x7b,
            0x20, 0x65, 0x6d, 0x61, 0x69, 0x6c, 0x3a, 0x20, 0x24, 0x65, 0x6d, 0x61, 0x69, 0x6c,
            0x20, 0x7d, 0x29, 0x20, 0x7b, 0x20, 0x5f, 0x5f, 0x74, 0x79, 0x70, 0x65, 0x6e, 0x61,
            0x6d, 0x65, 0x20, 0x6d, 0x65, 0x73, 0x73, 0x61, 0x67, 0x65, 0x20, 0x7b, 0x20, 0x5f,
            0x5f, 0x74, 0x79, 0x70, 0x65, 0x6e, 0x61, 0x6d, 0x65, 0x20, 0x2e, 0x2e, 0x2e, 0x20,
            0x4d, 0x65, 0x73, 0x73, 0x61, 0x67, 0x65, 0x46, 0x72, 0x61, 0x67, 0x6d, 0x65, 0x6e,
            0x74, 0x20, 0x7d, 0x20, 0x7d, 0x20, 0x7d, 0x20, 0x66, 0x72, 0x61, 0x67, 0x6d, 0x65,
            0x6e, 0x74, 0x20, 0x4d, 0x65, 0x73, 0x73, 0x61, 0x67, 0x65, 0x46, 0x72, 0x61, 0x67,
            0x6d, 0x65, 0x6e, 0x74, 0x20, 0x6f, 0x6e, 0x20, 0x4d, 0x65, 0x73, 0x73, 0x61, 0x67,
            0x65, 0x20, 0x7b, 0x20, 0x74, 0x79, 0x70, 0x65, 0x20, 0x74, 0x65, 0x78, 0x74, 0x20,
            0x7d
        };

        public override string ToString()
        {
            return Encoding.UTF8.GetString(Body);
        }

        public static ResetPasswordMutationDocument Instance { get; } = new ResetPasswordMutationDocument();
    }


    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public class ResetPasswordMutation
        : IResetPasswordMutation
        , IOperationRequestFactory
    {
        private readonly IOperationExecutor<IResetPasswordResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _emailAddressFormatter;

        public ResetPasswordMutation(
            IOperationExecutor<IResetPasswordResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // Resolved once by the scalar name EmailAddress, not String, so the email is formatted
            // by whatever this resolver registers for that scalar.
            _emailAddressFormatter = serializerResolver.GetInputValueFormatter("EmailAddress");
        }

        Type IOperationRequestFactory.ResultType => typeof(IResetPasswordResult);

        /// <summary>
        /// A null email becomes an ArgumentNullException inside the returned task, seen only when
        /// it is awaited. Any non-null string, empty included, is formatted and sent without
        /// further checks.
        /// </summary>
        public async Task<global::StrawberryShake.IOperationResult<IResetPasswordResult>> ExecuteAsync(
            string email,
            CancellationToken cancellationToken = default)
        {
            global::StrawberryShake.OperationRequest request = CreateRequest(email);
            global::StrawberryShake.IOperationResult<IResetPasswordResult> result =
                await _operationExecutor.ExecuteAsync(request, cancellationToken)
                    .ConfigureAwait(false);

            return result;
        }

        /// <summary>
        /// Not async, so a null email throws here at once; strategy, null included, goes to the
        /// executor unchanged.
        /// </summary>
        public global::System.IObservable<global::StrawberryShake.IOperationResult<IResetPasswordResult>> Watch(
            string email,
            global::System.Nullable<StrawberryShake.ExecutionStrategy> strategy = null)
        {
            global::StrawberryShake.OperationRequest request = CreateRequest(email);
            global::System.IObservable<global::StrawberryShake.IOperationResult<IResetPasswordResult>> result =
                _operationExecutor.Watch(request, strategy);

            return result;
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            string email)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();

            // The email is formatted before it enters the dictionary under the operation variable
            // name email, so the overload below sends it unchanged.
            variables.Add("email", FormatEmail(email));
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {

            // The request uses the document hash value as its id, the operation name ResetPassword
            // and the shared document.
            return new global::StrawberryShake.OperationRequest(
                ResetPasswordMutationDocument.Instance.Hash.Value,
                "ResetPassword",
                ResetPasswordMutationDocument.Instance,
                variables);
        }

        /// <summary>
        /// Throws ArgumentNullException with the parameter name value for null; otherwise returns
        /// the EmailAddress formatter's output.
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
        /// Builds a request from preformatted variables and bypasses FormatEmail, so nothing on
        /// this path checks for null.
        /// </summary>
        global::StrawberryShake.OperationRequest IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables) =>
            CreateRequest(variables);
    }
}
