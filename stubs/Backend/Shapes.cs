/*
 * Stand-in for the store maker's GraphQL schema objects, which can't be had here. Builds the JSON
 * objects the gateway stand-in answers with, from data.json and the in-memory state: products with
 * images, downloads, acquire options and their actions, licences, ratings and information blocks;
 * carts, campaigns, home screen items, tag categories and messages. Field names are the camelCase
 * GraphQL names and every object carries its __typename, as the generated client's builders read
 * them. Every URL handed out is built from the request's own scheme and host.
 */
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Nodes;
using static Backend.Store;

namespace Backend;

public sealed class Shapes(Store store, HttpRequest request, Account? user)
{
    public string Host { get; } = $"{request.Scheme}://{request.Host}";
    public Account? User { get; } = user;

    public static JsonObject Obj(string typename, params (string Name, JsonNode? Value)[] fields)
    {
        var o = new JsonObject { ["__typename"] = typename };
        foreach (var (name, value) in fields)
            o[name] = value;
        return o;
    }

    private static readonly JsonSerializerOptions Output = new() { Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

    /// <summary>A JSON response body, written without escaping the HTML some texts carry.</summary>
    public static IResult Json(JsonNode node, string contentType = "application/json", int status = 200) =>
        Results.Text(node.ToJsonString(Output), contentType, statusCode: status);

    public static JsonArray List(IEnumerable<JsonNode?> items) => new(items.ToArray());

    public static string Money(double value) => "€" + value.ToString("0.00", CultureInfo.InvariantCulture);

    public static string Date(DateTimeOffset value) => value.UtcDateTime.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture);

    public static JsonObject Message(string type, string text) => Obj("Message", ("type", type), ("text", text));

    public JsonObject Image(string kind, string name) => Obj("Image", ("uri", $"{Host}/images/{kind}/{name}.svg"));

    public string Abs(string path) => path.StartsWith('/') ? Host + path : path;

    public JsonObject NavigateAction(string text, string uri) => Obj("NavigateAction", ("text", text), ("uri", uri));

    public JsonObject OpenUriAction(string text, string uri) => Obj("OpenUriAction", ("text", text), ("uri", uri));

    /// <summary>Adds the product to the caller's library through the REST stand-in (the grant names the caller).</summary>
    public JsonObject AddToLibraryAction(string text, string productId) => LibraryCall(text, "add-product", $"product={productId}");

    /// <summary>Redeems a code for the caller through the REST stand-in (the grant names the caller).</summary>
    public JsonObject RedeemCodeAction(string text, string code) => LibraryCall(text, "redeem-code", $"code={Uri.EscapeDataString(code)}");

    private JsonObject LibraryCall(string text, string path, string data) =>
        Obj("ApiCallAction", ("text", text), ("uri", $"{Host}/api/v1/customer/{path}"), ("method", "POST"),
            ("payload", Obj("ApiCallPayload", ("contentType", "application/x-www-form-urlencoded"),
                ("data", data + (User == null ? "" : $"&grant={User.ActionGrant}")))),
            ("onSuccess", NavigateAction("Go to library", "/library")));

    // ---- products ----

