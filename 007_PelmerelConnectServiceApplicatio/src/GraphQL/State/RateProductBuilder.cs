/*
 * Turns the JSON data of a product-rating reply into a typed result. BuildData takes the
 * "rateProduct" member, and the product deserializer checks that it is present, non-null and of
 * type "Product". The Int helper then reads "userRating" through the injected Int parser. Any
 * other shape throws rather than yielding a partial result.
 */
using System.Text.Json;
using StrawberryShake.Json;

namespace Pelmerel.Connect.Service.Application.GraphQL.State;

#nullable enable

[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
public class RateProductBuilder
    : global::StrawberryShake.OperationResultBuilder<IRateProductResult>
{
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _iDParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<int, int> _intParser;

    public RateProductBuilder(
        global::StrawberryShake.IOperationResultDataFactory<IRateProductResult> resultDataFactory,
        global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
    {
        ResultDataFactory = resultDataFactory ??
            throw new global::System.ArgumentNullException(nameof(resultDataFactory));
        // Both leaf parsers must be registered with the resolver; a missing one fails here at
        // construction, not later during a parse.
        _iDParser = serializerResolver.GetLeafValueParser<string, string>("ID") ??
            throw new global::System.ArgumentException("No serializer for type `ID` found.");
        _intParser = serializerResolver.GetLeafValueParser<int, int>("Int") ??
            throw new global::System.ArgumentException("No serializer for type `Int` found.");
    }

    protected override global::StrawberryShake.IOperationResultDataFactory<IRateProductResult> ResultDataFactory { get; }

    protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
    {
        return new RateProductResultInfo(
            Deserialize_NonNullableIRateProduct_RateProduct(obj.GetPropertyOrNull("rateProduct")));
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData Deserialize_NonNullableIRateProduct_RateProduct(
        global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue)
        {
            throw new global::System.ArgumentNullException();
        }

        string __typename;

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }
        // GetProperty throws KeyNotFoundException if __typename is absent; a JSON null yields a
        // null string, which the ordinal check below rejects.
        __typename = obj.Value.GetProperty
        (
            "__typename"
        )
        .GetString()
        !;



        if (__typename?.Equals("Product", global::System.StringComparison.Ordinal) == true)
        {
            string __typenameUnwrapped = __typename!;
            global::System.Int32 userRating_ =
                Deserialize_NonNullableInt32(obj.GetPropertyOrNull("userRating"));
            // Only __typename and the fifth positional argument are set; all other properties stay
            // null. Example: {"__typename":"Product","userRating":4} yields UserRating 4. The
            // arguments are positional, so reordering ProductData's constructor parameters would
            // move the rating into another property.
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData(__typenameUnwrapped, default, default, default, userRating_, default, default, default, default, default, default, default, default, default, default, default, default, default, default, default, default, default, default, default, default);
        }

        throw new global::System.NotSupportedException();
    }

    private int Deserialize_NonNullableInt32(
        global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue)
        {
            throw new global::System.ArgumentNullException();
        }

        // Missing and JSON-null values both throw; GetInt32 throws for non-integers such as 3.5
        // and for values outside the Int32 range.
        return obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null
            ? throw new global::System.ArgumentNullException()
            : _intParser.Parse( obj.Value.GetInt32())!;
    }

}
