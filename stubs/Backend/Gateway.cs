/*
 * Stand-in for the store maker's GraphQL gateway, which can't be had here. POST /graphql reads
 * {query, operationName, variables} and answers each of the generated client's 29 operations by its
 * operationName (the query text is not parsed), computing the result from data.json, the request's
 * variables and the in-memory state. "Authorization: Bearer <token>" identifies the user; a missing,
 * unknown or expired token on an operation that needs a user gives a GraphQL error with code
 * AUTH_NOT_AUTHENTICATED, with HTTP status 401 when the request carried a token (the token was
 * refused, so the client refreshes it). Sign-in is a plain stand-in: it accepts the accounts it
 * holds and the ones signed up here. Checkout never reports paid and adds nothing to the library.
 */
using System.Text.Json.Nodes;
using static Backend.Shapes;
using static Backend.Store;

namespace Backend;

public sealed class GraphQLException(string code, string message) : Exception(message)
{
    public string Code { get; } = code;
}

public static class Gateway
{
    public static async Task<IResult> Handle(HttpContext context, Store store)
    {
        JsonObject? body;
        try
        {
            body = await JsonNode.ParseAsync(context.Request.Body) as JsonObject;
        }
        catch (Exception)
        {
            body = null;
        }
        var operation = Str(body, "operationName") ?? "";
        var variables = body?["variables"] as JsonObject ?? new JsonObject();
        JsonObject response;
        var status = 200;
        lock (store.Gate)
        {
            var user = store.UserOf(context.Request.Headers.Authorization.FirstOrDefault(), out var expired);
            var call = new Call(store, new Shapes(store, context.Request, user), variables, expired);
            try
            {
                response = new JsonObject { ["data"] = call.Run(operation) };
            }
            catch (GraphQLException e)
            {
                store.Log("GraphQL {Operation}: {Code} {Message}", operation, e.Code, e.Message);
                if (e.Code == "AUTH_NOT_AUTHENTICATED" && context.Request.Headers.Authorization.Count > 0)
                    status = 401;
                response = new JsonObject
                {
                    ["errors"] = new JsonArray(new JsonObject
                    {
                        ["message"] = e.Message,
                        ["path"] = new JsonArray(operation),
                        ["extensions"] = new JsonObject { ["code"] = e.Code },
                    }),
                    ["data"] = null,
                };
            }
        }
        return Json(response, status: status);
    }

    private sealed class Call(Store store, Shapes shapes, JsonObject variables, bool expired)
    {
        private string? Var(params string[] names) =>
            names.Select(n => variables[n] is JsonValue v ? v.ToString() : null).FirstOrDefault(v => v != null);

        private string Required(params string[] names) =>
            Var(names) ?? throw new GraphQLException("BAD_USER_INPUT", $"The variable ${names[0]} is required.");

        private Account User => shapes.User ?? throw new GraphQLException("AUTH_NOT_AUTHENTICATED",
            expired ? "The access token has expired." : "Sign in to continue.");

        private JsonObject ProductById(params string[] names) =>
            store.Product(Required(names)) is { } p ? shapes.Product(p) : null!;