    public JsonObject Product(JsonObject p, string? osType = null, int depth = 0)
    {
        var id = Str(p, "id")!;
        var licence = User?.Library.GetValueOrDefault(id);
        var (amount, average, grouped) = store.RatingsOf(p);
        var successor = store.Products.Values.FirstOrDefault(s => (s["predecessors"] as JsonArray ?? []).Any(x => x!.ToString() == id));
        return Obj("Product",
            ("id", id),
            ("name", Str(p, "name")),
            ("poster", Image("poster", id)),
            ("heroBackground", Image("hero", id)),
            ("clearArtBackground", Image("clearart", id)),
            ("icon", Image("icon", id)),
            ("productDownload", Download(p, osType)),
            ("isPreorder", (bool?)p["isPreorder"] ?? false),
            ("userRating", User?.Ratings.GetValueOrDefault(id) ?? 0),
            ("developer", List([Obj("Company", ("name", Str(p, "developer")))])),
            ("publisher", List([Obj("Company", ("name", Str(p, "publisher")))])),
            ("installInformation", InstallInformation(p)),
            ("isArchived", User?.Archived.Contains(id) ?? false),
            ("licenses", licence == null ? [] : List([Licence(id, licence)])),
            ("claim", Str(p, "claim")),
            ("acquireOptions", List((p["acquire"] as JsonArray ?? []).OfType<JsonObject>().Select(a => AcquireOption(a, p)))),
            ("isOwned", licence != null && licence.Type != "TrialLicense"),
            ("version", Str(p, "version")),
            ("predecessors", depth > 0 ? [] : List((p["predecessors"] as JsonArray ?? [])
                .Select(x => store.Product(x!.ToString())).OfType<JsonObject>().Select(x => Product(x, osType, depth + 1)))),
            ("shopAppearance", ShopAppearance(p)),
            ("successor", depth > 0 || successor == null ? null : Product(successor, osType, depth + 1)),
            ("eula", $"End user licence agreement: {Str(p, "name")}. This product is licensed, not sold. " +
                     "You may install it on the devices of one household. The full terms are shown before installation."),
            ("ratings", Obj("Rating", ("amount", amount), ("average", average),
                ("firstRating", amount == 0 ? null : Str(p, "releaseDate") + "T00:00:00Z"),
                ("grouped", List(Enumerable.Range(1, 5).Reverse().Select(v => Obj("GroupedRating", ("value", v), ("amount", grouped[v]))))),
                ("shouldDisplay", amount >= 3))),
            ("information", depth > 0 ? [] : Information(p)));
    }

    /// <summary>The download for the given operating system (GraphQL enum value), or for the first one the product supports.</summary>
    public JsonObject? Download(JsonObject p, string? osType)
    {
        var systems = store.Arr("operatingSystems").OfType<JsonObject>()
            .Where(os => (p["os"] as JsonArray ?? []).Any(x => x!.ToString() == Str(os, "id")));
        var os = osType == null ? systems.FirstOrDefault() : systems.FirstOrDefault(o => Str(o, "type") == osType);
        return os == null ? null : Obj("ProductDownload",
            ("uri", $"{Host}/downloads/{Str(p, "id")}/{Str(os, "file")}"), ("version", Str(p, "version")));
    }

    private JsonObject InstallInformation(JsonObject p)
    {
        var id = Str(p, "id")!;
        var name = Str(p, "name")!;
        var data = new
        {
            UninstallId = $"{{pelmerel-{id}}}_is1",
            InternalProductId = id,
            ProductExecutables = new[] { new { Name = name, Path = name.Replace(" ", "") + ".exe" } },
            // Inno-style setup switches; {Path} is replaced by the client with the chosen folder.
            Install = new { Directory = "/DIR=\"{Path}\"", Flags = new[] { "/VERYSILENT", "/SUPPRESSMSGBOXES" } },
            Update = new { Flags = new[] { "/VERYSILENT", "/SUPPRESSMSGBOXES" } },
        };
        return Obj("ProductInstallInformation", ("stringData", JsonSerializer.Serialize(data)));
    }

    private JsonObject Licence(string productId, Licence l)
    {
        var o = Obj(l.Type, ("key", l.Key));
        if (l.Type == "PerpetualLicense")
            o["addedDate"] = Date(l.Start);
        else
        {
            o["startDate"] = Date(l.Start);
            o["endDate"] = Date(l.End ?? l.Start);
        }
        if (l.Type == "TrialLicense")
            o["actions"] = List([NavigateAction("Buy now", $"/shop/item/{productId}")]);
        else if (l.Type.EndsWith("SubscriptionLicense"))
            o["actions"] = List([NavigateAction("Manage subscription", $"/shop/item/{productId}")]);
        return o;
    }

