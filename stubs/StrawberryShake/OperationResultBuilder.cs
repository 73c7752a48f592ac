/*
 * Stand-in for the StrawberryShake runtime: the base of the generated JSON result builders. Build
 * reads a GraphQL response document: its "errors" array becomes client errors (message,
 * extensions.code, path), its "data" object goes through the generated BuildData and then through the
 * result data factory into the typed result. A transport exception carried by the response, or a
 * failure while building the data, becomes one more error carrying that exception.
 */
using System.Text.Json;
using StrawberryShake.Json;
using StrawberryShake.Transport;

namespace StrawberryShake;

/// <summary>Turns a transport response into an operation result.</summary>
public interface IOperationResultBuilder<TBody, TResultData>
    where TBody : class
    where TResultData : class
{
    IOperationResult<TResultData> Build(Response<TBody> response);
}

/// <summary>Base of the generated builders: they supply BuildData and the result data factory.</summary>
public abstract class OperationResultBuilder<TResultData> : IOperationResultBuilder<JsonDocument, TResultData>
    where TResultData : class
{
    protected abstract IOperationResultDataFactory<TResultData> ResultDataFactory { get; }

    protected abstract IOperationResultDataInfo BuildData(JsonElement obj);

    public IOperationResult<TResultData> Build(Response<JsonDocument> response)
    {
        ArgumentNullException.ThrowIfNull(response);

        TResultData? data = null;
        IOperationResultDataInfo? dataInfo = null;
        var errors = new List<IClientError>();

        if (response.Body is { } body)
        {
            JsonElement root = body.RootElement;

            if (root.GetPropertyOrNull("errors") is { ValueKind: JsonValueKind.Array } errorList)
            {
                foreach (JsonElement error in errorList.EnumerateArray())
                {
                    errors.Add(ParseError(error));
                }
            }

            if (root.GetPropertyOrNull("data") is { ValueKind: JsonValueKind.Object } dataObject)
            {
                try
                {
                    dataInfo = BuildData(dataObject);
                    data = ResultDataFactory.Create(dataInfo);
                }
                catch (Exception ex)
                {
                    // A field the builder requires is missing or has another shape; the data is
                    // dropped rather than handed out half built.
                    dataInfo = null;
                    data = null;
                    errors.Add(new ClientError(ex.Message, exception: ex));
                }
            }
        }

        if (response.Exception is { } exception)
        {
            errors.Add(new ClientError(exception.Message, exception: exception));
        }

        return new OperationResult<TResultData>(data, dataInfo, errors);
    }

    private static ClientError ParseError(JsonElement error)
    {
        string message = error.GetPropertyOrNull("message") is { ValueKind: JsonValueKind.String } text
            ? text.GetString()!
            : "The server reported an error without a message.";

        string? code = error.GetPropertyOrNull("extensions").GetPropertyOrNull("code") is { } codeValue
            ? codeValue.ToString()
            : null;

        List<object>? path = null;
        if (error.GetPropertyOrNull("path") is { ValueKind: JsonValueKind.Array } segments)
        {
            path = new List<object>();
            foreach (JsonElement segment in segments.EnumerateArray())
            {
                path.Add(segment.ValueKind == JsonValueKind.Number && segment.TryGetInt32(out int index)
                    ? index
                    : segment.ToString());
            }
        }

        return new ClientError(message, code, path);
    }
}
