/*
 * Sends one query that takes a product's internal id and returns an
 * IGetProductResourcesForDialogsResult. GetProductResourcesForDialogsQueryDocument holds the
 * operation text as UTF-8 bytes with a hash, shared through one static instance.
 * GetProductResourcesForDialogsQuery formats the id with the ID scalar formatter, stores it under
 * the key internalId and sends the request through the injected executor, either once or as an
 * observable. Both call paths share CreateRequest, so a null id is rejected the same way on each.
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
    public class GetProductResourcesForDialogsQueryDocument
        : IDocument
    {
        public DocumentHash Hash { get; } = new DocumentHash("md5Hash", "6ca7fb0425ff1417452545bd6115968a");

        /// <summary>
        /// Private, so Instance is the only document object and every request refers to it.
        /// </summary>
        private GetProductResourcesForDialogsQueryDocument()
        {
        }

        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Query;

        /// <summary>
        /// A new array is allocated from this literal on every read, so callers cannot change the
        /// stored operation text; ToString decodes the same bytes as UTF-8.
        /// </summary>
        public ReadOnlySpan<byte> Body => new byte[]
        {
            0x71, 0x75, 0x65, 0x72, 0x79, 0x20, 0x47, 0x65, 0x74, 0x50, 0x72, 0x6f, 0x64, 0x75,
            0x63, 0x74, 0x52, 0x65, 0x73, 0x6f, 0x75, 0x72, 0x63, 0x65, 0x73, 0x46, 0x6f, 0x72,
            0x44, 0x69, 0x61, 0x6c, 0x6f, 0x67, 0x73, 0x28, 0x24, 0x69, 0x6e, 0x74, 0x65, 0x72,
            0x6e, 0x61, 0x6c, 0x49, 0x64, 0x3a, 0x20, 0x49, 0x44, 0x21, 0x29, 0x20, 0x7b, 0x20,
            0x67, 0x65, 0x74, 0x50, 0x72, 0x6f, 0x64, 0x75, 0x63, 0x74, 0x42, 0x79, 0x49, 0x64,
            0x28, 0x69, 0x64, 0x3a, 0x20, 0x24, 0x69, 0x6e, 0x74, 0x65, 0x72, 0x6e, 0x61, 0x6c,
            0x49, 0x64, 0x29, 0x20, 0x7b, 0x20, 0x5f, 0x5f, 0x74, 0x79, 0x70, 0x65, 0x6e, 0x61,
            0x6d, 0x65, 0x20, 0x6e, 0x61, 0x6d, 0x65, 0x20, 0x65, 0x75, 0x6c, 0x61, 0x20, 0x69,
            0x63, 0x6f, 0x6e, 0x20, 0x7b, 0x20, 0x5f, 0x5f, 0x74, 0x79, 0x70, 0x65, 0x6e, 0x61,
            0x6d, 0x65, 0x20, 0x75, 0x72, 0x69, 0x20, 0x7d, 0x20, 0x70, 0x6f, 0x73, 0x74, 0x65,
            0x72, 0x20, 0x7b, 0x20, 0x5f, 0x5f, 0x74, 0x79, 0x70, 0x65, 0x6e, 0x61, 0x6d, 0x65,
            0x20, 0x75, 0x72, 0x69, 0x20, 0x7d, 0x20, 0x7d, 0x20, 0x7d
        };

        public override string ToString()
        {
            return Encoding.UTF8.GetString(Body);
        }

        public static GetProductResourcesForDialogsQueryDocument Instance { get; } = new GetProductResourcesForDialogsQueryDocument();
    }


    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public class GetProductResourcesForDialogsQuery
        : IGetProductResourcesForDialogsQuery
        , IOperationRequestFactory
    {
        private readonly IOperationExecutor<IGetProductResourcesForDialogsResult> _operationExecutor;
        /// <summary>
        /// Formatter for the ID scalar, resolved once at construction; the id is passed in as a
        /// string and formatted as an ID.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;

        public GetProductResourcesForDialogsQuery(
            IOperationExecutor<IGetProductResourcesForDialogsResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
        }

        Type IOperationRequestFactory.ResultType => typeof(IGetProductResourcesForDialogsResult);

        /// <summary>
        /// Being async, this method reports a null internalId as a faulted task rather than
        /// throwing at the call. An empty string is not rejected and goes to the formatter as is.
        /// </summary>
        public async Task<global::StrawberryShake.IOperationResult<IGetProductResourcesForDialogsResult>> ExecuteAsync(
            string internalId,
            CancellationToken cancellationToken = default)
        {
            global::StrawberryShake.OperationRequest request = CreateRequest(internalId);
            global::StrawberryShake.IOperationResult<IGetProductResourcesForDialogsResult> result =
                await _operationExecutor.ExecuteAsync(request, cancellationToken)
                    .ConfigureAwait(false);

            return result;
        }

        /// <summary>
        /// Not async, so a null internalId throws at the call; strategy, null included, goes to the
        /// executor unchanged.
        /// </summary>
        public global::System.IObservable<global::StrawberryShake.IOperationResult<IGetProductResourcesForDialogsResult>> Watch(
            string internalId,
            global::System.Nullable<StrawberryShake.ExecutionStrategy> strategy = null)
        {
            global::StrawberryShake.OperationRequest request = CreateRequest(internalId);
            global::System.IObservable<global::StrawberryShake.IOperationResult<IGetProductResourcesForDialogsResult>> result =
                _operationExecutor.Watch(request, strategy);

            return result;
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            string internalId)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();

            // The key internalId is the operation variable name. The value is formatted here, so
            // the dictionary overload passes it on without conversion.
            variables.Add("internalId", FormatInternalId(internalId));
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {

            // The request takes the document hash value as its id and names the operation
            // GetProductResourcesForDialogs.
            return new global::StrawberryShake.OperationRequest(
                GetProductResourcesForDialogsQueryDocument.Instance.Hash.Value,
                "GetProductResourcesForDialogs",
                GetProductResourcesForDialogsQueryDocument.Instance,
                variables);
        }

        /// <summary>
        /// Throws ArgumentNullException with the parameter name value for null input; otherwise
        /// returns the ID formatter's output.
        /// </summary>
        private object? FormatInternalId(string value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _iDFormatter.Format(value);
        }

        /// <summary>
        /// Builds a request from preformatted variables without calling FormatInternalId, so this
        /// path does no null check.
        /// </summary>
        global::StrawberryShake.OperationRequest IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables) =>
            CreateRequest(variables);
    }
}
