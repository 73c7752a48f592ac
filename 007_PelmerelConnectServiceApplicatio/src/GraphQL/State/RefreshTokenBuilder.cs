/*
 * Reads the refreshToken field of a reply into an AccessTokenData record that holds a refresh
 * token and an access token, wrapped in RefreshTokenResultInfo. BuildData starts the path. A
 * type-checking method accepts only AccessToken and reads both tokens through one string helper
 * that uses the String parser resolved in the constructor. Every value is required, so a missing
 * token throws rather than yielding a half-filled record.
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
    public class RefreshTokenBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Pelmerel.Connect.Service.Application.GraphQL.IRefreshTokenResult>
    {
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String,global::System.String> _stringParser;

        public RefreshTokenBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IRefreshTokenResult> resultDataFactory
            , StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            // Construction throws ArgumentException when no String parser is registered, so that
            // failure comes before any reply is read.
            _stringParser = serializerResolver.GetLeafValueParser<global::System.String,global::System.String>("String") ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IRefreshTokenResult> ResultDataFactory { get; }

        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(JsonElement obj)
        {
            // An absent or JSON-null refreshToken field makes the helper throw
            // ArgumentNullException, so this call never returns a result info without a record.
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.RefreshTokenResultInfo(Deserialize_NonNullableIRefreshToken_RefreshToken(obj.GetPropertyOrNull("refreshToken")));
        }

        private global::Pelmerel.Connect.Service.Application.GraphQL.State.AccessTokenData Deserialize_NonNullableIRefreshToken_RefreshToken(IStrawberryShakeJsonElement? obj)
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
            // JsonElement.GetProperty throws KeyNotFoundException when __typename is missing. A
            // null type name falls through to the default branch.
            __typename=obj.Value.GetProperty("__typename").GetString();
            switch (__typename)
            {
                case "AccessToken":
                    {
                        string typeName = __typename;

                        // The arguments go refresh token first, then access token, whatever their
                        // order in the JSON. For
                        // {"__typename":"AccessToken","refreshToken":"r","accessToken":"a"} the
                        // record gets r and then a.
                        return new global::Pelmerel.Connect.Service.Application.GraphQL.State.AccessTokenData(
                        typeName
                        , this.Deserialize_NonNullableString(obj.GetPropertyOrNull("refreshToken"))
                        , this.Deserialize_NonNullableString(obj.GetPropertyOrNull("accessToken"))
                        );
                    }

                default:
                        // Only AccessToken is mapped, and any other type name throws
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
            // GetString rejects non-string values with InvalidOperationException before the parser
            // runs.
            return _stringParser.Parse(obj.Value.GetString())!;
        }
    }
}
