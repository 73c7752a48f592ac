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
public abstract class ScalarSerializer<TSerialized, TRuntime> : ILeafValueParser<TSerialized, TRuntime>, IInputValueFormatter
{
    protected ScalarSerializer(string typeName)
    {
        TypeName = typeName ?? throw new ArgumentNullException(nameof(typeName));
    }

    public string TypeName { get; }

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
public abstract class PassThroughSerializer<T> : ScalarSerializer<T, T>
{
    protected PassThroughSerializer(string typeName) : base(typeName)
    {
    }

    public override T Parse(T serializedValue) => serializedValue;

    protected override object? FormatValue(T runtimeValue) => runtimeValue;
}

public class StringSerializer : PassThroughSerializer<string>
{
    public StringSerializer() : this("String") { }

    public StringSerializer(string typeName) : base(typeName) { }
}

public class IdSerializer : PassThroughSerializer<string>
{
    public IdSerializer() : base("ID") { }
}

public class BooleanSerializer : PassThroughSerializer<bool>
{
    public BooleanSerializer() : base("Boolean") { }
}

public class ByteSerializer : PassThroughSerializer<byte>
{
    public ByteSerializer() : base("Byte") { }
}

public class ShortSerializer : PassThroughSerializer<short>
{
    public ShortSerializer() : base("Short") { }
}

public class IntSerializer : PassThroughSerializer<int>
{
    public IntSerializer() : base("Int") { }
}

public class LongSerializer : PassThroughSerializer<long>
{
    public LongSerializer() : base("Long") { }
}

public class FloatSerializer : PassThroughSerializer<double>
{
    public FloatSerializer() : base("Float") { }
}

public class DecimalSerializer : PassThroughSerializer<decimal>
{
    public DecimalSerializer() : base("Decimal") { }
}

public class UrlSerializer : ScalarSerializer<string, Uri>
{
    public UrlSerializer() : this("Url") { }

    public UrlSerializer(string typeName) : base(typeName) { }

    public override Uri Parse(string serializedValue) => new(serializedValue, UriKind.RelativeOrAbsolute);

    protected override object? FormatValue(Uri runtimeValue) => runtimeValue.OriginalString;
}

public class UUIDSerializer : ScalarSerializer<string, Guid>
{
    public UUIDSerializer() : base("UUID") { }

    public override Guid Parse(string serializedValue) => Guid.Parse(serializedValue);

    protected override object? FormatValue(Guid runtimeValue) => runtimeValue.ToString("D");
}

public class DateTimeSerializer : ScalarSerializer<string, DateTimeOffset>
{
    public DateTimeSerializer() : base("DateTime") { }

    public override DateTimeOffset Parse(string serializedValue) =>
        DateTimeOffset.Parse(serializedValue, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal);

    protected override object? FormatValue(DateTimeOffset runtimeValue) =>
        runtimeValue.ToString("O", CultureInfo.InvariantCulture);
}

public class DateSerializer : ScalarSerializer<string, DateTime>
{
    private const string Pattern = "yyyy-MM-dd";

    public DateSerializer() : base("Date") { }

    public override DateTime Parse(string serializedValue) =>
        DateTime.ParseExact(serializedValue, Pattern, CultureInfo.InvariantCulture);

    protected override object? FormatValue(DateTime runtimeValue) =>
        runtimeValue.ToString(Pattern, CultureInfo.InvariantCulture);
}

public class TimeSpanSerializer : ScalarSerializer<string, TimeSpan>
{
    public TimeSpanSerializer() : base("TimeSpan") { }

    public override TimeSpan Parse(string serializedValue) => XmlConvert.ToTimeSpan(serializedValue);

    protected override object? FormatValue(TimeSpan runtimeValue) => XmlConvert.ToString(runtimeValue);
}

public class ByteArraySerializer : ScalarSerializer<string, byte[]>
{
    public ByteArraySerializer() : base("ByteArray") { }

    public override byte[] Parse(string serializedValue) => Convert.FromBase64String(serializedValue);

    protected override object? FormatValue(byte[] runtimeValue) => Convert.ToBase64String(runtimeValue);
}

public class JsonSerializer : ScalarSerializer<JsonElement, JsonDocument>
{
    public JsonSerializer() : base("JSON") { }

    public override JsonDocument Parse(JsonElement serializedValue) => JsonDocument.Parse(serializedValue.GetRawText());

    protected override object? FormatValue(JsonDocument runtimeValue) => runtimeValue.RootElement.Clone();
}
