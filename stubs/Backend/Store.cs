/*
 * Stand-in for the store maker's server-side state, which can't be had here. Reads the catalogue
 * (products, tags, operating systems, campaigns, home screen, codes, licence keys, accounts) from
 * data.json and keeps everything that changes in memory: accounts and their activation codes,
 * access and refresh tokens, each user's library, archive, ratings and cart, redeemed codes,
 * unpaid orders, failed sign-in attempts and the analytics and submission events received.
 * Nothing is written back to disk; a restart starts from data.json again.
 */
using System.Security.Cryptography;
using System.Text.Json.Nodes;

namespace Backend;

public sealed class Licence
{
    public required string Type { get; init; }
    public string? Key { get; init; }
    public DateTimeOffset Start { get; init; }
    public DateTimeOffset? End { get; init; }
}

public sealed class Account
{
    public int Id { get; init; }
    public required string Email { get; init; }
    public required string Password { get; set; }
    public string Firstname { get; set; } = "";
    public string Lastname { get; set; } = "";
    public bool Activated { get; set; }
    public string? ActivationCode { get; set; }
    public bool Newsletter { get; set; }
    public Dictionary<string, Licence> Library { get; } = new();
    public HashSet<string> Archived { get; } = new();
    public Dictionary<string, int> Ratings { get; } = new();
    public Dictionary<string, int> Cart { get; } = new();
    public HashSet<string> RedeemedCodes { get; } = new(StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// Carried in the add-to-library actions handed to this account: the client sends those actions
    /// through a plain HttpClient without the bearer token, so the action itself names the account.
    /// </summary>
    public string ActionGrant { get; } = Store.NewToken();
}

public sealed record Session(string Email, DateTimeOffset Expires);

public sealed record Order(string Id, string? Email, IReadOnlyDictionary<string, int> Items, string Total);

public sealed class Store
{
    public object Gate { get; } = new();
    public JsonObject Data { get; }
    public Dictionary<string, JsonObject> Products { get; } = new();
    public Dictionary<string, Account> Accounts { get; } = new(StringComparer.OrdinalIgnoreCase);
    public Dictionary<string, Session> AccessTokens { get; } = new();
    public Dictionary<string, string> RefreshTokens { get; } = new();
    public Dictionary<string, string> KeyOwners { get; } = new(StringComparer.OrdinalIgnoreCase);
    public Dictionary<string, List<DateTimeOffset>> FailedSignIns { get; } = new(StringComparer.OrdinalIgnoreCase);
    public Dictionary<string, Order> Orders { get; } = new();
    public List<JsonObject> AnalyticsEvents { get; } = new();
    public List<JsonObject> Submissions { get; } = new();
    public List<JsonObject> SentryItems { get; } = new();
    public TimeSpan AccessTokenLifetime { get; }
    private readonly ILogger _logger;

    public Store(string path, TimeSpan accessTokenLifetime, ILogger logger)
    {
        _logger = logger;
        AccessTokenLifetime = accessTokenLifetime;
        Data = JsonNode.Parse(File.ReadAllText(path))!.AsObject();
        foreach (var product in Arr("products").OfType<JsonObject>())
            Products[Str(product, "id")!] = product;
        foreach (var key in Arr("keys").OfType<JsonObject>())
            if (Str(key, "owner") is { } owner)
                KeyOwners[Str(key, "key")!] = owner;

        var now = DateTimeOffset.UtcNow;
        foreach (var seed in Arr("accounts").OfType<JsonObject>())
        {
            var account = new Account
            {
                Id = (int)seed["id"]!,
                Email = Str(seed, "email")!,
                Password = Str(seed, "password")!,
                Firstname = Str(seed, "firstname") ?? "",
                Lastname = Str(seed, "lastname") ?? "",
                Activated = true,
            };
            foreach (var item in (seed["library"] as JsonArray ?? []).OfType<JsonObject>())
            {
                account.Library[Str(item, "product")!] = new Licence
                {
                    Type = Str(item, "license")!,
                    Key = Str(item, "key"),
                    Start = now.AddDays((int?)item["startDays"] ?? 0),
                    End = item["endDays"] is { } end ? now.AddDays((int)end) : null,
                };
            }
            foreach (var (productId, rating) in seed["ratings"] as JsonObject ?? [])
                account.Ratings[productId] = (int)rating!;
            Accounts[account.Email] = account;
        }
    }

    public JsonArray Arr(string name) => Data[name] as JsonArray ?? [];

    public static string? Str(JsonNode? node, string name) =>
        node?[name] is JsonValue value ? value.ToString() : null;

    public IEnumerable<JsonObject> ShopProducts => Products.Values.Where(p => (bool?)p["inShop"] != false);

    public JsonObject? Product(string? id) => id != null && Products.TryGetValue(id, out var p) ? p : null;