    private JsonObject AcquireOption(JsonObject a, JsonObject p)
    {
        var type = Str(a, "type")!;
        var id = Str(p, "id")!;
        var o = Obj(type, ("text", Str(a, "text") ?? ""));
        if (a["price"] is { } price)
            o["price"] = Obj("Money", ("formatted", Money((double)price)));
        if (a["originalPrice"] is { } original)
        {
            o["originalPrice"] = Obj("Money", ("formatted", Money((double)original)));
            o["discount"] = Obj("Discount", ("formatted", $"-{Math.Round(100 - 100 * (double)a["price"]! / (double)original)}%"));
        }
        if (type.Contains("Monthly") || type.Contains("Annual") || type == "TrialAcquireOption")
            o["duration"] = Obj("Duration",
                ("unit", type.Contains("Monthly") ? "MONTH" : type.Contains("Annual") ? "YEAR" : "DAY"),
                ("value", type == "TrialAcquireOption" ? (int?)p["trialDays"] ?? 30 : 1));
        if (type == "SelectPurchaseOption")
        {
            o["purchaseOptions"] = List((a["options"] as JsonArray ?? []).OfType<JsonObject>().Select(x => AcquireOption(x, p)));
            return o;
        }
        JsonObject action = type switch
        {
            "FreeAcquireOption" or "FullDiscountPurchaseOption" or "CollectionAcquireOption" when (bool?)p["newsletter"] == true =>
                Obj("SubscribeToNewsletterAction", ("text", "Get it free"),
                    ("optInText", "Yes, send me the Pelmerel newsletter with offers and news. I can unsubscribe at any time."),
                    ("productId", id), ("onSuccess", AddToLibraryAction("Add to library", id))),
            "FreeAcquireOption" or "FullDiscountPurchaseOption" or "CollectionAcquireOption" => AddToLibraryAction("Add to library", id),
            "TrialAcquireOption" => AddToLibraryAction("Start free trial", id),
            _ => OpenUriAction(Str(a, "text") is { Length: > 0 } text ? text : "Buy now", $"{Host}/shop/{id}/buy"),
        };
        o["actions"] = List([action]);
        return o;
    }

    private string ShopAppearance(JsonObject p)
    {
        var options = (p["acquire"] as JsonArray ?? []).OfType<JsonObject>()
            .SelectMany(a => a["options"] is JsonArray inner ? inner.OfType<JsonObject>() : [a]).ToList();
        if (options.Any(a => Str(a, "type") == "FreeAcquireOption"))
            return "<span class=\"price\">Free</span>";
        var cheapest = options.Where(a => a["price"] != null).OrderBy(a => (double)a["price"]!).FirstOrDefault();
        var price = cheapest == null ? "" : (cheapest["originalPrice"] is { } o ? $"<s>{Money((double)o)}</s> " : "") + Money((double)cheapest["price"]!);
        return options.Any(a => Str(a, "type") == "TrialAcquireOption")
            ? $"<span class=\"trial\">Free trial</span> <span class=\"price\">{price}</span>"
            : $"<span class=\"price\">{price}</span>";
    }

    private JsonArray Information(JsonObject p)
    {
        var id = Str(p, "id")!;
        var similar = store.Similar(store.TagsOf(p).ToList(), [id]).Take(4);
        return List([
            Obj("ProductText", ("name", "About"), ("content", $"<p>{Str(p, "description")}</p>")),
            Obj("ProductMedia", ("name", "Screenshots"), ("items", List(Enumerable.Range(1, 3).Select(i =>
                Obj("ProductMediaItem", ("media", $"{Host}/images/media/{id}-{i}.svg"), ("thumbnail", $"{Host}/images/thumb/{id}-{i}.svg"), ("type", "IMAGE")))))),
            Obj("SimilarProducts", ("name", "Similar products"), ("slug", "similar-products"),
                ("products", List(similar.Select(s => Product(s, null, 1))))),
        ]);
    }

    /// <summary>The price a product is sold for in the cart: its first one-off purchase option.</summary>
    public static (double Price, double Original)? CartPrice(JsonObject p, bool subscriptions = false)
    {
        var option = (p["acquire"] as JsonArray ?? []).OfType<JsonObject>()
            .SelectMany(a => a["options"] is JsonArray inner ? inner.OfType<JsonObject>() : [a])
            .FirstOrDefault(a => a["price"] != null && (subscriptions || !Str(a, "type")!.Contains("Subscription")));
        return option == null ? null : ((double)option["price"]!, (double?)option["originalPrice"] ?? (double)option["price"]!);
    }

    // ---- user, cart, campaigns, home, tags ----

