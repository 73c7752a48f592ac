using System;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;

namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    /// <summary>
    /// A builder for <see cref="CheckoutCartResult"/>.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class CheckoutCartBuilder
    : OperationResultBuilder<ICheckoutCartResult>
    {
        private readonly ILeafValueParser<string, string> _stringParser;
        /// <summary>
        /// Creates a new instance of <see cref="CheckoutCartBuilder" />.
        /// </summary>
        /// <param name="resultDataFactory">
        /// A factory that controls how the resultdata related to the operation
        /// will be materialized.
        /// </param>
        /// <param name="serializerResolver">
        /// A serializer resolver to get access to all possible serializers.
        /// </param>
        public CheckoutCartBuilder
        (
            IOperationResultDataFactory<ICheckoutCartResult> resultDataFactory,
            ISerializerResolver serializerResolver
        ) : base()
        {
            ResultDataFactory = resultDataFactory ??
                throw new ArgumentNullException(nameof(resultDataFactory));
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ??
                throw new ArgumentException("No serializer for type `String` found.");
        }
        /// <inheritdoc />
        protected override IOperationResultDataFactory<ICheckoutCartResult> ResultDataFactory { get; }
        /// <inheritdoc />
        protected override IOperationResultDataInfo BuildData(JsonElement obj)
        {
            return new CheckoutCartResultInfo(
                Deserialize_ICheckoutCart_CheckoutShoppingCart(
                    obj.GetPropertyOrNull("checkoutShoppingCart")));
        }

        private ShoppingCartData? Deserialize_ICheckoutCart_CheckoutShoppingCart(JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }
            string typename;
            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            else
            {
                typename = obj.Value.GetProperty("__typename").GetString()!;
            }
            if (typename?.Equals("ShoppingCart", StringComparison.Ordinal) == true)
            {
                return new ShoppingCartData(
                    typename,
                    Deserialize_String(
                        obj.GetPropertyOrNull("checkoutUrl")),
                    null,
                    null,
                    null,
                    null,
                    null);
            }
            throw new NotSupportedException();
        }

        private string? Deserialize_String(JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }
            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            return _stringParser.Parse(obj.Value.GetString()!);
        }
    }
}