        public JsonObject Run(string operation) => operation switch
        {
            "GetShop" => new JsonObject { ["getProducts"] = GetShop() },
            "GetTags" => new JsonObject { ["getTagCategories"] = shapes.TagCategories() },
            "LiveSearch" => new JsonObject { ["search"] = Search(5) },
            "Search" => new JsonObject { ["search"] = Search(50) },
            "GetShopItem" => new JsonObject { ["getProductById"] = ProductById("shopItemId", "id", "productId") },
            "GetProductPosterById" or "GetLibraryItemDetails" or "GetLibraryItemEula" =>
                new JsonObject { ["getProductById"] = ProductById("id", "productId") },
            "GetProductResourcesForDialogs" => new JsonObject { ["getProductById"] = ProductById("internalId", "id") },
            "GetSuccessor" => new JsonObject { ["getProductById"] = ProductById("productId", "id") },
            "GetConnectDownload" => new JsonObject { ["getProductById"] = ConnectDownload() },
            "GetCampaignById" => new JsonObject
            {
                ["campaignById"] = shapes.Campaign(store.Campaign(Required("id", "campaignId"))
                    ?? throw new GraphQLException("NOT_FOUND", "There is no such campaign."), true),
            },
            "GetHomeScreen" => new JsonObject
            {
                ["user"] = UserObject(User),
                ["home"] = Obj("HomeResult", ("items", List(store.Arr("home").OfType<JsonObject>().Select(shapes.HomeItem).OfType<JsonObject>()))),
            },
            "CheckSignInStatus" => new JsonObject
            {
                ["checkSignInStatus"] = Obj("CheckSignInStatusResponse",
                    ("status", store.Accounts.ContainsKey(Required("email")) ? "CAN_SIGN_IN" : "MUST_SIGN_UP")),
            },
            "SignUp" => new JsonObject { ["signUp"] = SignUp() },
            "ActivateAccount" => new JsonObject { ["activateAccount"] = Activate() },
            "SignIn" => new JsonObject { ["signIn"] = SignIn() },
            "RefreshToken" => new JsonObject { ["refreshToken"] = Refresh() },
            "ResetPassword" => new JsonObject { ["resetPassword"] = ResetPassword() },
            "GetUser" => new JsonObject { ["user"] = UserObject(User) },
            "GetLibraryItems" => new JsonObject { ["user"] = Library() },
            "GetCurrentUserCart" => new JsonObject { ["user"] = WithCart(shapes.Cart(User)) },
            "AddProductToCart" => new JsonObject { ["addProductToShoppingCart"] = AddToCart() },
            "RemoveProductFromCart" => new JsonObject { ["removeProductFromShoppingCart"] = RemoveFromCart() },
            "CheckoutCart" => new JsonObject { ["checkoutShoppingCart"] = Checkout() },
            "AddProductToArchive" => new JsonObject { ["addProductToArchive"] = Archive(true) },
            "RemoveProductFromArchive" => new JsonObject { ["removeProductFromArchive"] = Archive(false) },
            "RateProduct" => new JsonObject { ["rateProduct"] = Rate() },
            "CheckCode" => new JsonObject { ["checkCode"] = CheckCode() },
            _ => throw new GraphQLException("OPERATION_NOT_SUPPORTED", $"The operation '{operation}' is not known to this gateway."),
        };

        // ---- shop ----

        private JsonArray GetShop()
        {
            var selected = (variables["tags"] as JsonArray ?? []).Select(t => t!.ToString()).ToHashSet();
            var categories = shapes.TagCategories().OfType<JsonObject>()
                .Select(c => (c["tags"] as JsonArray ?? []).Select(t => Str(t, "id")!).Where(selected.Contains).ToList())
                .Where(c => c.Count > 0).ToList();
            // Tags of one category are alternatives; every category with a selected tag must match.
            var products = store.ShopProducts.Where(p => categories.All(c => c.Any(store.TagsOf(p).Contains)));
            Func<JsonObject, IComparable> key = Var("by") switch
            {
                "NAME" => p => Str(p, "name")!.ToLowerInvariant(),
                "RATING" => p => store.RatingsOf(p).Average,
                _ => p => Str(p, "releaseDate")!,
            };
            products = Var("direction") == "ASC" ? products.OrderBy(key) : products.OrderByDescending(key);
            return List(products.Select(p => shapes.Product(p)));
        }

