/*
 * Stand-in for the StrawberryShake runtime: the result patcher registered for JSON responses. The
 * HTTP connection here returns one complete response per request, so there are no incremental
 * payloads to merge and this patcher does nothing.
 */
using System.Text.Json;

namespace StrawberryShake.Json;

public sealed class JsonResultPatcher : IResultPatcher<JsonDocument>
{
}
