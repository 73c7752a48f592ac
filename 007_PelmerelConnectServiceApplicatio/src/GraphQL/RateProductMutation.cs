/*
 * Sends the RateProduct operation with a product id and an integer rating. Each call formats both
 * arguments through scalar formatters that the constructor resolves once, stores them in a
 * variable map under "id" and "rating", and wraps that map with the shared
 * RateProductMutationDocument into an OperationRequest. ExecuteAsync awaits a single result from
 * the injected executor, while Watch returns the executor's observable stream for the same
 * request. The explicit IOperationRequestFactory members rebuild a request from a map whose values
 * are already formatted.
 */
#nullable enable
namespace Pelmerel.Connect.Service.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class RateProductMutation : global::StrawberryShake.IOperationRequestFactory
        , global::Pelmerel.Connect.Service.Application.GraphQL.IRateProductMutation
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Pelmerel.Connect.Service.Application.GraphQL.IRateProductResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _intFormatter;

        public RateProductMutation(
            global::StrawberryShake.IOperationExecutor<global::Pelmerel.Connect.Service.Application.GraphQL.IRateProductResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // Formatters are looked up by scalar name, "ID" for the id and "Int" for the rating,
            // and are reused for every request this instance builds.
            _iDFormatter =
                serializerResolver.GetInputValueFormatter("ID");
            _intFormatter =
                serializerResolver.GetInputValueFormatter("Int");
        }

        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType =>
            typeof(global::Pelmerel.Connect.Service.Application.GraphQL.IRateProductResult);

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Pelmerel.Connect.Service.Application.GraphQL.IRateProductResult>> ExecuteAsync(
            string id,
            int rating,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(id, rating);
            // ConfigureAwait(false) keeps the continuation off any captured synchronization
            // context, and the executor's result is passed back as is.
            var response = await _operationExecutor.ExecuteAsync(request, cancellationToken)
                .ConfigureAwait(false);
            return response;
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Pelmerel.Connect.Service.Application.GraphQL.IRateProductResult>> Watch(
            string id,
            int rating,
            global::StrawberryShake.ExecutionStrategy? strategy = null)
        {
            // The request is built and its arguments formatted when Watch is called, so a null id
            // throws here and not at subscription.
            var request = CreateRequest(id, rating);
            var dataLoader = _operationExecutor.Watch(request, strategy);
            return dataLoader;
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            string id,
            int rating)
        {
            var variableValues = new global::System.Collections.Generic.Dictionary<string, object?>();
            // These keys must match the variable names in the operation document; FormatId runs
            // first, so a null id throws before the rating is formatted.
            variableValues.Add("id", FormatId(id));
            variableValues.Add("rating", FormatRating(rating));
            return CreateRequest(variableValues);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
           global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            // The id is the document's hash value and the name is fixed, so every request from
            // this class carries the same id and document.
            return new global::StrawberryShake.OperationRequest(
               id: RateProductMutationDocument.Instance.Hash.Value,
               name: "RateProduct",
               document: global::Pelmerel.Connect.Service.Application.GraphQL.RateProductMutationDocument.Instance,
               variables: variables);
        }

        private object FormatId(string value)
        {
            if (value == null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _iDFormatter.Format(value);
        }

        private object FormatRating(int value)
        {
            // An int cannot be null, so the rating goes to the formatter with no range check, and
            // values such as 0 or -3 are sent as given.
            return _intFormatter.Format(value);
        }

        /// <summary>
        /// This path skips FormatId and FormatRating, so the caller's map must already hold
        /// formatted values under the same keys.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables) =>
            CreateRequest(variables);
    }
}
