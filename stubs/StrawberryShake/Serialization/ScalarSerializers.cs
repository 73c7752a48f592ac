/*
 * Stand-in for the StrawberryShake runtime: the serializers of the built-in scalars. Each one parses
 * the value a builder read from the response into its runtime value and formats a runtime value for
 * the request variables. Numbers, booleans, strings and IDs pass through; Url parses absolute or
 * relative URIs; UUID uses the hyphenated form; DateTime is ISO-8601 with offset (round-trip form);
 * Date is yyyy-MM-dd; TimeSpan is an ISO-8601 duration; ByteArray is base64; JSON keeps the element.
 * String and Url can be registered under another scalar name (EmailAddress, URL).
 */
using System.Globalization;
using System.Text.Json;
using System.Xml;

namespace StrawberryShake.Serialization;

/// <summary>Base of the scalar serializers: checks the runtime type before formatting.</summary>
public abstract class ScalarSerializer<TSerialized, TRuntime>(string typeName)
    : ILeafValueParser<TSerialized, TRuntime>, IInputValueFormatter
{
    public string TypeName { get; } = typeName;

    public abstract TRuntime Parse(TSerialized serializedValue);

    public object? Format(object? runtimeValue) => runtimeValue switch
    {
        null => null,
        TRuntime value => FormatValue(value),
        _ => throw new ArgumentException(
            $"A {TypeName} value must be a {typeof(TRuntime).Name}, not a {runtimeValue.GetType().Name}.",
            nameof(runtimeValue))
    };

    protected abstract object? FormatValue(TRuntime runtimeValue);
}

/// <summary>Base of the scalars whose wire value is already the runtime value.</summary>
public abstract class PassThroughSerializer<T>(string typeName) : ScalarSerializer<T, T>(typeName)
{
    public override T Parse(T serializedValue) => serializedValue;

    protected override object? FormatValue(T runtimeValue) => runtimeValue;
}

public class StringSerializer(string typeName) : PassThroughSerializer<string>(typeName)
{
    public StringSerializer() : this("String") { }
}

public class IdSerializer() : PassThroughSerializer<string>("ID");

public class BooleanSerializer() : PassThroughSerializer<bool>("Boolean");

public class ByteSerializer() : PassThroughSerializer<byte>("Byte");

public class ShortSerializer() : PassThroughSerializer<short>("Short");

public class IntSerializer() : PassThroughSerializer<int>("Int");

public class LongSerializer() : PassThroughSerializer<long>("Long");

public class FloatSerializer() : PassThroughSerializer<double>("Float");

public class DecimalSerializer() : PassThroughSerializer<decimal>("Decimal");

public class UrlSerializer(string typeName) : ScalarSerializer<string, Uri>(typeName)
{
    public UrlSerializer() : this("Url") { }

    public override Uri Parse(string serializedValue) => new(serializedValue, UriKind.RelativeOrAbsolute);

    protected override object? FormatValue(Uri runtimeValue) => runtimeValue.OriginalString;
}

public class UUIDSerializer() : ScalarSerializer<string, Guid>("UUID")
{
    public override Guid Parse(string serializedValue) => Guid.Parse(serializedValue);

    protected override object? FormatValue(Guid runtimeValue) => runtimeValue.ToString("D");
}

public class DateTimeSerializer() : ScalarSerializer<string, DateTimeOffset>("DateTime")
{
    public override DateTimeOffset Parse(string serializedValue) =>
        DateTimeOffset.Parse(serializedValue, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal);

    protected override object? FormatValue(DateTimeOffset runtimeValue) =>
        runtimeValue.ToString("O", CultureInfo.InvariantCulture);
}

public class DateSerializer() : ScalarSerializer<string, DateTime>("Date")
{
    public override DateTime Parse(string serializedValue) =>
        DateTime.ParseExact(serializedValue, "yyyy-MM-dd", CultureInfo.InvariantCulture);

    protected override object? FormatValue(DateTime runtimeValue) =>
        runtimeValue.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
}

public class TimeSpanSerializer() : ScalarSerializer<string, TimeSpan>("TimeSpan")
{
    public override TimeSpan Parse(string serializedValue) => XmlConvert.ToTimeSpan(serializedValue);

    protected override object? FormatValue(TimeSpan runtimeValue) => XmlConvert.ToString(runtimeValue);
}

public class ByteArraySerializer() : ScalarSerializer<string, byte[]>("ByteArray")
{
    public override byte[] Parse(string serializedValue) => Convert.FromBase64String(serializedValue);

    protected override object? FormatValue(byte[] runtimeValue) => Convert.ToBase64String(runtimeValue);
}

public class JsonSerializer() : ScalarSerializer<JsonElement, JsonDocument>("JSON")
{
    public override JsonDocument Parse(JsonElement serializedValue) => JsonDocument.Parse(serializedValue.GetRawText());

    protected override object? FormatValue(JsonDocument runtimeValue) => runtimeValue.RootElement.Clone();
}
