/*
 * Handles two operations. RateProductResultFactory turns the product returned by the rating
 * mutation into a result that carries only the user's rating. CheckSignInStatusBuilder reads the
 * JSON of the sign-in status query into CheckSignInStatusResponseData, which it hands to its
 * injected factory. Both treat their top-level node as required: a missing or null node, a wrong
 * __typename or a missing required field throws instead of producing a partial result.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Linq;
using global::System.Text.Json;
using global::System.Threading;
using global::System.Threading.Tasks;
using global::StrawberryShake;
using global::StrawberryShake.Json;
using global::Pelmerel.Connect.Service.Application.GraphQL;
using global::Pelmerel.Connect.Service.Application.GraphQL.State;

#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    /// <summary>
    /// Builds RateProductResult from RateProductResultInfo and keeps no state between calls.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class RateProductResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.RateProductResult>
    {
        public RateProductResultFactory()
        {
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType
            => typeof(global::Pelmerel.Connect.Service.Application.GraphQL.IRateProductResult);

        /// <inheritdoc/>
        public global::Pelmerel.Connect.Service.Application.GraphQL.RateProductResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // Only RateProductResultInfo is accepted, and the snapshot argument is never read.
            if (dataInfo is global::Pelmerel.Connect.Service.Application.GraphQL.State.RateProductResultInfo typedDataInfo)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.RateProductResult(MapNonNullableIRateProduct_RateProduct(typedDataInfo.RateProduct));
            }

            throw new global::System.ArgumentException("RateProductResultInfo expected.");
        }

        /// <summary>
        /// Only the user's rating is taken from the returned product. Every other product field is
        /// ignored.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IRateProduct_RateProduct MapNonNullableIRateProduct_RateProduct(global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IRateProduct_RateProduct returnValue = default!;

            if (data.__typename.Equals("Product", global::System.StringComparison.Ordinal))
            {
                // For example, a UserRating of 4 gives RateProduct_RateProduct_Product(4). A
                // product without a rating throws ArgumentNullException.
                int? valueType = data.UserRating;
                if (valueType is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.RateProduct_RateProduct_Product
                (
                    valueType.Value
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot)
            => Create(dataInfo, snapshot);
    }

    /// <summary>
    /// Holds the ProductData that the rating mutation returned. Its entity list is empty, and its
    /// version stays 0.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class RateProductResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        public RateProductResultInfo(global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData rateProduct)
        {
            RateProduct = rateProduct;
        }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData RateProduct { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds { get; } = global::System.Array.Empty<global::StrawberryShake.EntityId>();

        public ulong Version { get; } = 0ul;

        /// <summary>
        /// Ignores the version argument and wraps the same product data again.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new RateProductResultInfo
        (
            RateProduct
        );
        }
    }

    /// <summary>
    /// Reads the data object of the sign-in status query's JSON response and passes the resulting
    /// info on to the injected result factory.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class CheckSignInStatusBuilder
        : global::StrawberryShake.OperationResultBuilder<
            global::Pelmerel.Connect.Service.Application.GraphQL.ICheckSignInStatusResult>
    {
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Pelmerel.Connect.Service.Application.GraphQL.SignInStatus> _signInStatusParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _emailAddressParser;

        public CheckSignInStatusBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.ICheckSignInStatusResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        : base()
        {
            // Both the factory and the leaf parsers are resolved in the constructor, so a missing
            // factory or an unregistered scalar fails when the builder is created.
            ResultDataFactory = resultDataFactory ??
                throw new global::System.ArgumentNullException(nameof(resultDataFactory));

            _signInStatusParser =
                serializerResolver.GetLeafValueParser<string, global::Pelmerel.Connect.Service.Application.GraphQL.SignInStatus>("SignInStatus") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `SignInStatus` found.");

            _emailAddressParser =
                serializerResolver.GetLeafValueParser<string, string>("EmailAddress") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `EmailAddress` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.ICheckSignInStatusResult> 
            ResultDataFactory { get; }

        /// <summary>
        /// Reads the "checkSignInStatus" property of the response data, which must be present.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.CheckSignInStatusResultInfo
            (
                Deserialize_NonNullableICheckSignInStatus_CheckSignInStatus(obj.GetPropertyOrNull("checkSignInStatus"))
            );
        }

        /// <summary>
        /// Unlike the poster builder, a missing property or a JSON null here throws
        /// ArgumentNullException instead of returning null.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.State.CheckSignInStatusResponseData Deserialize_NonNullableICheckSignInStatus_CheckSignInStatus(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            string? typeName;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // A non-null response object with no __typename property makes GetProperty throw
            // KeyNotFoundException.
            typeName = obj.Value.GetProperty("__typename").GetString()!;
            if (typeName?.Equals("CheckSignInStatusResponse", global::System.StringComparison.Ordinal) == true)
            {
                // The response keeps only its typename and the parsed status.
                return new global::Pelmerel.Connect.Service.Application.GraphQL.State.CheckSignInStatusResponseData(typeName, Deserialize_NonNullableSignInStatus(obj.GetPropertyOrNull("status")));
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// The status is required: both a missing property and a JSON null throw before the string
        /// is parsed.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.SignInStatus Deserialize_NonNullableSignInStatus(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // Turns the raw status string into the SignInStatus enum through the parser resolved
            // for "SignInStatus".
            return _signInStatusParser.Parse(obj.Value.GetString())!;
        }
    }
}
