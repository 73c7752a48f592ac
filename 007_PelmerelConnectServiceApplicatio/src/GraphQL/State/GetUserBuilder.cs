/*
 * Reads the required user field of a reply into a UserData record wrapped in GetUserResultInfo.
 * BuildData hands the field to a method that checks that __typename is User and then reads id,
 * email, firstname and lastname through the one string helper. Both parsers are resolved in the
 * constructor, and construction fails if either scalar name is unknown. Missing or null fields
 * throw, so a UserData record always has all four strings set.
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
    public class GetUserBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Pelmerel.Connect.Service.Application.GraphQL.IGetUserResult>
    {
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String,global::System.String> _iDParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String,global::System.String> _stringParser;

        public GetUserBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetUserResult> resultDataFactory
            , StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            // A null lookup result throws ArgumentException here, at construction, not while a
            // reply is being parsed.
            _iDParser = serializerResolver.GetLeafValueParser<global::System.String,global::System.String>("ID") ?? throw new global::System.ArgumentException("No serializer for type `ID` found.");
            _stringParser = serializerResolver.GetLeafValueParser<global::System.String,global::System.String>("String") ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetUserResult> ResultDataFactory { get; }

        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(JsonElement obj)
        {
            // The user field is required. An absent or JSON-null user throws ArgumentNullException
            // out of this call, and no result info is built.
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.GetUserResultInfo(Deserialize_NonNullableIGetUser_User(obj.GetPropertyOrNull("user")));
        }

        private global::Pelmerel.Connect.Service.Application.GraphQL.State.UserData Deserialize_NonNullableIGetUser_User(IStrawberryShakeJsonElement? obj)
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
            // GetProperty throws KeyNotFoundException if __typename is absent, so the query must
            // request it for this switch to work.
            __typename=obj.Value.GetProperty("__typename").GetString();
            switch (__typename)
            {
                case "User":
                    {
                        string typeName = __typename;

                        // Fields are looked up by name, so their order in the JSON does not
                        // matter. Only the argument order must match the UserData constructor. The
                        // last two slots get their default values because nothing in the reply
                        // fills them.
                        return new global::Pelmerel.Connect.Service.Application.GraphQL.State.UserData(
                        typeName
                        , this.Deserialize_NonNullableString(obj.GetPropertyOrNull("id"))
                        , this.Deserialize_NonNullableString(obj.GetPropertyOrNull("email"))
                        , this.Deserialize_NonNullableString(obj.GetPropertyOrNull("firstname"))
                        , this.Deserialize_NonNullableString(obj.GetPropertyOrNull("lastname"))
                        , default
                        , default
                        );
                    }

                default:
                        // A type name other than User, or a null one, ends parsing with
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
            // Every string field read here, including email and both names, passes through the
            // parser resolved under String. GetString first throws InvalidOperationException for a
            // non-string JSON value.
            return _stringParser.Parse(obj.Value.GetString())!;
        }
    }
}
