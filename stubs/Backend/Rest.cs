/*
 * Stand-in for the store maker's REST API (/api/v1) and personalisation service, which can't be had
 * here. Serves the routes of the 002 Refit clients (account, licence keys, products, ratings, sales
 * campaigns, customer), the redeem-code call of the gateway's code-check action, and the
 * recommendation and similar-products calls, from data.json and the
 * shared in-memory state. Error statuses carry RFC 7807 problem details whose title is also given
 * as "message" (and "code" where the server sends one), which is what the 002 problem-details
 * converters read: activate 404/422, login 422, register 422/500, add-product 403, key check and key
 * add 403/404, any 401, and 429 after five failed sign-ins in ten minutes.
 */
using System.Text.Json.Nodes;
using static Backend.Store;

namespace Backend;

public static class Rest
{
    public static IResult Problem(int status, string message, int? code = null)
    {
        var body = new JsonObject
        {
            ["type"] = "about:blank",
            ["title"] = message,
            ["status"] = status,
            ["detail"] = message,
            ["message"] = message,
        };
        if (code != null)
            body["code"] = code;
        return Shapes.Json(body, "application/problem+json", status);
    }

    private static IResult Json(JsonNode node) => Shapes.Json(node);

    private static JsonObject Data(JsonNode? data) => new() { ["data"] = data };

    private static JsonObject TokenBody(Store store, (string Access, string Refresh) tokens) => new()
    {
        ["token_type"] = "Bearer",
        ["expires_in"] = (int)store.AccessTokenLifetime.TotalSeconds,
        ["access_token"] = tokens.Access,
        ["refresh_token"] = tokens.Refresh,
    };

    private static JsonObject RestUser(Account a) => new()
    {
        ["id"] = a.Id, ["email"] = a.Email, ["firstname"] = a.Firstname, ["lastname"] = a.Lastname,
        ["mailing_interval"] = null, ["robinson"] = false, ["newsletter_subscribed"] = a.Newsletter,
    };

    /// <summary>A product as the REST API lists it (fields of both 002 Product models and the sales product).</summary>
    private static JsonObject RestProduct(Store store, Shapes shapes, JsonObject p)
    {
        var id = Str(p, "id")!;
        var acquire = (p["acquire"] as JsonArray ?? []).OfType<JsonObject>()
            .SelectMany(a => a["options"] is JsonArray inner ? inner.OfType<JsonObject>() : [a]).ToList();
        bool Has(string part) => acquire.Any(a => Str(a, "type")!.Contains(part));
        var price = Shapes.CartPrice(p, subscriptions: true);
        var tags = store.Data["tagCategories"]!.AsArray().SelectMany(c => c!["tags"]!.AsArray()).ToList();
        var campaign = store.Arr("campaigns").OfType<JsonObject>()
            .FirstOrDefault(c => (c["products"] as JsonArray ?? []).Any(x => Str(x, "id") == id));
        return new JsonObject
        {
            ["idstring"] = id,
            ["name"] = Str(p, "name"),
            ["shortName"] = Str(p, "name")!.Replace(" ", "").ToLowerInvariant(),
            ["product_type"] = Has("Free") ? "Free" : Has("Trial") ? "Trial" : "NoTrial",
            ["license_type"] = Has("Free") ? "Free" : Has("Subscription") ? "Subscription" : "Perpetual",
            ["product_status"] = "online",
            ["show_in_connect"] = (bool?)p["inShop"] != false,
            ["show_in_marketplace"] = (bool?)p["inShop"] != false,
            ["version"] = Str(p, "version"),
            ["release_date"] = Str(p, "releaseDate") + "T00:00:00",
            ["images"] = new JsonArray(
                new JsonObject { ["type"] = "BoxShot", ["url"] = $"{shapes.Host}/images/poster/{id}.svg" },
                new JsonObject { ["type"] = "Icon", ["url"] = $"{shapes.Host}/images/icon/{id}.svg" },
                new JsonObject { ["type"] = "ProductBackground", ["url"] = $"{shapes.Host}/images/hero/{id}.svg" }),
            ["prices"] = price == null ? new JsonArray() : new JsonArray(new JsonObject
                { ["price"] = price.Value.Price, ["context"] = "default", ["currency"] = "EUR" }),
            ["tags"] = Shapes.List((p["tags"] as JsonArray ?? []).Select(t => tags.FindIndex(x => Str(x, "id") == t!.ToString()))
                .Where(i => i >= 0).Select(i => new JsonObject { ["id"] = i + 1, ["localized"] = Str(tags[i], "name") })),
            ["downloads"] = shapes.Download(p, null) is { } d ? new JsonArray(new JsonObject { ["file"] = d["uri"]!.ToString() }) : new JsonArray(),
            ["keys"] = Shapes.List(shapes.User?.Library.GetValueOrDefault(id)?.Key is { } key ? [key] : []),
            ["company"] = new JsonObject { ["id"] = 1, ["name"] = Str(p, "publisher") },
            ["manufacturer"] = new JsonObject { ["id"] = 2, ["name"] = Str(p, "developer") },
            ["editions"] = new JsonArray(new JsonObject { ["edition_id"] = 1, ["reg_string"] = id }),
            ["discounts"] = campaign?["coupon"] is { } coupon
                ? new JsonArray(new JsonObject { ["context"] = Str(campaign, "slug"), ["coupon"] = coupon.DeepClone() })
                : new JsonArray(),
        };
    }

