/*
 * Stand-in for the StrawberryShake runtime: the body of a GraphQL request over HTTP. It is a JSON
 * object {"query": <document text>, "operationName": <name>, "variables": {...}} sent as
 * application/json; the full document text is always sent.
 */
using System.Buffers;
using System.Net.Http.Headers;
using System.Text.Json;
using StrawberryShake.Json.Serialization;

namespace StrawberryShake.Http;

public static class GraphQLHttpRequest
{
    public static HttpContent CreateContent(OperationRequest request)
    {
        ArgumentNullException.ThrowIfNull(request);

        var buffer = new ArrayBufferWriter<byte>();
        using (var writer = new Utf8JsonWriter(buffer))
        {
            writer.WriteStartObject();
            writer.WriteString("query", request.Document.Body);
            writer.WriteString("operationName", request.Name);
            writer.WritePropertyName("variables");
            JsonValueWriter.WriteValue(writer, request.Variables);
            writer.WriteEndObject();
        }

        var content = new ByteArrayContent(buffer.WrittenSpan.ToArray());
        content.Headers.ContentType = new MediaTypeHeaderValue("application/json") { CharSet = "utf-8" };
        return content;
    }
}