        private JsonObject Search(int limit)
        {
            var term = (Var("searchTerm", "term", "query") ?? "").Trim();
            var hits = store.ShopProducts.Where(p => term.Length > 0 &&
                new[] { Str(p, "name"), Str(p, "claim"), Str(p, "developer"), Str(p, "publisher") }
                    .Concat(store.TagsOf(p)).Any(s => s?.Contains(term, StringComparison.OrdinalIgnoreCase) == true))
                .OrderBy(p => Str(p, "name")).Take(limit).ToList();
            var hitIds = hits.Select(p => Str(p, "id")!).ToList();
            // Recommended for the user: products neither found nor in the user's library.
            var recommendations = store.Similar(hits.SelectMany(store.TagsOf).ToHashSet(),
                hitIds.Concat(shapes.User?.Library.Keys.AsEnumerable() ?? []).ToList()).Take(4);
            return Obj("SearchResult",
                ("products", List(hits.Select(p => shapes.Product(p)))),
                ("recommendations", List(recommendations.Select(p => shapes.Product(p)))));
        }

        private JsonObject? ConnectDownload()
        {
            var os = variables["os"] as JsonObject;
            var app = store.Product(Var("id") ?? "0401");
            return app == null ? null : Obj("Product", ("id", Str(app, "id")),
                ("productDownload", shapes.Download(app, Str(os, "type") ?? "WINDOWS")));
        }

        // ---- accounts ----

        private JsonObject SignUp()
        {
            var email = Required("email").Trim();
            var password = Required("password");
            if (!email.Contains('@') || email.StartsWith('@') || email.EndsWith('@'))
                throw new GraphQLException("BAD_USER_INPUT", "Enter a valid email address.");
            if (password.Length < 8)
                throw new GraphQLException("BAD_USER_INPUT", "The password must have at least 8 characters.");
            if (store.Accounts.ContainsKey(email))
                throw new GraphQLException("ACCOUNT_EXISTS", "An account with this email address already exists.");
            store.SignUp(email, password, Var("newsletter") == "true");
            return Obj("SignUpResponse", ("message", Message("SUCCESS", $"We sent an activation code to {email}.")));
        }

        private JsonObject Activate()
        {
            var account = store.Accounts.GetValueOrDefault(Required("email"))
                ?? throw new GraphQLException("NOT_FOUND", "Email not found.");
            if (account.Activated || account.ActivationCode != Required("activationCode", "code").Trim())
                throw new GraphQLException("ACTIVATION_CODE_INVALID", "Code not valid");
            account.Activated = true;
            account.ActivationCode = null;
            var (access, refresh) = store.IssueTokens(account);
            return Obj("ActivateAccountResponse", ("accessToken", access), ("refreshToken", refresh));
        }

        private JsonObject SignIn()
        {
            var email = Required("email").Trim();
            if (store.TooManyAttempts(email))
                throw new GraphQLException("TOO_MANY_ATTEMPTS", "Too many attempts. Try again in a few minutes.");
            var account = store.Accounts.GetValueOrDefault(email);
            if (account == null || account.Password != Required("password"))
            {
                store.TooManyAttempts(email, failedNow: true);
                throw new GraphQLException("AUTH_INVALID_CREDENTIALS", "The email address or the password is wrong.");
            }
            if (!account.Activated)
                throw new GraphQLException("AUTH_NOT_ACTIVATED", "Activate the account with the code sent by email first.");
            var (access, refresh) = store.IssueTokens(account);
            return Obj("AccessToken", ("accessToken", access), ("refreshToken", refresh));
        }

        private JsonObject Refresh()
        {
            var token = Required("refreshToken");
            if (!store.RefreshTokens.Remove(token, out var email) || !store.Accounts.TryGetValue(email, out var account))
                throw new GraphQLException("AUTH_NOT_AUTHENTICATED", "The refresh token is not valid.");
            store.Log("RefreshToken: new token pair issued for {Email}", email);
            var (access, refresh) = store.IssueTokens(account);
            return Obj("AccessToken", ("accessToken", access), ("refreshToken", refresh));
        }

        private JsonObject ResetPassword()
        {
            var email = Required("email").Trim();
            store.Log("Password reset requested for {Email} (known: {Known}); this stand-in sends no email.",
                email, store.Accounts.ContainsKey(email));
            return Obj("ResetPasswordResponse", ("message",
                Message("INFORMATION", $"If an account exists for {email}, we sent instructions to reset the password.")));
        }