    public static void Map(WebApplication app, Store store)
    {
        var api = app.MapGroup("/api/v1");

        // Runs a handler under the state lock with the caller's user (if any) and URL host.
        IResult Locked(HttpContext context, Func<Shapes, IResult> handler)
        {
            lock (store.Gate)
                return handler(new Shapes(store, context.Request, store.UserOf(context.Request.Headers.Authorization.FirstOrDefault(), out _)));
        }

        // Same, for calls that need a signed-in user: 401 otherwise.
        IResult Authorized(HttpContext context, Func<Shapes, Account, IResult> handler) =>
            Locked(context, shapes => shapes.User is { } user ? handler(shapes, user) : Problem(401, "Unauthenticated."));

        api.MapGet("/activate", (HttpContext c, string? email, string? code) => Locked(c, _ =>
        {
            if (email == null || !store.Accounts.TryGetValue(email, out var account))
                return Problem(404, "Email not found.");
            if (account.Activated || code == null || account.ActivationCode != code.Trim())
                return Problem(422, "Code not valid");
            account.Activated = true;
            account.ActivationCode = null;
            return Json(new JsonObject
                { ["access_token"] = store.IssueTokens(account).Access, ["expires_in"] = (int)store.AccessTokenLifetime.TotalSeconds });
        }));

        api.MapPost("/register", async (HttpContext c) =>
        {
            var form = await c.Request.ReadFormAsync();
            return Locked(c, _ =>
            {
                var email = form["email"].ToString().Trim();
                var password = form["password"].ToString();
                if (!email.Contains('@') || password.Length < 8)
                    return Problem(422, "Enter a valid email address and a password of at least 8 characters.");
                if (store.Accounts.ContainsKey(email))
                    return Problem(500, "An account with this email address already exists.", 601);
                var account = store.SignUp(email, password, form["newsletter"] == "true");
                account.Firstname = form["firstname"].ToString();
                account.Lastname = form["lastname"].ToString();
                return Json(new JsonObject { ["message"] = $"We sent an activation code to {email}." });
            });
        });

        api.MapPost("/login", async (HttpContext c) =>
        {
            var form = await c.Request.ReadFormAsync();
            return Locked(c, _ =>
            {
                var email = form["email"].ToString().Trim();
                if (store.TooManyAttempts(email))
                    return Problem(429, "Too many attempts.");
                if (!store.Accounts.TryGetValue(email, out var account) || account.Password != form["password"])
                {
                    store.TooManyAttempts(email, failedNow: true);
                    return Problem(422, "These credentials do not match our records.");
                }
                return account.Activated
                    ? Json(TokenBody(store, store.IssueTokens(account)))
                    : Problem(422, "Activate the account with the code sent by email first.");
            });
        });

        api.MapPost("/refresh-token", async (HttpContext c) =>
        {
            var form = await c.Request.ReadFormAsync();
            return Locked(c, _ =>
                store.RefreshTokens.Remove(form["refreshToken"].ToString(), out var email) && store.Accounts.TryGetValue(email, out var account)
                    ? Json(TokenBody(store, store.IssueTokens(account)))
                    : Problem(401, "The refresh token is not valid."));
        });

        api.MapPost("/password-recovery", async (HttpContext c) =>
        {
            var form = await c.Request.ReadFormAsync();
            var email = form["email"].ToString().Trim();
            return Locked(c, _ =>
            {
                store.Log("Password recovery requested for {Email}; this stand-in sends no email.", email);
                return Json(store.Accounts.TryGetValue(email, out var a) ? RestUser(a) : new JsonObject { ["id"] = 0, ["email"] = email });
            });
        });

        api.MapGet("/customer", (HttpContext c) => Authorized(c, (_, user) => Json(Data(RestUser(user)))));

        // Licence keys: unknown -> 404, held by someone else or already added -> 403. Like the licence
        // server, this stand-in redeems no key: adding any known key is refused with 403.
        IResult Key(HttpContext c, string? key, bool add) => Authorized(c, (shapes, user) =>
        {
            var entry = store.Arr("keys").OfType<JsonObject>()
                .FirstOrDefault(k => string.Equals(Str(k, "key"), key?.Trim(), StringComparison.OrdinalIgnoreCase));
            if (entry == null || store.Product(Str(entry, "product")) is not { } product)
                return Problem(404, "Key not found.");
            if (store.KeyOwners.TryGetValue(Str(entry, "key")!, out var owner) &&
                (owner != user.Email || user.Library.GetValueOrDefault(Str(product, "id")!)?.Key == Str(entry, "key")))
                return Problem(403, "Key already in use.");
            if (add)
                return Problem(403, "This licence stand-in redeems no key.");
            return Json(new JsonObject { ["product"] = RestProduct(store, shapes, product) });
        });
        api.MapGet("/customer/key/check", (HttpContext c, string? key) => Key(c, key, false));
        api.MapGet("/customer/key/add", (HttpContext c, string? key) => Key(c, key, true));

        api.MapGet("/products", (HttpContext c, int? limit) => Locked(c, shapes =>
        {
            var numbers = c.Request.Query["number"].Where(n => !string.IsNullOrEmpty(n)).ToHashSet();
            var products = (numbers.Count > 0 ? store.Products.Values.Where(p => numbers.Contains(Str(p, "id"))) : store.ShopProducts)
                .Take(limit ?? int.MaxValue);
            return Json(Data(Shapes.List(products.Select(p => RestProduct(store, shapes, p)))));
        }));

        api.MapGet("/product-campaigns", (HttpContext c) => Locked(c, _ => Json(Data(Shapes.List(
            store.Arr("campaigns").OfType<JsonObject>().Select(campaign => new JsonObject
            {
                ["id"] = (int)campaign["number"]!, ["name"] = Str(campaign, "name"), ["slug"] = Str(campaign, "slug"),
                ["start_date"] = DateTime.UtcNow.Date.AddDays((int)campaign["startDays"]!).ToString("s"),
                ["end_date"] = DateTime.UtcNow.Date.AddDays((int)campaign["endDays"]!).ToString("s"),
                ["campaign_type"] = "sale", ["max_products"] = (campaign["products"] as JsonArray)!.Count,
                ["max_prices_coupon_id"] = 0, ["your_selection_cart_id"] = 0, ["use_poster"] = true, ["countdown"] = true,
                ["coupon"] = campaign["coupon"]?.DeepClone(), ["header_text"] = Str(campaign, "header"),
                ["products"] = Shapes.List((campaign["products"] as JsonArray)!.Select(x => new JsonObject
                    { ["idstring"] = Str(x, "id"), ["coupon"] = campaign["coupon"]?.DeepClone() })),
            }))))));

        api.MapGet("/customer/product/get-rating/{productId}", (HttpContext c, string productId) => Authorized(c, (_, user) =>
            Json(Data(new JsonObject { ["rating"] = user.Ratings.GetValueOrDefault(productId) }))));

        api.MapPost("/customer/product/rate", async (HttpContext c) =>
        {
            var form = await c.Request.ReadFormAsync();
            return Authorized(c, (_, user) =>
            {
                var id = form["product"].ToString();
                if (store.Product(id) == null || !int.TryParse(form["rating"], out var rating) || rating is < 1 or > 5)
                    return Problem(422, "Give a known product and a rating between 1 and 5.");
                user.Ratings[id] = rating;
                return Json(Data(new JsonObject { ["rating"] = rating }));
            });
        });

        // Adds a free product, or starts a product's trial once; anything that must be bought is refused.
        IResult AddProduct(Shapes shapes, Account user, JsonObject? product, bool campaignFree)
        {
            if (product == null)
                return Problem(404, "Product not found.");
            var id = Str(product, "id")!;
            var types = (product["acquire"] as JsonArray ?? []).Select(a => Str(a, "type")).ToList();
            var granted = types.Contains("FreeAcquireOption") || types.Contains("FullDiscountPurchaseOption") || campaignFree
                ? store.Grant(user, id, "PerpetualLicense")
                : types.Contains("TrialAcquireOption")
                    ? store.Grant(user, id, "TrialLicense", days: (int?)product["trialDays"] ?? 30)
                    : (bool?)null;
            if (granted == null)
                return Problem(403, "add product not allowed");
            store.Log("add-product {Product} for {Email}: {Result}", id, user.Email, granted.Value ? "added" : "already held");
            return Json(Data(RestProduct(store, shapes, product)));
        }

        api.MapPost("/customer/add-product", async (HttpContext c) =>
        {
            var form = await c.Request.ReadFormAsync();
            return Locked(c, shapes =>
                (shapes.User ?? store.Accounts.Values.FirstOrDefault(a => a.ActionGrant == form["grant"])) is { } user
                    ? AddProduct(shapes, user, store.Product(form["product"]), false)
                    : Problem(401, "Unauthenticated."));
        });

        api.MapPost("/customer/redeem-code", async (HttpContext c) =>
        {
            var form = await c.Request.ReadFormAsync();
            return Locked(c, shapes =>
            {
                if ((shapes.User ?? store.Accounts.Values.FirstOrDefault(a => a.ActionGrant == form["grant"])) is not { } user)
                    return Problem(401, "Unauthenticated.");
                if (store.Code(form["code"]) is not { } code || !user.RedeemedCodes.Add(Str(code, "code")!))
                    return Problem(422, "This code is not valid or was already redeemed.");
                var products = store.CodeProducts(code);
                foreach (var p in products)
                    store.Grant(user, Str(p, "id")!, "PerpetualLicense", Str(code, "key"));
                return Json(Data(Shapes.List(products.Select(p => RestProduct(store, shapes, p)))));
            });
        });

        api.MapPost("/customer/add-campaign-product", async (HttpContext c) =>
        {
            var form = await c.Request.ReadFormAsync();
            return Authorized(c, (shapes, user) =>
            {
                var id = form["product"].ToString();
                var free = store.Arr("campaigns").OfType<JsonObject>().Any(campaign =>
                    (int?)campaign["coupon"]?["percent"] == 100 && (campaign["products"] as JsonArray ?? []).Any(x => Str(x, "id") == id));
                return AddProduct(shapes, user, store.Product(id), free);
            });
        });

        api.MapPost("/customer/newsletter/subscribe", async (HttpContext c) =>
        {
            var form = await c.Request.ReadFormAsync();
            return Authorized(c, (_, user) =>
            {
                user.Newsletter = true;
                store.Log("Newsletter subscription for {Email}: {OptIn}", user.Email, form["optin_text"].ToString());
                return Json(Data(RestUser(user)));
            });
        });

        api.MapGet("/customer/product/{action:regex(^(add-to|remove-from)-archive$)}/{productId}", (HttpContext c, string action, string productId) =>
            Authorized(c, (_, user) =>
            {
                if (!user.Library.ContainsKey(productId))
                    return Problem(404, "The product is not in your library.");
                if (action.StartsWith("add")) user.Archived.Add(productId);
                else user.Archived.Remove(productId);
                return Results.Ok();
            }));

        // Personalisation: recommended products for a user, similar products for a product.
        static JsonObject Ids(IEnumerable<JsonObject> products, bool succeeded = true) => new()
        {
            ["succeeded"] = succeeded,
            ["result"] = new JsonObject { ["products"] = Shapes.List(products.Select(p => new JsonObject { ["product_id"] = Str(p, "id") })) },
        };

        app.MapPost("/get-recommended-products", async (HttpContext c) =>
        {
            var userId = Str(await JsonNode.ParseAsync(c.Request.Body), "user_id");
            return Locked(c, _ =>
            {
                var account = store.Accounts.Values.FirstOrDefault(a => a.Id.ToString() == userId || a.Email == userId);
                var owned = account?.Library.Keys.ToList() ?? [];
                var tags = owned.Select(store.Product).OfType<JsonObject>().SelectMany(store.TagsOf).ToHashSet();
                return Json(Ids(store.Similar(tags, owned).Take(6)));
            });
        });

        app.MapPost("/get-similar-products", async (HttpContext c) =>
        {
            var productId = Str(await JsonNode.ParseAsync(c.Request.Body), "product_id");
            return Locked(c, _ => store.Product(productId) is { } product
                ? Json(Ids(store.Similar(store.TagsOf(product).ToList(), [productId!]).Take(6)))
                : Json(Ids([], false)));
        });
    }
}
