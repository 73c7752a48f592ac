/*
 * Get-only result models for query replies: products with their images, companies, licences and
 * acquire options, plus users, sign-in and token replies, campaigns, prices and home items. Each
 * class takes a mandatory __typename string, rejecting null with ArgumentNullException, and
 * optional arguments for every other field, which stay null when not supplied. Readers such as
 * RateProductBuilder fill only the fields a query asked for, so a null property may mean either
 * not requested or sent as null. Polymorphic members are typed by interfaces, and the interfaces
 * each class implements decide which lists and properties it can appear in.
 */
namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    /// <summary>
    /// Product node shared by every reply that returns products, so a single instance carries only
    /// the subset of fields its query selected. Besides __typename, all 24 members are optional and
    /// nullable, including the value types, so an absent flag or number stays distinct from false
    /// or zero. It nests itself through Predecessors and Successor, and is reached from
    /// UserData.Products and CampaignProductData.Product, so a walk over it goes as deep as the
    /// reply nests.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class ProductData
    {
        /// <summary>
        /// Callers that pass arguments by position, as RateProductBuilder does with 25 positional
        /// values, depend on this exact parameter order. Inserting or reordering a parameter
        /// silently moves their values into other properties, while callers using named arguments
        /// are unaffected.
        /// </summary>
        public ProductData(string __typename, global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? poster = default, global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductDownloadData? productDownload = default, global::System.Boolean? isPreorder = default, global::System.Int32? userRating = default, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.CompanyData>? developer = default, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.CompanyData>? publisher = default, global::System.String? id = default, global::System.String? name = default, global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? heroBackground = default, global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? clearArtBackground = default, global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? icon = default, global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductInstallInformationData? installInformation = default, global::System.Boolean? isArchived = default, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ILicenseData>? licenses = default, global::System.String? claim = default, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireOptionData>? acquireOptions = default, global::System.Boolean? isOwned = default, global::System.String? version = default, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData>? predecessors = default, global::System.String? shopAppearance = default, global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData? successor = default, global::System.String? eula = default, global::Pelmerel.Connect.Service.Application.GraphQL.State.RatingData? ratings = default, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IInformationData>? information = default)
        {
            // __typename is the only required value; a null here throws before any other property
            // is assigned, so no instance exists without it.
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Poster = poster;
            ProductDownload = productDownload;
            IsPreorder = isPreorder;
            UserRating = userRating;
            Developer = developer;
            Publisher = publisher;
            Id = id;
            Name = name;
            HeroBackground = heroBackground;
            ClearArtBackground = clearArtBackground;
            Icon = icon;
            InstallInformation = installInformation;
            IsArchived = isArchived;
            Licenses = licenses;
            Claim = claim;
            AcquireOptions = acquireOptions;
            IsOwned = isOwned;
            Version = version;
            Predecessors = predecessors;
            ShopAppearance = shopAppearance;
            Successor = successor;
            Eula = eula;
            Ratings = ratings;
            Information = information;
        }

        public global::System.String __typename { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? Poster { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductDownloadData? ProductDownload { get; }

        /// <summary>
        /// Three-state flag: null means the value is absent and should not be read as false. The
        /// same holds for IsArchived and IsOwned.
        /// </summary>
        public global::System.Boolean? IsPreorder { get; }

        /// <summary>
        /// Nullable in the model, although RateProductBuilder throws rather than leave it null. It
        /// is separate from the Ratings property, which has its own RatingData type.
        /// </summary>
        public global::System.Int32? UserRating { get; }

        /// <summary>
        /// Developer and Publisher are lists, so a product may name several companies or none; an
        /// empty list and null are different values.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.CompanyData>? Developer { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.CompanyData>? Publisher { get; }

        public global::System.String? Id { get; }

        public global::System.String? Name { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? HeroBackground { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? ClearArtBackground { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? Icon { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductInstallInformationData? InstallInformation { get; }

        public global::System.Boolean? IsArchived { get; }

        /// <summary>
        /// Elements are typed by ILicenseData, which the five licence classes below implement; a
        /// caller tells them apart with a type test.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ILicenseData>? Licenses { get; }

        public global::System.String? Claim { get; }

        /// <summary>
        /// Elements are any IAcquireOptionData, from a single free option to a
        /// SelectPurchaseOptionData that groups further purchase options, so consumers must handle
        /// both flat and grouped entries.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireOptionData>? AcquireOptions { get; }

        public global::System.Boolean? IsOwned { get; }

        public global::System.String? Version { get; }

        /// <summary>
        /// Predecessors is a list and Successor a single product, both ProductData, so each may
        /// carry further predecessors or successors of its own.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData>? Predecessors { get; }

        public global::System.String? ShopAppearance { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData? Successor { get; }

        public global::System.String? Eula { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.RatingData? Ratings { get; }

        /// <summary>
        /// Typed only by IInformationData; the concrete type must be found with a type test.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IInformationData>? Information { get; }
    }

    /// <summary>
    /// Wraps one optional Uri and backs the Poster, HeroBackground, ClearArtBackground and Icon
    /// properties of ProductData. A non-null ImageData with a null Uri is possible, so check both
    /// levels before loading an image.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class ImageData
    {
        public ImageData(string __typename, global::System.Uri? uri = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Uri = uri;
        }

        public global::System.String __typename { get; }

        public global::System.Uri? Uri { get; }
    }

    /// <summary>
    /// Reply holding a nullable SignInStatus; null is a separate case from every value of that type
    /// and needs its own handling.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class CheckSignInStatusResponseData
    {
        public CheckSignInStatusResponseData(string __typename, SignInStatus? status = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Status = status;
        }

        public global::System.String __typename { get; }

        public SignInStatus? Status { get; }
    }

    /// <summary>
    /// Holds an optional access token and nothing else; unlike AccessTokenData it has no refresh
    /// token.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class ActivateAccountResponseData
    {
        public ActivateAccountResponseData(string __typename, global::System.String? accessToken = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            AccessToken = accessToken;
        }

        public global::System.String __typename { get; }

        public global::System.String? AccessToken { get; }
    }

    /// <summary>
    /// Account node with identity strings, a ProductData list and an optional ShoppingCartData.
    /// Every member besides __typename can be null, so a null Products alone does not show that the
    /// user has no products.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class UserData
    {
        public UserData(string __typename, global::System.String? id = default, global::System.String? email = default, global::System.String? firstname = default, global::System.String? lastname = default, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData>? products = default, global::Pelmerel.Connect.Service.Application.GraphQL.State.ShoppingCartData? shoppingCart = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Id = id;
            Email = email;
            Firstname = firstname;
            Lastname = lastname;
            Products = products;
            ShoppingCart = shoppingCart;
        }

        public global::System.String __typename { get; }

        public global::System.String? Id { get; }

        public global::System.String? Email { get; }

        public global::System.String? Firstname { get; }

        public global::System.String? Lastname { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData>? Products { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.ShoppingCartData? ShoppingCart { get; }
    }

    /// <summary>
    /// Carries a refresh token and an access token that are set independently; either may be null
    /// without the other, so code that stores or renews them must check each one.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class AccessTokenData
    {
        public AccessTokenData(string __typename, global::System.String? refreshToken = default, global::System.String? accessToken = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            RefreshToken = refreshToken;
            AccessToken = accessToken;
        }

        public global::System.String __typename { get; }

        public global::System.String? RefreshToken { get; }

        public global::System.String? AccessToken { get; }
    }

    /// <summary>
    /// Download location and version for a product. This Version is a separate property from
    /// ProductData.Version, and nothing here keeps the two equal.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class ProductDownloadData
    {
        public ProductDownloadData(string __typename, global::System.Uri? uri = default, global::System.String? version = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Uri = uri;
            Version = version;
        }

        public global::System.String __typename { get; }

        public global::System.Uri? Uri { get; }

        public global::System.String? Version { get; }
    }

    /// <summary>
    /// Holds only a company name; the same type fills both the Developer and the Publisher lists of
    /// ProductData.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class CompanyData
    {
        public CompanyData(string __typename, global::System.String? name = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Name = name;
        }

        public global::System.String __typename { get; }

        public global::System.String? Name { get; }
    }

    /// <summary>
    /// Install details arrive as one string in StringData; this type does no parsing, so any
    /// structure in it is left to the reader.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class ProductInstallInformationData
    {
        public ProductInstallInformationData(string __typename, global::System.String? stringData = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            StringData = stringData;
        }

        public global::System.String __typename { get; }

        public global::System.String? StringData { get; }
    }

    /// <summary>
    /// Subscription licence that implements ILicenseData, ISubscriptionLicenseData and
    /// IExpiringLicenseData, with a key, start and end dates and a list of licence actions. Its
    /// members and interfaces match MonthlySubscriptionLicenseData one for one, so the two differ
    /// only by class.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class AnnualSubscriptionLicenseData : global::Pelmerel.Connect.Service.Application.GraphQL.State.ILicenseData, global::Pelmerel.Connect.Service.Application.GraphQL.State.ISubscriptionLicenseData, global::Pelmerel.Connect.Service.Application.GraphQL.State.IExpiringLicenseData
    {
        public AnnualSubscriptionLicenseData(string __typename, global::System.String? key = default, global::System.DateTimeOffset? startDate = default, global::System.DateTimeOffset? endDate = default, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ILicenseActionData>? actions = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Key = key;
            StartDate = startDate;
            EndDate = endDate;
            Actions = actions;
        }

        public global::System.String __typename { get; }

        public global::System.String? Key { get; }

        /// <summary>
        /// Both dates are nullable DateTimeOffset values, so any check of whether a licence has
        /// started or ended must handle a missing start or end.
        /// </summary>
        public global::System.DateTimeOffset? StartDate { get; }

        public global::System.DateTimeOffset? EndDate { get; }

        /// <summary>
        /// Each action is an ILicenseActionData, implemented here by ApiCallActionData,
        /// OpenUriActionData and NavigateActionData.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ILicenseActionData>? Actions { get; }
    }

    /// <summary>
    /// Same members and interfaces as AnnualSubscriptionLicenseData; only the class tells them
    /// apart, so code must switch on type, not on fields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class MonthlySubscriptionLicenseData : global::Pelmerel.Connect.Service.Application.GraphQL.State.ILicenseData, global::Pelmerel.Connect.Service.Application.GraphQL.State.ISubscriptionLicenseData, global::Pelmerel.Connect.Service.Application.GraphQL.State.IExpiringLicenseData
    {
        public MonthlySubscriptionLicenseData(string __typename, global::System.String? key = default, global::System.DateTimeOffset? startDate = default, global::System.DateTimeOffset? endDate = default, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ILicenseActionData>? actions = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Key = key;
            StartDate = startDate;
            EndDate = endDate;
            Actions = actions;
        }

        public global::System.String __typename { get; }

        public global::System.String? Key { get; }

        public global::System.DateTimeOffset? StartDate { get; }

        public global::System.DateTimeOffset? EndDate { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ILicenseActionData>? Actions { get; }
    }

    /// <summary>
    /// The only licence here without IExpiringLicenseData: it has no start or end date, only
    /// AddedDate, and no Actions list.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class PerpetualLicenseData : global::Pelmerel.Connect.Service.Application.GraphQL.State.ILicenseData
    {
        public PerpetualLicenseData(string __typename, global::System.String? key = default, global::System.DateTimeOffset? addedDate = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Key = key;
            AddedDate = addedDate;
        }

        public global::System.String __typename { get; }

        public global::System.String? Key { get; }

        public global::System.DateTimeOffset? AddedDate { get; }
    }

    /// <summary>
    /// Expiring licence with a key and start and end dates but, unlike the subscription and trial
    /// licences, no Actions list.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class TermLicenseData : global::Pelmerel.Connect.Service.Application.GraphQL.State.ILicenseData, global::Pelmerel.Connect.Service.Application.GraphQL.State.IExpiringLicenseData
    {
        public TermLicenseData(string __typename, global::System.String? key = default, global::System.DateTimeOffset? startDate = default, global::System.DateTimeOffset? endDate = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Key = key;
            StartDate = startDate;
            EndDate = endDate;
        }

        public global::System.String __typename { get; }

        public global::System.String? Key { get; }

        public global::System.DateTimeOffset? StartDate { get; }

        public global::System.DateTimeOffset? EndDate { get; }
    }

    /// <summary>
    /// Has the same fields as the subscription licences, including Actions, but implements only
    /// ILicenseData and IExpiringLicenseData. A type test for ISubscriptionLicenseData therefore
    /// excludes it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class TrialLicenseData : global::Pelmerel.Connect.Service.Application.GraphQL.State.ILicenseData, global::Pelmerel.Connect.Service.Application.GraphQL.State.IExpiringLicenseData
    {
        public TrialLicenseData(string __typename, global::System.String? key = default, global::System.DateTimeOffset? startDate = default, global::System.DateTimeOffset? endDate = default, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ILicenseActionData>? actions = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Key = key;
            StartDate = startDate;
            EndDate = endDate;
            Actions = actions;
        }

        public global::System.String __typename { get; }

        public global::System.String? Key { get; }

        public global::System.DateTimeOffset? StartDate { get; }

        public global::System.DateTimeOffset? EndDate { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ILicenseActionData>? Actions { get; }
    }

    /// <summary>
    /// Action describing an HTTP call: label Text, target Uri, Method, optional Payload and an
    /// optional OnSuccess follow-up. It implements all five action interfaces in this file, so it
    /// can serve as a licence action, an acquire action or a check-code action. It can also be the
    /// follow-up of another API call or of a newsletter subscription.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class ApiCallActionData : global::Pelmerel.Connect.Service.Application.GraphQL.State.ILicenseActionData, global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData, global::Pelmerel.Connect.Service.Application.GraphQL.State.ICheckCodeActionData, global::Pelmerel.Connect.Service.Application.GraphQL.State.IApiCallOnSuccessActionData, global::Pelmerel.Connect.Service.Application.GraphQL.State.ISubscribeToNewsletterOnSuccessActionData
    {
        public ApiCallActionData(string __typename, global::System.String? text = default, global::System.Uri? uri = default, HttpMethod? method = default, global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallPayloadData? payload = default, global::Pelmerel.Connect.Service.Application.GraphQL.State.IApiCallOnSuccessActionData? onSuccess = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Text = text;
            Uri = uri;
            Method = method;
            Payload = payload;
            OnSuccess = onSuccess;
        }

        public global::System.String __typename { get; }

        public global::System.String? Text { get; }

        public global::System.Uri? Uri { get; }

        /// <summary>
        /// Method is nullable, so a consumer must decide what to do when no method is given rather
        /// than assume one.
        /// </summary>
        public HttpMethod? Method { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallPayloadData? Payload { get; }

        /// <summary>
        /// The follow-up is an IApiCallOnSuccessActionData, which ApiCallActionData and
        /// NavigateActionData implement, so calls can chain one after another. A chain ends where
        /// OnSuccess is null, and code that follows it should stop there.
        /// </summary>
        public global::Pelmerel.Connect.Service.Application.GraphQL.State.IApiCallOnSuccessActionData? OnSuccess { get; }
    }

    /// <summary>
    /// Action with a label and a Uri. It does not implement IApiCallOnSuccessActionData, so it
    /// cannot be the OnSuccess step of an API call.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class OpenUriActionData : global::Pelmerel.Connect.Service.Application.GraphQL.State.ILicenseActionData, global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData, global::Pelmerel.Connect.Service.Application.GraphQL.State.ICheckCodeActionData
    {
        public OpenUriActionData(string __typename, global::System.String? text = default, global::System.Uri? uri = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Text = text;
            Uri = uri;
        }

        public global::System.String __typename { get; }

        public global::System.String? Text { get; }

        public global::System.Uri? Uri { get; }
    }

    /// <summary>
    /// Same members as OpenUriActionData, but it also implements IApiCallOnSuccessActionData, so it
    /// can follow a successful API call; the class, not the fields, tells the two apart.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class NavigateActionData : global::Pelmerel.Connect.Service.Application.GraphQL.State.ILicenseActionData, global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData, global::Pelmerel.Connect.Service.Application.GraphQL.State.ICheckCodeActionData, global::Pelmerel.Connect.Service.Application.GraphQL.State.IApiCallOnSuccessActionData
    {
        public NavigateActionData(string __typename, global::System.String? text = default, global::System.Uri? uri = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Text = text;
            Uri = uri;
        }

        public global::System.String __typename { get; }

        public global::System.String? Text { get; }

        public global::System.Uri? Uri { get; }
    }

    /// <summary>
    /// Campaign with id, name, a plain Uri image rather than an ImageData, and its product entries;
    /// each entry wraps a ProductData with a position number.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class CampaignData
    {
        public CampaignData(string __typename, global::System.String? id = default, global::System.String? name = default, global::System.Uri? image = default, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.CampaignProductData>? campaignProducts = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Id = id;
            Name = name;
            Image = image;
            CampaignProducts = campaignProducts;
        }

        public global::System.String __typename { get; }

        public global::System.String? Id { get; }

        public global::System.String? Name { get; }

        public global::System.Uri? Image { get; }

        /// <summary>
        /// Kept in the order received. Sorting by CampaignProductData.Order must decide where
        /// entries with a null Order go.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.CampaignProductData>? CampaignProducts { get; }
    }

    /// <summary>
    /// Pairs a nullable Order with a nullable Product, so an entry can exist with either one
    /// missing, and consumers must check both.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class CampaignProductData
    {
        public CampaignProductData(string __typename, global::System.Int32? order = default, global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData? product = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Order = order;
            Product = product;
        }

        public global::System.String __typename { get; }

        public global::System.Int32? Order { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData? Product { get; }
    }

    /// <summary>
    /// Discounted subscription option with actions, price, duration, original price and discount.
    /// It implements the discount and the subscription purchase interfaces plus
    /// IDiscountedSubscriptionPurchaseOptionData, so it matches type tests for either family. Its
    /// members and interfaces match MonthlySubscriptionDiscountPurchaseOptionData exactly.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class AnnualSubscriptionDiscountPurchaseOptionData : global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireOptionData, global::Pelmerel.Connect.Service.Application.GraphQL.State.IDiscountPurchaseOptionData, global::Pelmerel.Connect.Service.Application.GraphQL.State.IDiscountedSubscriptionPurchaseOptionData, global::Pelmerel.Connect.Service.Application.GraphQL.State.IPurchaseOptionData, global::Pelmerel.Connect.Service.Application.GraphQL.State.ISubscriptionPurchaseOptionData
    {
        public AnnualSubscriptionDiscountPurchaseOptionData(string __typename, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData>? actions = default, global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData? price = default, global::Pelmerel.Connect.Service.Application.GraphQL.State.DurationData? duration = default, global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData? originalPrice = default, global::Pelmerel.Connect.Service.Application.GraphQL.State.DiscountData? discount = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Actions = actions;
            Price = price;
            Duration = duration;
            OriginalPrice = originalPrice;
            Discount = discount;
        }

        public global::System.String __typename { get; }

        /// <summary>
        /// Acquire actions are IAcquireActionData, implemented here by ApiCallActionData,
        /// OpenUriActionData, NavigateActionData and SubscribeToNewsletterActionData.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData>? Actions { get; }

        /// <summary>
        /// Price and OriginalPrice are MoneyData, which hold only a formatted string, so their
        /// difference cannot be computed from these types; Discount holds its own formatted string.
        /// </summary>
        public global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData? Price { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.DurationData? Duration { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData? OriginalPrice { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.DiscountData? Discount { get; }
    }

    /// <summary>
    /// Undiscounted subscription option with actions, price and duration. It has no OriginalPrice
    /// or Discount and does not implement IDiscountPurchaseOptionData.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class AnnualSubscriptionPurchaseOptionData : global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireOptionData, global::Pelmerel.Connect.Service.Application.GraphQL.State.IPurchaseOptionData, global::Pelmerel.Connect.Service.Application.GraphQL.State.ISubscriptionPurchaseOptionData
    {
        public AnnualSubscriptionPurchaseOptionData(string __typename, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData>? actions = default, global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData? price = default, global::Pelmerel.Connect.Service.Application.GraphQL.State.DurationData? duration = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Actions = actions;
            Price = price;
            Duration = duration;
        }

        public global::System.String __typename { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData>? Actions { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData? Price { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.DurationData? Duration { get; }
    }

    /// <summary>
    /// Acquire option with only an actions list. It is not an IPurchaseOptionData, so it carries no
    /// price and cannot appear inside SelectPurchaseOptionData.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class CollectionAcquireOptionData : global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireOptionData
    {
        public CollectionAcquireOptionData(string __typename, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData>? actions = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Actions = actions;
        }

        public global::System.String __typename { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData>? Actions { get; }
    }

    /// <summary>
    /// Same shape as CollectionAcquireOptionData, with only an actions list, no price and no
    /// IPurchaseOptionData; only the class tells the two apart.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class FreeAcquireOptionData : global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireOptionData
    {
        public FreeAcquireOptionData(string __typename, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData>? actions = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Actions = actions;
        }

        public global::System.String __typename { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData>? Actions { get; }
    }

    /// <summary>
    /// Discount purchase option with price, original price and discount but no Duration, and not a
    /// subscription type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class FullDiscountPurchaseOptionData : global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireOptionData, global::Pelmerel.Connect.Service.Application.GraphQL.State.IDiscountPurchaseOptionData, global::Pelmerel.Connect.Service.Application.GraphQL.State.IPurchaseOptionData
    {
        public FullDiscountPurchaseOptionData(string __typename, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData>? actions = default, global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData? price = default, global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData? originalPrice = default, global::Pelmerel.Connect.Service.Application.GraphQL.State.DiscountData? discount = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Actions = actions;
            Price = price;
            OriginalPrice = originalPrice;
            Discount = discount;
        }

        public global::System.String __typename { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData>? Actions { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData? Price { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData? OriginalPrice { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.DiscountData? Discount { get; }
    }

    /// <summary>
    /// Mirrors AnnualSubscriptionDiscountPurchaseOptionData member for member, so only the class
    /// tells them apart, while Duration carries its own Unit and Value.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class MonthlySubscriptionDiscountPurchaseOptionData : global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireOptionData, global::Pelmerel.Connect.Service.Application.GraphQL.State.IDiscountPurchaseOptionData, global::Pelmerel.Connect.Service.Application.GraphQL.State.IDiscountedSubscriptionPurchaseOptionData, global::Pelmerel.Connect.Service.Application.GraphQL.State.IPurchaseOptionData, global::Pelmerel.Connect.Service.Application.GraphQL.State.ISubscriptionPurchaseOptionData
    {
        public MonthlySubscriptionDiscountPurchaseOptionData(string __typename, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData>? actions = default, global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData? price = default, global::Pelmerel.Connect.Service.Application.GraphQL.State.DurationData? duration = default, global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData? originalPrice = default, global::Pelmerel.Connect.Service.Application.GraphQL.State.DiscountData? discount = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Actions = actions;
            Price = price;
            Duration = duration;
            OriginalPrice = originalPrice;
            Discount = discount;
        }

        public global::System.String __typename { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData>? Actions { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData? Price { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.DurationData? Duration { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData? OriginalPrice { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.DiscountData? Discount { get; }
    }

    /// <summary>
    /// Undiscounted subscription option with the same members as
    /// AnnualSubscriptionPurchaseOptionData; it is a subscription but not a discount option.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class MonthlySubscriptionPurchaseOptionData : global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireOptionData, global::Pelmerel.Connect.Service.Application.GraphQL.State.IPurchaseOptionData, global::Pelmerel.Connect.Service.Application.GraphQL.State.ISubscriptionPurchaseOptionData
    {
        public MonthlySubscriptionPurchaseOptionData(string __typename, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData>? actions = default, global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData? price = default, global::Pelmerel.Connect.Service.Application.GraphQL.State.DurationData? duration = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Actions = actions;
            Price = price;
            Duration = duration;
        }

        public global::System.String __typename { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData>? Actions { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData? Price { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.DurationData? Duration { get; }
    }

    /// <summary>
    /// Discount option that, besides price, original price and discount, also has a Text string,
    /// which the other discount classes lack.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class PermanentDiscountPurchaseOptionData : global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireOptionData, global::Pelmerel.Connect.Service.Application.GraphQL.State.IDiscountPurchaseOptionData, global::Pelmerel.Connect.Service.Application.GraphQL.State.IPurchaseOptionData
    {
        public PermanentDiscountPurchaseOptionData(string __typename, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData>? actions = default, global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData? price = default, global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData? originalPrice = default, global::Pelmerel.Connect.Service.Application.GraphQL.State.DiscountData? discount = default, global::System.String? text = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Actions = actions;
            Price = price;
            OriginalPrice = originalPrice;
            Discount = discount;
            Text = text;
        }

        public global::System.String __typename { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData>? Actions { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData? Price { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData? OriginalPrice { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.DiscountData? Discount { get; }

        public global::System.String? Text { get; }
    }

    /// <summary>
    /// Plain purchase option with actions, a price and a Text string, and no discount or duration
    /// fields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class PerpetualPurchaseOptionData : global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireOptionData, global::Pelmerel.Connect.Service.Application.GraphQL.State.IPurchaseOptionData
    {
        public PerpetualPurchaseOptionData(string __typename, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData>? actions = default, global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData? price = default, global::System.String? text = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Actions = actions;
            Price = price;
            Text = text;
        }

        public global::System.String __typename { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData>? Actions { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData? Price { get; }

        public global::System.String? Text { get; }
    }

    /// <summary>
    /// Discount option with the same four members as FullDiscountPurchaseOptionData and
    /// UpgradeDiscountPurchaseOptionData; the three differ only by class.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class PreOrderDiscountPurchaseOptionData : global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireOptionData, global::Pelmerel.Connect.Service.Application.GraphQL.State.IDiscountPurchaseOptionData, global::Pelmerel.Connect.Service.Application.GraphQL.State.IPurchaseOptionData
    {
        public PreOrderDiscountPurchaseOptionData(string __typename, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData>? actions = default, global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData? price = default, global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData? originalPrice = default, global::Pelmerel.Connect.Service.Application.GraphQL.State.DiscountData? discount = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Actions = actions;
            Price = price;
            OriginalPrice = originalPrice;
            Discount = discount;
        }

        public global::System.String __typename { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData>? Actions { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData? Price { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData? OriginalPrice { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.DiscountData? Discount { get; }
    }

    /// <summary>
    /// Groups other purchase options and has no actions of its own. Its list is typed
    /// IPurchaseOptionData, which the Collection, Free, Select and Trial options in this file do
    /// not implement, so it cannot hold them or nest another selection. A consumer that flattens
    /// AcquireOptions therefore needs only one level of nesting for the classes here.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class SelectPurchaseOptionData : global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireOptionData
    {
        public SelectPurchaseOptionData(string __typename, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IPurchaseOptionData>? purchaseOptions = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            PurchaseOptions = purchaseOptions;
        }

        public global::System.String __typename { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IPurchaseOptionData>? PurchaseOptions { get; }
    }

    /// <summary>
    /// Trial option with actions and a duration but no price. It is not an IPurchaseOptionData, so
    /// it cannot appear inside a SelectPurchaseOptionData.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class TrialAcquireOptionData : global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireOptionData
    {
        public TrialAcquireOptionData(string __typename, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData>? actions = default, global::Pelmerel.Connect.Service.Application.GraphQL.State.DurationData? duration = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Actions = actions;
            Duration = duration;
        }

        public global::System.String __typename { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData>? Actions { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.DurationData? Duration { get; }
    }

    /// <summary>
    /// Discount purchase option with actions, price, original price and discount. It is not a
    /// subscription type, so it has no Duration.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class UpgradeDiscountPurchaseOptionData : global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireOptionData, global::Pelmerel.Connect.Service.Application.GraphQL.State.IDiscountPurchaseOptionData, global::Pelmerel.Connect.Service.Application.GraphQL.State.IPurchaseOptionData
    {
        public UpgradeDiscountPurchaseOptionData(string __typename, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData>? actions = default, global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData? price = default, global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData? originalPrice = default, global::Pelmerel.Connect.Service.Application.GraphQL.State.DiscountData? discount = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Actions = actions;
            Price = price;
            OriginalPrice = originalPrice;
            Discount = discount;
        }

        public global::System.String __typename { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData>? Actions { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData? Price { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.MoneyData? OriginalPrice { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.DiscountData? Discount { get; }
    }

    /// <summary>
    /// Action with a label, an opt-in text, a product id and an optional follow-up. It is an
    /// acquire and check-code action but not a licence action, so it never appears in a licence's
    /// Actions list.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class SubscribeToNewsletterActionData : global::Pelmerel.Connect.Service.Application.GraphQL.State.IAcquireActionData, global::Pelmerel.Connect.Service.Application.GraphQL.State.ICheckCodeActionData
    {
        public SubscribeToNewsletterActionData(string __typename, global::System.String? text = default, global::System.String? optInText = default, global::System.String? productId = default, global::Pelmerel.Connect.Service.Application.GraphQL.State.ISubscribeToNewsletterOnSuccessActionData? onSuccess = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Text = text;
            OptInText = optInText;
            ProductId = productId;
            OnSuccess = onSuccess;
        }

        public global::System.String __typename { get; }

        public global::System.String? Text { get; }

        public global::System.String? OptInText { get; }

        public global::System.String? ProductId { get; }

        /// <summary>
        /// Among these classes only ApiCallActionData implements
        /// ISubscribeToNewsletterOnSuccessActionData. A successful subscription can therefore lead
        /// to an API call, which may chain further through its own OnSuccess.
        /// </summary>
        public global::Pelmerel.Connect.Service.Application.GraphQL.State.ISubscribeToNewsletterOnSuccessActionData? OnSuccess { get; }
    }

    /// <summary>
    /// Money is a display string only, with no numeric amount or currency, so totals and
    /// comparisons cannot be derived from it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class MoneyData
    {
        public MoneyData(string __typename, global::System.String? formatted = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Formatted = formatted;
        }

        public global::System.String __typename { get; }

        public global::System.String? Formatted { get; }
    }

    /// <summary>
    /// A duration is the pair Unit and Value, each nullable on its own; both must be present before
    /// the duration can be used, and Value is a plain Int32 with no range check here.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class DurationData
    {
        public DurationData(string __typename, DurationUnit? unit = default, global::System.Int32? value = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Unit = unit;
            Value = value;
        }

        public global::System.String __typename { get; }

        public DurationUnit? Unit { get; }

        public global::System.Int32? Value { get; }
    }

    /// <summary>
    /// Like MoneyData, only a formatted string; no numeric value is exposed for calculation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class DiscountData
    {
        public DiscountData(string __typename, global::System.String? formatted = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Formatted = formatted;
        }

        public global::System.String __typename { get; }

        public global::System.String? Formatted { get; }
    }

    /// <summary>
    /// Request body for an ApiCallActionData as a content-type string and a data string. Both are
    /// stored as given, with nothing here checking that they match.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class ApiCallPayloadData
    {
        public ApiCallPayloadData(string __typename, global::System.String? contentType = default, global::System.String? data = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            ContentType = contentType;
            Data = data;
        }

        public global::System.String __typename { get; }

        public global::System.String? ContentType { get; }

        public global::System.String? Data { get; }
    }

    /// <summary>
    /// Holds the home items, each typed only as IHomeItemData, so a consumer picks the concrete
    /// type with a type test; a null Items is distinct from an empty list.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class HomeResultData
    {
        public HomeResultData(string __typename, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IHomeItemData>? items = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Items = items;
        }

        public global::System.String __typename { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.IHomeItemData>? Items { get; }
    }
}