        // ---- library ----

        private JsonObject Library()
        {
            var user = User;
            var osType = Var("osType");
            var products = user.Library.Keys.Select(store.Product).OfType<JsonObject>().Select(p => shapes.Product(p, osType));
            var o = UserObject(user);
            o["products"] = List(products);
            return o;
        }

        private JsonObject OwnedProduct(string id) =>
            User.Library.ContainsKey(id) && store.Product(id) is { } p
                ? p
                : throw new GraphQLException("NOT_FOUND", "The product is not in your library.");

        private JsonObject Archive(bool archive)
        {
            var id = Required("id", "productId");
            OwnedProduct(id);
            if (archive) User.Archived.Add(id);
            else User.Archived.Remove(id);
            return shapes.Product(store.Product(id)!);
        }

        private JsonObject Rate()
        {
            var id = Required("id", "productId");
            var product = OwnedProduct(id);
            if (!int.TryParse(Var("rating"), out var rating) || rating is < 1 or > 5)
                throw new GraphQLException("BAD_USER_INPUT", "The rating must be between 1 and 5.");
            User.Ratings[id] = rating;
            return shapes.Product(product);
        }

        /// <summary>Checks a code; redeeming it is the action handed back (the REST stand-in's redeem-code).</summary>
        private JsonObject CheckCode()
        {
            var user = User;
            var code = Required("code").Trim();
            var entry = store.Code(code);
            JsonObject Reply(string type, string text, IEnumerable<JsonObject> products, params JsonObject[] actions) =>
                Obj("CheckCodeResponse", ("message", Message(type, text)),
                    ("products", List(products.Select(p => shapes.Product(p)))), ("actions", List(actions)));
            if (entry == null)
                return Reply("ERROR", "This code is not valid.", []);
            if (user.RedeemedCodes.Contains(code))
                return Reply("ERROR", "You have already redeemed this code.", []);
            var products = store.CodeProducts(entry);
            return Reply("SUCCESS", "<b>Valid code.</b> It adds to your library: " +
                    string.Join(", ", products.Select(p => Str(p, "name"))), products,
                shapes.RedeemCodeAction("Add to library", code));
        }

        // ---- cart ----

        private JsonObject WithCart(JsonObject cart)
        {
            var o = UserObject(User);
            o["shoppingCart"] = cart;
            return o;
        }

        private JsonObject AddToCart()
        {
            var user = User;
            var id = Required("productId", "id");
            var product = store.Product(id) ?? throw new GraphQLException("NOT_FOUND", "There is no such product.");
            if (CartPrice(product) == null)
                throw new GraphQLException("PRODUCT_NOT_PURCHASABLE", "This product can't be bought through the cart.");
            if (user.Library.TryGetValue(id, out var held) && held.Type != "TrialLicense")
                throw new GraphQLException("PRODUCT_ALREADY_OWNED", "This product is already in your library.");
            var quantity = int.TryParse(Var("quantity"), out var q) ? q : 1;
            if (quantity < 1)
                throw new GraphQLException("BAD_USER_INPUT", "The quantity must be at least 1.");
            user.Cart[id] = user.Cart.GetValueOrDefault(id) + quantity;
            return shapes.Cart(user);
        }

        private JsonObject RemoveFromCart()
        {
            User.Cart.Remove(Required("productId", "id"));
            return shapes.Cart(User);
        }

        /// <summary>Opens an order for the cart. The order stays unpaid: this stand-in takes no payment.</summary>
        private JsonObject Checkout()
        {
            var user = User;
            if (user.Cart.Count == 0)
                throw new GraphQLException("CART_EMPTY", "The cart is empty.");
            var order = new Order(NewToken(8), user.Email, new Dictionary<string, int>(user.Cart),
                (shapes.Cart(user)["totalDiscounted"] ?? shapes.Cart(user)["total"])!.ToString());
            store.Orders[order.Id] = order;
            return shapes.Cart(user, $"{shapes.Host}/checkout/{order.Id}");
        }
    }
}
