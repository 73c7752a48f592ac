/*
 * Stand-in for the store maker's servers, which can't be had here: one small ASP.NET Core app,
 * started with `dotnet run --project stubs/Backend -- --urls http://127.0.0.1:5090`. It serves
 *   POST /graphql                       the GraphQL gateway (Gateway.cs)
 *   /api/v1/...                         the REST API of the 002 clients (Rest.cs)
 *   POST /get-recommended-products, POST /get-similar-products   personalisation (Rest.cs)
 *   POST /analytics/..., GET /analytics/events        analytics: records and lists the events
 *   POST /submissions/..., GET /submissions/events    user submissions: records and lists them
 *   POST /api/{project}/envelope/, GET /api/{project}/envelope/   Sentry error reports: records and
 *                                       lists each item (event, feedback, ...) of the envelopes sent
 *   /license/... (e.g. POST /license/token)           licence server: always refuses with 403
 *   GET /downloads/{id}/{file}          a generated setup file per product (1 MiB, sent slowly)
 *   GET /images/{kind}/{name}.svg       blank placeholder art
 *   GET /checkout/{id}, GET /shop/{id}/buy            checkout pages: orders stay unpaid
 *   GET /content/...                    placeholder pages for home-screen content links
 *   GET /usercentrics/loader.js         the consent platform's page script (stubs/UserCentrics)
 * State is kept in memory; the catalogue comes from data.json (setting Backend:Data overrides the
 * path, Backend:AccessTokenMinutes the access-token lifetime, 60 by default).
 */
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using Backend;

var builder = WebApplication.CreateBuilder(args);
var app = builder.Build();

var dataPath = app.Configuration["Backend:Data"] ?? Path.Combine(AppContext.BaseDirectory, "data.json");
var store = new Store(dataPath, TimeSpan.FromMinutes(app.Configuration.GetValue("Backend:AccessTokenMinutes", 60.0)), app.Logger);

app.MapPost("/graphql", (HttpContext context, CancellationToken _) => Gateway.Handle(context, store));
Rest.Map(app, store);

// Analytics and submissions: every POST under the prefix is recorded, one entry per event.
void MapRecorder(string prefix, List<JsonObject> records)
{
    app.MapPost($"/{prefix}/{{**path}}", async (HttpContext context, string? path) =>
    {
        var body = await JsonNode.ParseAsync(context.Request.Body) as JsonObject;
        var events = (body?["events"] as JsonArray)?.Select(e => e?.DeepClone()).ToList() ?? [body?.DeepClone()];
        lock (store.Gate)
        {
            foreach (var e in events)
                records.Add(new JsonObject
                {
                    ["receivedAt"] = Shapes.Date(DateTimeOffset.UtcNow),
                    ["path"] = "/" + path,
                    ["metaInfo"] = body?["meta_info"]?.DeepClone(),
                    ["event"] = e,
                });
        }
        app.Logger.LogInformation("{Prefix}: recorded {Count} event(s)", prefix, events.Count);
        return Shapes.Json(new JsonObject { ["success"] = true, ["received"] = events.Count });
    });
    app.MapGet($"/{prefix}/events", () =>
    {
        lock (store.Gate)
            return Shapes.Json(Shapes.List(records.Select(r => r.DeepClone())));
    });
}
MapRecorder("analytics", store.AnalyticsEvents);
MapRecorder("submissions", store.Submissions);

// Sentry's envelope endpoint (the DSN names the project): an envelope, gzip-compressed or plain, is a
// header line, then per item a header line and its payload (the header's length bytes, else one line).
// Every item is recorded with its header and payload; the GET lists the project's items.
app.MapPost("/api/{project}/envelope/", async (HttpContext context, string project) =>
{
    var body = context.Request.Headers.ContentEncoding == "gzip"
        ? new GZipStream(context.Request.Body, CompressionMode.Decompress) : context.Request.Body;
    using var buffer = new MemoryStream();
    await body.CopyToAsync(buffer);
    var bytes = buffer.ToArray();
    var position = 0;
    string Read(int length)
    {
        length = Math.Min(length, bytes.Length - position);
        var text = Encoding.UTF8.GetString(bytes, position, length);
        position += length + 1;
        return text;
    }
    string Line() => Read((Array.IndexOf(bytes, (byte)'\n', position) is var end and >= 0 ? end : bytes.Length) - position);
    JsonNode? Parse(string text) { try { return JsonNode.Parse(text); } catch (System.Text.Json.JsonException) { return text; } }

    var header = Parse(Line());
    var items = new List<JsonObject>();
    while (position < bytes.Length)
    {
        if (Parse(Line()) is not JsonObject item) continue;
        var payload = item["length"] is { } length ? Read((int)length) : Line();
        items.Add(new JsonObject
        {
            ["receivedAt"] = Shapes.Date(DateTimeOffset.UtcNow),
            ["project"] = project,
            ["envelope"] = header?.DeepClone(),
            ["item"] = item,
            ["payload"] = Parse(payload),
        });
    }
    lock (store.Gate)
        store.SentryItems.AddRange(items);
    app.Logger.LogInformation("Sentry: recorded {Items} for project {Project}", string.Join(", ", items.Select(i => i["item"]?["type"])), project);
    return Shapes.Json(new JsonObject { ["id"] = header?["event_id"]?.DeepClone() });
});
app.MapGet("/api/{project}/envelope/", (string project) =>
{
    lock (store.Gate)
        return Shapes.Json(Shapes.List(store.SentryItems.Where(i => i["project"]?.ToString() == project).Select(i => i.DeepClone())));
});

