/*
 * Reads the activateAccount field of a server reply into an ActivateAccountResponseData record
 * that holds the type name and an access token, wrapped in ActivateAccountResultInfo. BuildData is
 * the entry point. It passes the field to a method that checks the __typename, and that method
 * reads the token through Deserialize_NonNullableString. The leaf parsers are resolved once in the
 * constructor and reused for every reply. Any absent or null required value ends in an exception,
 * never in a partial record.
 */
using System;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;
using IStrawberryShakeJsonElement = System.Text.Json.JsonElement;

namespace Pelmerel.Connect.Service.Application.GraphQL.State
{

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public class ActivateAccountBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Pelmerel.Connect.Service.Application.GraphQL.IActivateAccountResult>
    {
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String,global::System.String> _emailAddressParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String,global::System.String> _stringParser;

        public ActivateAccountBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IActivateAccountResult> resultDataFactory
            , StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            // Parsers are looked up by scalar name. If the resolver returns null for either name,
            // construction throws ArgumentException, so a missing registration shows up when the
            // builder is created rather than on the first reply.
            _emailAddressParser = serializerResolver.GetLeafValueParser<global::System.String,global::System.String>("EmailAddress") ?? throw new global::System.ArgumentException("No serializer for type `EmailAddress` found.");
            _stringParser = serializerResolver.GetLeafValueParser<global::System.String,global::System.String>("String") ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IActivateAccountResult> ResultDataFactory { get; }

        /// <summary>
        /// Receives the reply's data object and wraps the parsed activateAccount field. That field
        /// is required, so when it is absent the ArgumentNullException from the next method escapes
        /// this call.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(JsonElement obj)
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ActivateAccountResultInfo(Deserialize_NonNullableIActivateAccount_ActivateAccount(obj.GetPropertyOrNull("activateAccount")));
        }

        private global::Pelmerel.Connect.Service.Application.GraphQL.State.ActivateAccountResponseData Deserialize_NonNullableIActivateAccount_ActivateAccount(IStrawberryShakeJsonElement? obj)
        {
            // A C# null (the property was not found) and a JSON null below are both rejected,
            // because the record has no empty form.
            if ((obj is null))
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            // The reply must carry __typename: JsonElement.GetProperty throws KeyNotFoundException
            // when it is missing.
            __typename=obj.Value.GetProperty("__typename").GetString();
            switch (__typename)
            {
                case "ActivateAccountResponse":
                    {
                        string typeName = __typename;

                        // For {"__typename":"ActivateAccountResponse","accessToken":"t"} this
                        // yields a record with type name ActivateAccountResponse and token t.
                        return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ActivateAccountResponseData(
                        typeName
                        , this.Deserialize_NonNullableString(obj.GetPropertyOrNull("accessToken"))
                        );
                    }

                default:
                        // Any other type name, including a null one, is refused instead of being
                        // mapped onto this record.
                        throw new NotSupportedException();
            }
        }

        private global::System.String Deserialize_NonNullableString(IStrawberryShakeJsonElement? obj)
        {
            if ((obj is null))
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            // GetString throws InvalidOperationException unless the JSON value is a string, so a
            // numeric token fails here before the String parser sees it.
            return _stringParser.Parse(obj.Value.GetString())!;
        }
    }
}
