/*
 * Reads the signIn field of a reply into the same AccessTokenData record that the token refresh
 * reply uses, wrapped in SignInResultInfo. BuildData hands the field to a method that checks
 * __typename, and both tokens are then read through a shared string helper. Parsers are resolved
 * once in the constructor by scalar name, and construction fails if one is unknown. Any absent or
 * null value, or an unexpected type name, throws, so a sign-in result always carries both tokens.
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
    public class SignInBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Pelmerel.Connect.Service.Application.GraphQL.ISignInResult>
    {
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String,global::System.String> _emailAddressParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String,global::System.String> _stringParser;

        public SignInBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.ISignInResult> resultDataFactory
            , StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            // A null from the resolver for either scalar name makes the constructor throw
            // ArgumentException.
            _emailAddressParser = serializerResolver.GetLeafValueParser<global::System.String,global::System.String>("EmailAddress") ?? throw new global::System.ArgumentException("No serializer for type `EmailAddress` found.");
            _stringParser = serializerResolver.GetLeafValueParser<global::System.String,global::System.String>("String") ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.ISignInResult> ResultDataFactory { get; }

        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(JsonElement obj)
        {
            // signIn is required, so its absence or a JSON null throws ArgumentNullException and
            // no SignInResultInfo is created.
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.SignInResultInfo(Deserialize_NonNullableISignIn_SignIn(obj.GetPropertyOrNull("signIn")));
        }

        private global::Pelmerel.Connect.Service.Application.GraphQL.State.AccessTokenData Deserialize_NonNullableISignIn_SignIn(IStrawberryShakeJsonElement? obj)
        {
            if ((obj is null))
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.String __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            // GetProperty throws KeyNotFoundException when the reply lacks __typename.
            __typename=obj.Value.GetProperty("__typename").GetString();
            switch (__typename)
            {
                case "AccessToken":
                    {
                        string typeName = __typename;

                        // The constructor order is refresh token, then access token, so swapping
                        // these two lines would silently exchange the tokens, because both are
                        // plain strings.
                        return new global::Pelmerel.Connect.Service.Application.GraphQL.State.AccessTokenData(
                        typeName
                        , this.Deserialize_NonNullableString(obj.GetPropertyOrNull("refreshToken"))
                        , this.Deserialize_NonNullableString(obj.GetPropertyOrNull("accessToken"))
                        );
                    }

                default:
                        // Only AccessToken is accepted here, and other type names raise
                        // NotSupportedException.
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
            // A non-string JSON value throws InvalidOperationException in GetString. A JSON string
            // goes to the String parser.
            return _stringParser.Parse(obj.Value.GetString())!;
        }
    }
}