// Licence server: refuses every request, whatever it asks for.
app.Map("/license/{**path}", (HttpContext context) =>
{
    app.Logger.LogWarning("Licence server stand-in refused {Method} {Path}", context.Request.Method, context.Request.Path);
    return Rest.Problem(403, "This licence server stand-in refuses every request; no licence token is issued.");
});

// Setup files: 1 MiB of bytes generated from the product id, so each product's file differs, sent in
// 64 KiB chunks with a pause between them (Backend:DownloadChunkDelayMs, 150 by default) so that a
// client's progress can be watched.
app.MapGet("/downloads/{id}/{file}", async (HttpContext context, string id, string file) =>
{
    JsonObject? product;
    lock (store.Gate)
        product = store.Product(id);
    if (product == null)
    {
        context.Response.StatusCode = 404;
        return;
    }
    var bytes = new byte[1 << 20];
    new Random(id.Aggregate(17, (h, ch) => h * 31 + ch)).NextBytes(bytes);
    var header = Encoding.ASCII.GetBytes($"Stand-in setup file for {Store.Str(product, "name")} {Store.Str(product, "version")} ({file}); it installs nothing.\n");
    header.CopyTo(bytes, 0);
    var delay = app.Configuration.GetValue("Backend:DownloadChunkDelayMs", 150);
    context.Response.ContentType = "application/octet-stream";
    context.Response.ContentLength = bytes.Length;
    context.Response.Headers.ContentDisposition = $"attachment; filename={file}";
    for (var offset = 0; offset < bytes.Length; offset += 1 << 16)
    {
        await context.Response.Body.WriteAsync(bytes.AsMemory(offset, 1 << 16), context.RequestAborted);
        await context.Response.Body.FlushAsync(context.RequestAborted);
        await Task.Delay(delay, context.RequestAborted);
    }
});

// Missing art: a blank placeholder in the proportions of its kind.
app.MapGet("/images/{kind}/{name}", (string kind) =>
{
    var (w, h) = kind switch
    {
        "poster" => (600, 900), "hero" => (1920, 1080), "clearart" => (800, 310), "icon" => (256, 256),
        "thumb" => (320, 180), "campaign" => (1200, 400), _ => (1280, 720),
    };
    return Results.Text($"<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"{w}\" height=\"{h}\" viewBox=\"0 0 {w} {h}\">" +
                        $"<rect width=\"{w}\" height=\"{h}\" fill=\"#e0e0e0\"/></svg>", "image/svg+xml");
});

// Checkout: an order page that always says the order is unpaid. Nothing is ever added to a library here.
IResult CheckoutPage(Order order) => Results.Content(
    $"<!doctype html><html><head><title>Order {order.Id}</title></head><body><h1>Order {order.Id}</h1>" +
    $"<p>Items: {WebUtility.HtmlEncode(string.Join(", ", order.Items.Select(i => $"{i.Value} x {i.Key}")))}</p>" +
    $"<p>Total: {WebUtility.HtmlEncode(order.Total)}</p><p><strong>Status: unpaid.</strong> This store stand-in takes no payment; " +
    "the order stays unpaid and nothing is added to the library.</p></body></html>", "text/html");

app.MapGet("/checkout/{id}", (string id) =>
{
    lock (store.Gate)
        return store.Orders.TryGetValue(id, out var order) ? CheckoutPage(order) : Results.NotFound();
});

app.MapGet("/shop/{id}/buy", (string id) =>
{
    lock (store.Gate)
    {
        if (store.Product(id) is not { } product || Shapes.CartPrice(product, subscriptions: true) is not { } price)
            return Results.NotFound();
        var order = new Order(Store.NewToken(8), null, new Dictionary<string, int> { [id] = 1 }, Shapes.Money(price.Price));
        store.Orders[order.Id] = order;
        return Results.Redirect($"/checkout/{order.Id}");
    }
});

app.MapGet("/content/{**path}", (string path) => Results.Content(
    $"<!doctype html><html><body><h1>{WebUtility.HtmlEncode(path)}</h1><p>Placeholder for home-screen content.</p></body></html>", "text/html"));

app.MapGet("/usercentrics/loader.js", () =>
    Results.File(Path.Combine(AppContext.BaseDirectory, "UserCentrics", "loader.js"), "text/javascript"));

app.Run();
