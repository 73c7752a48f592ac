/*
 * Stand-in for the StrawberryShake runtime: the serializer contracts and their lookup. A serializer
 * is known by the GraphQL type name it handles; leaf value parsers turn response values into runtime
 * values, input value formatters turn runtime values into request variable values. The resolver
 * indexes the registered serializers by type name (a later registration replaces an earlier one) and
 * lets input object formatters look up the formatters of their fields once all are registered.
 */
namespace StrawberryShake.Serialization;

/// <summary>Handles the values of one GraphQL type.</summary>
public interface ISerializer
{
    string TypeName { get; }
}

/// <summary>Turns a value read from the response into its runtime value.</summary>
public interface ILeafValueParser<TSerialized, TRuntime> : ISerializer
{
    TRuntime Parse(TSerialized serializedValue);
}

/// <summary>Turns a runtime value into the value written into the request variables.</summary>
public interface IInputValueFormatter : ISerializer
{
    object? Format(object? runtimeValue);
}

/// <summary>A formatter of an input object; it receives the resolver to find its fields' formatters.</summary>
public interface IInputObjectFormatter : IInputValueFormatter
{
    void Initialize(ISerializerResolver serializerResolver);
}

/// <summary>Finds serializers by GraphQL type name.</summary>
public interface ISerializerResolver
{
    ILeafValueParser<TSerialized, TRuntime> GetLeafValueParser<TSerialized, TRuntime>(string typeName);

    IInputValueFormatter GetInputValueFormatter(string typeName);
}

public class SerializerResolver : ISerializerResolver
{
    private readonly Dictionary<string, ISerializer> _serializers = new(StringComparer.Ordinal);

    public SerializerResolver(IEnumerable<ISerializer> serializers)
    {
        ArgumentNullException.ThrowIfNull(serializers);

        foreach (ISerializer serializer in serializers)
        {
            _serializers[serializer.TypeName] = serializer;
        }

        foreach (IInputObjectFormatter formatter in _serializers.Values.OfType<IInputObjectFormatter>())
        {
            formatter.Initialize(this);
        }
    }

    public ILeafValueParser<TSerialized, TRuntime> GetLeafValueParser<TSerialized, TRuntime>(string typeName) =>
        Find(typeName) as ILeafValueParser<TSerialized, TRuntime>
        ?? throw new ArgumentException(
            $"The serializer for type `{typeName}` does not parse {typeof(TSerialized).Name} into {typeof(TRuntime).Name}.",
            nameof(typeName));

    public IInputValueFormatter GetInputValueFormatter(string typeName) =>
        Find(typeName) as IInputValueFormatter
        ?? throw new ArgumentException($"The serializer for type `{typeName}` is not an input value formatter.", nameof(typeName));

    private ISerializer Find(string typeName)
    {
        ArgumentNullException.ThrowIfNull(typeName);
        return _serializers.TryGetValue(typeName, out ISerializer? serializer)
            ? serializer
            : throw new ArgumentException($"No serializer for type `{typeName}` found.", nameof(typeName));
    }
}