    public JsonObject? Campaign(string? id) =>
        Arr("campaigns").OfType<JsonObject>().FirstOrDefault(c => Str(c, "id") == id || Str(c, "number") == id);

    public JsonObject? Code(string? code) => Arr("codes").OfType<JsonObject>()
        .FirstOrDefault(c => string.Equals(Str(c, "code"), code?.Trim(), StringComparison.OrdinalIgnoreCase));

    public List<JsonObject> CodeProducts(JsonObject code) =>
        (code["products"] as JsonArray ?? []).Select(x => Product(x!.ToString())).OfType<JsonObject>().ToList();

    public static string NewToken(int bytes = 24) => Convert.ToHexString(RandomNumberGenerator.GetBytes(bytes)).ToLowerInvariant();

    /// <summary>Issues a new access/refresh token pair for the account.</summary>
    public (string Access, string Refresh) IssueTokens(Account account)
    {
        var access = NewToken();
        var refresh = NewToken(32);
        AccessTokens[access] = new Session(account.Email, DateTimeOffset.UtcNow + AccessTokenLifetime);
        RefreshTokens[refresh] = account.Email;
        return (access, refresh);
    }

    /// <summary>The account a bearer token belongs to, or null when the token is unknown or expired.</summary>
    public Account? UserOf(string? authorization, out bool expired)
    {
        expired = false;
        if (authorization == null || !authorization.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase))
            return null;
        var token = authorization["Bearer ".Length..].Trim();
        if (!AccessTokens.TryGetValue(token, out var session))
            return null;
        if (session.Expires < DateTimeOffset.UtcNow)
        {
            expired = true;
            AccessTokens.Remove(token);
            return null;
        }
        return Accounts.GetValueOrDefault(session.Email);
    }

    /// <summary>Counts a failed sign-in; true once an email has failed five times in ten minutes.</summary>
    public bool TooManyAttempts(string email, bool failedNow = false)
    {
        var list = FailedSignIns.TryGetValue(email, out var l) ? l : FailedSignIns[email] = new();
        list.RemoveAll(t => t < DateTimeOffset.UtcNow.AddMinutes(-10));
        if (failedNow)
            list.Add(DateTimeOffset.UtcNow);
        return list.Count >= 5;
    }

    public Account SignUp(string email, string password, bool newsletter)
    {
        var account = new Account
        {
            Id = Accounts.Count == 0 ? 1 : Accounts.Values.Max(a => a.Id) + 1,
            Email = email,
            Password = password,
            Newsletter = newsletter,
            ActivationCode = RandomNumberGenerator.GetInt32(100000, 1000000).ToString(),
        };
        Accounts[email] = account;
        _logger.LogWarning("Activation code for {Email}: {Code}", email, account.ActivationCode);
        return account;
    }

    public void Log(string message, params object?[] args) => _logger.LogInformation(message, args);

    /// <summary>Ratings of a product: the seeded counts from data.json plus every account's rating.</summary>
    public (int Amount, double Average, int[] Grouped) RatingsOf(JsonObject product)
    {
        var grouped = new int[6];
        foreach (var (value, count) in product["ratings"] as JsonObject ?? [])
            grouped[int.Parse(value)] += (int)count!;
        var id = Str(product, "id")!;
        foreach (var account in Accounts.Values)
            if (account.Ratings.TryGetValue(id, out var rating))
                grouped[rating]++;
        var amount = grouped.Sum();
        var average = amount == 0 ? 0 : Enumerable.Range(1, 5).Sum(v => v * grouped[v]) / (double)amount;
        return (amount, Math.Round(average, 2), grouped);
    }

    public IEnumerable<string> TagsOf(JsonObject product) =>
        (product["tags"] as JsonArray ?? []).Concat(product["os"] as JsonArray ?? []).Select(t => t!.ToString());

    /// <summary>Shop products sharing the most tags with the given ones, best rated first.</summary>
    public IEnumerable<JsonObject> Similar(IReadOnlyCollection<string> tags, ICollection<string> exclude) =>
        ShopProducts
            .Where(p => !exclude.Contains(Str(p, "id")!))
            .Select(p => (p, score: (p["tags"] as JsonArray ?? []).Count(t => tags.Contains(t!.ToString()))))
            .OrderByDescending(x => x.score)
            .ThenByDescending(x => RatingsOf(x.p).Average)
            .Select(x => x.p);

    /// <summary>Adds a licence of the given type unless the user already holds one for the product.</summary>
    public bool Grant(Account account, string productId, string type, string? key = null, int? days = null)
    {
        if (account.Library.TryGetValue(productId, out var held) && (held.Type != "TrialLicense" || type == "TrialLicense"))
            return false;
        var now = DateTimeOffset.UtcNow;
        account.Library[productId] = new Licence { Type = type, Key = key, Start = now, End = days is { } d ? now.AddDays(d) : null };
        account.Cart.Remove(productId);
        return true;
    }
}