    public static JsonObject UserObject(Account a) =>
        Obj("User", ("id", a.Id.ToString()), ("email", a.Email), ("firstname", a.Firstname), ("lastname", a.Lastname));

    public JsonObject Cart(Account a, string? checkoutUrl = null)
    {
        double total = 0, discounted = 0;
        var positions = new JsonArray();
        foreach (var (id, quantity) in a.Cart)
        {
            if (store.Product(id) is not { } p || CartPrice(p) is not { } cartPrice)
                continue;
            var (price, original) = cartPrice;
            total += original * quantity;
            discounted += price * quantity;
            positions.Add(Obj("ShoppingCartPosition",
                ("quantity", quantity),
                ("totalPrice", Money(original * quantity)),
                ("totalDiscountedPrice", price < original ? Money(price * quantity) : null),
                ("discount", price < original ? Money((original - price) * quantity) : null),
                ("product", Product(p))));
        }
        return Obj("ShoppingCart",
            ("checkoutUrl", checkoutUrl ?? $"{Host}/checkout"),
            ("discount", discounted < total ? Money(total - discounted) : null),
            ("totalDiscounted", discounted < total ? Money(discounted) : null),
            ("total", Money(total)),
            ("totalQuantity", a.Cart.Values.Sum()),
            ("positions", positions));
    }

    public JsonObject Campaign(JsonObject c, bool withProducts)
    {
        var o = Obj("Campaign", ("id", Str(c, "id")), ("name", Str(c, "name")), ("image", $"{Host}/images/campaign/{Str(c, "id")}.svg"));
        if (withProducts)
            o["campaignProducts"] = List((c["products"] as JsonArray ?? []).OfType<JsonObject>()
                .Where(cp => store.Product(Str(cp, "id")) != null)
                .Select(cp => Obj("CampaignProduct", ("order", (int)cp["order"]!), ("product", Product(store.Product(Str(cp, "id"))!)))));
        return o;
    }

    /// <summary>A home screen item from data.json with its product and campaign ids expanded and its paths made absolute;
    /// an upgrade slide keeps only the products the user owns a predecessor of (not as a trial), and is left out (null) with none.</summary>
    public JsonObject? HomeItem(JsonObject item)
    {
        var o = item.DeepClone().AsObject();
        var upgrade = Str(item, "__typename") == "HomeProductUpgradeSlide";
        if (item["products"] is JsonArray ids)
            o["products"] = List(ids.Select(x => store.Product(x!.ToString())).OfType<JsonObject>()
                .Where(p => !upgrade || (p["predecessors"] as JsonArray ?? []).Any(x => User?.Library.GetValueOrDefault(x!.ToString()) is { Type: not "TrialLicense" }))
                .Select(p => Product(p)));
        if (upgrade && o["products"] is JsonArray { Count: 0 })
            return null;
        if (item["campaigns"] is JsonArray campaigns)
            o["campaigns"] = List(campaigns.Select(x => store.Campaign(x!.ToString())).OfType<JsonObject>().Select(c => Campaign(c, false)));
        foreach (var content in (o["items"] as JsonArray ?? []).OfType<JsonObject>())
        {
            content["image"] = Abs(Str(content, "image") ?? "");
            foreach (var uri in (content["uris"] as JsonArray ?? []).OfType<JsonObject>())
                uri["uri"] = Abs(Str(uri, "uri") ?? "");
        }
        return o;
    }

    public JsonArray TagCategories()
    {
        var categories = (store.Data["tagCategories"]!.DeepClone() as JsonArray)!;
        categories.Add(new JsonObject
        {
            ["id"] = "system", ["name"] = "Operating systems", ["multiple"] = true,
            ["tags"] = List(store.Arr("operatingSystems").OfType<JsonObject>()
                .Select(os => new JsonObject { ["id"] = Str(os, "id"), ["name"] = Str(os, "name") })),
        });
        foreach (var category in categories.OfType<JsonObject>())
        {
            category["__typename"] = "TagCategory";
            foreach (var tag in (category["tags"] as JsonArray ?? []).OfType<JsonObject>())
                tag["__typename"] = "Tag";
        }
        return categories;
    }
}
