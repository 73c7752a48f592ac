/*
 * Leaf serializers for the gateway schema's enums: each reads the SCREAMING_SNAKE_CASE wire value
 * of a response into the C# enum and writes an enum variable back in the same form.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class ContentItemTypeSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, ContentItemType>
    {
        public global::System.String TypeName => "ContentItemType";

        public ContentItemType Parse(global::System.String serializedValue)
        {
            return serializedValue switch
            {
                "BLOG" => ContentItemType.Blog,
                "PODCAST" => ContentItemType.Podcast,
                _ => throw new global::System.FormatException($"String value '{serializedValue}' can't be converted to enum ContentItemType.")
            };
        }

        public global::System.Object Format(global::System.Object? runtimeValue)
        {
            return runtimeValue switch
            {
                ContentItemType.Blog => "BLOG",
                ContentItemType.Podcast => "PODCAST",
                _ => throw new global::System.FormatException($"Enum ContentItemType value '{runtimeValue}' can't be converted to string.")
            };
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class ContentItemUriTypeSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, ContentItemUriType>
    {
        public global::System.String TypeName => "ContentItemUriType";

        public ContentItemUriType Parse(global::System.String serializedValue)
        {
            return serializedValue switch
            {
                "EXTERNAL" => ContentItemUriType.External,
                "SPOTIFY" => ContentItemUriType.Spotify,
                _ => throw new global::System.FormatException($"String value '{serializedValue}' can't be converted to enum ContentItemUriType.")
            };
        }

        public global::System.Object Format(global::System.Object? runtimeValue)
        {
            return runtimeValue switch
            {
                ContentItemUriType.External => "EXTERNAL",
                ContentItemUriType.Spotify => "SPOTIFY",
                _ => throw new global::System.FormatException($"Enum ContentItemUriType value '{runtimeValue}' can't be converted to string.")
            };
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class DurationUnitSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, DurationUnit>
    {
        public global::System.String TypeName => "DurationUnit";

        public DurationUnit Parse(global::System.String serializedValue)
        {
            return serializedValue switch
            {
                "DAY" => DurationUnit.Day,
                "MONTH" => DurationUnit.Month,
                "YEAR" => DurationUnit.Year,
                _ => throw new global::System.FormatException($"String value '{serializedValue}' can't be converted to enum DurationUnit.")
            };
        }

        public global::System.Object Format(global::System.Object? runtimeValue)
        {
            return runtimeValue switch
            {
                DurationUnit.Day => "DAY",
                DurationUnit.Month => "MONTH",
                DurationUnit.Year => "YEAR",
                _ => throw new global::System.FormatException($"Enum DurationUnit value '{runtimeValue}' can't be converted to string.")
            };
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class HttpMethodSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, HttpMethod>
    {
        public global::System.String TypeName => "HttpMethod";

        public HttpMethod Parse(global::System.String serializedValue)
        {
            return serializedValue switch
            {
                "GET" => HttpMethod.Get,
                "POST" => HttpMethod.Post,
                _ => throw new global::System.FormatException($"String value '{serializedValue}' can't be converted to enum HttpMethod.")
            };
        }

        public global::System.Object Format(global::System.Object? runtimeValue)
        {
            return runtimeValue switch
            {
                HttpMethod.Get => "GET",
                HttpMethod.Post => "POST",
                _ => throw new global::System.FormatException($"Enum HttpMethod value '{runtimeValue}' can't be converted to string.")
            };
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class SignInStatusSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, SignInStatus>
    {
        public global::System.String TypeName => "SignInStatus";

        public SignInStatus Parse(global::System.String serializedValue)
        {
            return serializedValue switch
            {
                "CAN_SIGN_IN" => SignInStatus.CanSignIn,
                "MUST_SIGN_UP" => SignInStatus.MustSignUp,
                _ => throw new global::System.FormatException($"String value '{serializedValue}' can't be converted to enum SignInStatus.")
            };
        }

        public global::System.Object Format(global::System.Object? runtimeValue)
        {
            return runtimeValue switch
            {
                SignInStatus.CanSignIn => "CAN_SIGN_IN",
                SignInStatus.MustSignUp => "MUST_SIGN_UP",
                _ => throw new global::System.FormatException($"Enum SignInStatus value '{runtimeValue}' can't be converted to string.")
            };
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class ProductSortBySerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, ProductSortBy>
    {
        public global::System.String TypeName => "ProductSortBy";

        public ProductSortBy Parse(global::System.String serializedValue)
        {
            return serializedValue switch
            {
                "NAME" => ProductSortBy.Name,
                "RELEASE_DATE" => ProductSortBy.ReleaseDate,
                "RATING" => ProductSortBy.Rating,
                _ => throw new global::System.FormatException($"String value '{serializedValue}' can't be converted to enum ProductSortBy.")
            };
        }

        public global::System.Object Format(global::System.Object? runtimeValue)
        {
            return runtimeValue switch
            {
                ProductSortBy.Name => "NAME",
                ProductSortBy.ReleaseDate => "RELEASE_DATE",
                ProductSortBy.Rating => "RATING",
                _ => throw new global::System.FormatException($"Enum ProductSortBy value '{runtimeValue}' can't be converted to string.")
            };
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class MessageTypeSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, MessageType>
    {
        public global::System.String TypeName => "MessageType";

        public MessageType Parse(global::System.String serializedValue)
        {
            return serializedValue switch
            {
                "SUCCESS" => MessageType.Success,
                "INFORMATION" => MessageType.Information,
                "WARNING" => MessageType.Warning,
                "ERROR" => MessageType.Error,
                _ => throw new global::System.FormatException($"String value '{serializedValue}' can't be converted to enum MessageType.")
            };
        }

        public global::System.Object Format(global::System.Object? runtimeValue)
        {
            return runtimeValue switch
            {
                MessageType.Success => "SUCCESS",
                MessageType.Information => "INFORMATION",
                MessageType.Warning => "WARNING",
                MessageType.Error => "ERROR",
                _ => throw new global::System.FormatException($"Enum MessageType value '{runtimeValue}' can't be converted to string.")
            };
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class ProductSortDirectionSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, ProductSortDirection>
    {
        public global::System.String TypeName => "ProductSortDirection";

        public ProductSortDirection Parse(global::System.String serializedValue)
        {
            return serializedValue switch
            {
                "ASC" => ProductSortDirection.Asc,
                "DESC" => ProductSortDirection.Desc,
                _ => throw new global::System.FormatException($"String value '{serializedValue}' can't be converted to enum ProductSortDirection.")
            };
        }

        public global::System.Object Format(global::System.Object? runtimeValue)
        {
            return runtimeValue switch
            {
                ProductSortDirection.Asc => "ASC",
                ProductSortDirection.Desc => "DESC",
                _ => throw new global::System.FormatException($"Enum ProductSortDirection value '{runtimeValue}' can't be converted to string.")
            };
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class OperatingSystemEnumSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, OperatingSystemEnum>
    {
        public global::System.String TypeName => "OperatingSystemEnum";

        public OperatingSystemEnum Parse(global::System.String serializedValue)
        {
            return serializedValue switch
            {
                "WINDOWS" => OperatingSystemEnum.Windows,
                "MAC_OS" => OperatingSystemEnum.MacOs,
                "ANDROID" => OperatingSystemEnum.Android,
                _ => throw new global::System.FormatException($"String value '{serializedValue}' can't be converted to enum OperatingSystemEnum.")
            };
        }

        public global::System.Object Format(global::System.Object? runtimeValue)
        {
            return runtimeValue switch
            {
                OperatingSystemEnum.Windows => "WINDOWS",
                OperatingSystemEnum.MacOs => "MAC_OS",
                OperatingSystemEnum.Android => "ANDROID",
                _ => throw new global::System.FormatException($"Enum OperatingSystemEnum value '{runtimeValue}' can't be converted to string.")
            };
        }
    }
}
