/*
 * Declares the typed contracts the desktop app uses to call the shop's GraphQL backend. Each
 * operation interface has two members: ExecuteAsync runs the request once and yields one
 * IOperationResult, and Watch returns an observable stream of results driven by an execution
 * strategy. CT is only an alias for CancellationToken. A result is read from its root interface
 * down through one nested interface per selected field, with null checks at the nullable links.
 * Polymorphic objects carry __typename and are told apart by which fragment interface they
 * implement. Nested types are named by their selection path and reused across operations, so
 * adding to and removing from the cart share position shapes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;
using StrawberryShake.Serialization;
using CT = System.Threading.CancellationToken;

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    /// <summary>
    /// A connected user using an access token.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IGetUser_User
    {
        /// <summary>
        /// The user's id.
        /// </summary>
        string Id { get; }

        /// <summary>
        /// The user's email address.
        /// </summary>
        string Email { get; }

        /// <summary>
        /// First name.
        /// </summary>
        string? Firstname { get; }

        /// <summary>
        /// Last name.
        /// </summary>
        string? Lastname { get; }
    }

    /// <summary>
    /// Holds only the successor's Id, so any further detail about the newer product takes another
    /// request that uses this Id.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IGetSuccessor_GetProductById_Successor
    {
        /// <summary>
        /// The product's identifier.
        /// </summary>
        string Id { get; }
    }

    /// <summary>
    /// Details of the product. Sections are represented here.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IGetSuccessor_GetProductById
    {
        /// <summary>
        /// The successor product to this product if it is superseded by a newer product.
        /// </summary>
        IGetSuccessor_GetProductById_Successor? Successor { get; }
    }

    /// <summary>
    /// Root of the successor lookup. GetProductById can be null, and Successor below it can be null
    /// too, so callers check both links. For a product that is not superseded the path stops at
    /// Successor == null. When no product comes back it stops one level earlier.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IGetSuccessorResult
    {
        /// <summary>
        /// Returns a product by its identifier.
        /// </summary>
        IGetSuccessor_GetProductById? GetProductById { get; }
    }

    /// <summary>
    /// Asks whether one product has been superseded. Besides its two calls it inherits the
    /// library's IOperationRequestFactory contract.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IGetSuccessorQuery
        : IOperationRequestFactory
    {
        /// <summary>
        /// Sends productId as the only variable and completes with one result. GraphQL errors
        /// arrive in the result's Errors and Data may then be null, so check the errors before
        /// reading Data.
        /// </summary>
        Task<IOperationResult<IGetSuccessorResult>> ExecuteAsync(
            string productId,
            CT cancellationToken = default);

        /// <summary>
        /// Returns an observable instead of a task. Depending on the strategy it can emit a cached
        /// result as well as a network result. Passing null leaves the choice to the client's
        /// default strategy.
        /// </summary>
        IObservable<IOperationResult<IGetSuccessorResult>> Watch(
            string productId,
            ExecutionStrategy? strategy = null);
    }

    /// <summary>
    /// A single tag. Id identifies it, while Name is text for display only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IGetTags_GetTagCategories_Tags
    {
        /// <summary>
        /// id is a required field in the GraphQL schema and will always be requested.
        /// </summary>
        string Id { get; }

        /// <summary>
        /// Name can be used to display the tag.
        /// </summary>
        string Name { get; }
    }

    /// <summary>
    /// A product tag category, e.g. Style, which contains some tags, e.g. Dark and Light.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IGetTags_GetTagCategories
    {
        /// <summary>
        /// id is a required field in the GraphQL schema and will always be requested.
        /// </summary>
        string Id { get; }

        /// <summary>
        /// Whether multiple values can be selected for this tag or not.
        /// </summary>
        bool? Multiple { get; }

        /// <summary>
        /// Display name of the tag.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// The containing tags of this category.
        /// </summary>
        IReadOnlyList<IGetTags_GetTagCategories_Tags> Tags { get; }
    }

    /// <summary>
    /// Root of the tag query. The list and each category's Tags are declared non-null, so an empty
    /// catalog appears as empty lists rather than null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IGetTagsResult
    {
        /// <summary>
        /// All categories containing their tags.
        /// </summary>
        IReadOnlyList<IGetTags_GetTagCategories> GetTagCategories { get; }
    }

    /// <summary>
    /// Fetches every tag category together with its tags. It takes no variables, so every call asks
    /// the server for the same data.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IGetTagsQuery
        : IOperationRequestFactory
    {
        /// <summary>
        /// Only a cancellation token can be passed. One call returns the whole category tree.
        /// </summary>
        Task<IOperationResult<IGetTagsResult>> ExecuteAsync(
            CT cancellationToken = default);

        /// <summary>
        /// Each subscriber gets its own stream of results for the parameterless tag query.
        /// </summary>
        IObservable<IOperationResult<IGetTagsResult>> Watch(
            ExecutionStrategy? strategy = null);
    }

    /// <summary>
    /// User is declared non-null, so whenever Data is present it carries Id and Email. Firstname
    /// and Lastname may still be null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IGetUserResult
    {
        /// <summary>
        /// A connected user using an access token.
        /// </summary>
        IGetUser_User User { get; }
    }

    /// <summary>
    /// Reads the connected user's profile. No variables are sent, so which user comes back depends
    /// only on the access token that accompanies the request.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IGetUserQuery
        : IOperationRequestFactory
    {
        /// <summary>
        /// Completes with one result. Display code has to cope with null names, for example by
        /// falling back to Email when both Firstname and Lastname are null.
        /// </summary>
        Task<IOperationResult<IGetUserResult>> ExecuteAsync(
            CT cancellationToken = default);

        /// <summary>
        /// Observable form of the user query. With no variables, only the strategy decides whether
        /// cached or fresh data is emitted.
        /// </summary>
        IObservable<IOperationResult<IGetUserResult>> Watch(
            ExecutionStrategy? strategy = null);
    }

    /// <summary>
    /// Group of ratings
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IGroupedRatingFragment
    {
        /// <summary>
        /// Value between 1 and 5
        /// </summary>
        int Value { get; }

        /// <summary>
        /// amount of ratings
        /// </summary>
        int Amount { get; }
    }

    /// <summary>
    /// Base of every home-screen section. The home item list mixes section kinds, and a consumer
    /// picks the concrete one by testing which of the banner, carousel, slide, upgrade,
    /// subscription or trial fragment interfaces an item implements.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IHomeItemFragment
    {
        /// <summary>
        /// This is the only member all section kinds share. An item that matches none of the known
        /// fragments can still be identified by this type name.
        /// </summary>
        string __typename { get; }
    }

    /// <summary>
    /// Unlike the other section kinds, the banner has no Title and no product list, only a slug.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IHomePageMobileBannerFragment : IHomeItemFragment
    {
        /// <summary>
        /// slug to navigate
        /// </summary>
        string Slug { get; }
    }

    /// <summary>
    /// The section with multiple product categories (vendor / type of product)
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IHomeProductCarouselItemFragment : IHomeItemFragment
    {
        /// <summary>
        /// Title of the section
        /// </summary>
        string Title { get; }

        /// <summary>
        /// Slug of the section
        /// </summary>
        string Slug { get; }

        /// <summary>
        /// List of products in this section
        /// </summary>
        IReadOnlyList<IGetHomeScreen_Home_Items_Products> Products { get; }
    }

    /// <summary>
    /// Product slide (purchasable) section
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IHomeProductSlideItemFragment : IHomeItemFragment
    {
        /// <summary>
        /// Title of the section
        /// </summary>
        string Title { get; }

        /// <summary>
        /// Slug of the section
        /// </summary>
        string Slug { get; }

        /// <summary>
        /// List of products in this section
        /// </summary>
        IReadOnlyList<IGetHomeScreen_Home_Items_Products_1> Products { get; }
    }

    /// <summary>
    /// The section listing upgrades
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IHomeProductUpgradeSlideFragment : IHomeItemFragment
    {
        /// <summary>
        /// Title of the section
        /// </summary>
        string Title { get; }

        /// <summary>
        /// Slug of the section
        /// </summary>
        string Slug { get; }

        /// <summary>
        /// List of products in this section
        /// </summary>
        IReadOnlyList<IGetHomeScreen_Home_Items_Products_2> Products { get; }
    }

    /// <summary>
    /// Product carousel section with subscription licensing product
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IHomeSubscriptionCarouselItemFragment : IHomeItemFragment
    {
        /// <summary>
        /// Title of the section
        /// </summary>
        string Title { get; }

        /// <summary>
        /// Slug of the section
        /// </summary>
        string Slug { get; }

        /// <summary>
        /// List of products in this section
        /// </summary>
        IReadOnlyList<IGetHomeScreen_Home_Items_Products_3> Products { get; }
    }

    /// <summary>
    /// Product carousel section with trial license products (NOT FOR PURCHASE)
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IHomeTrialCarouselItemFragment : IHomeItemFragment
    {
        /// <summary>
        /// Title of the section
        /// </summary>
        string Title { get; }

        /// <summary>
        /// Slug of the section
        /// </summary>
        string Slug { get; }

        /// <summary>
        /// List of products in this section
        /// </summary>
        IReadOnlyList<IGetHomeScreen_Home_Items_Products_4> Products { get; }
    }

    /// <summary>
    /// Base of the product detail blocks. The media, text and similar-products fragments extend it,
    /// and __typename is their only common member.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IInformationFragment
    {
        /// <summary>
        /// Distinguishes media, text and similar-products blocks when a product's information list
        /// is walked.
        /// </summary>
        string __typename { get; }
    }

    /// <summary>
    /// Api call on success
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface ILastApiCallActionFragment
    {
        /// <summary>
        /// Action lists mix kinds. This name separates an API-call action from navigate, open-URI
        /// and newsletter actions, which share Text but differ in their other members.
        /// </summary>
        string __typename { get; }

        /// <summary>
        /// The button text (supports Markdown syntax)
        /// </summary>
        string Text { get; }

        /// <summary>
        /// The endpoint to call.
        /// </summary>
        System.Uri Uri { get; }

        /// <summary>
        /// The HTTP method to use when calling this action.
        /// </summary>
        HttpMethod Method { get; }

        /// <summary>
        /// Optional request data for the call. Code that builds the HTTP request from Uri and
        /// Method must handle a null Payload.
        /// </summary>
        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload? Payload { get; }

        /// <summary>
        /// Optional follow-up action after the call succeeds. Because it is itself an action,
        /// actions can chain, ending where OnSuccess is null.
        /// </summary>
        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess? OnSuccess { get; }
    }

    /// <summary>
    /// Common base for actions attached to a license. Only the type name is shared, so any
    /// behaviour comes from the concrete fragment.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface ILicenseActionFragment
    {
        /// <summary>
        /// Used to choose the concrete license action when such a list is rendered.
        /// </summary>
        string __typename { get; }
    }

    /// <summary>
    /// A license giving the user a valid access and the right to use the product until a certain
    /// date.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface ILicenseFragment
    {
        /// <summary>
        /// The only shared member. The concrete license kind is found by this name or by testing
        /// the perpetual, subscription and trial license fragments.
        /// </summary>
        string __typename { get; }
    }

    /// <summary>
    /// Icon reference in live search, wrapping a single URI.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface ILiveSearch_Search_Products_Icon
    {
        /// <summary>
        /// The Icon link that holds this is nullable, so read this only after checking Icon for
        /// null.
        /// </summary>
        System.Uri Uri { get; }
    }

    /// <summary>
    /// Defines a product publisher (vendor)
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface ILiveSearch_Search_Products_Publisher
    {
        /// <summary>
        /// The publisher's name
        /// </summary>
        string Name { get; }
    }

    /// <summary>
    /// A lightweight search hit: an icon instead of a poster, plus ownership and publisher for a
    /// suggestion row. IsOwned is a nullable bool, so null needs its own branch instead of being
    /// treated as false. Publisher is a list, so showing one vendor means picking an entry and
    /// handling an empty list.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface ILiveSearch_Search_Products
    {
        /// <summary>
        /// The product's identifier.
        /// </summary>
        string Id { get; }

        /// <summary>
        /// Normal name
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Icon of the product
        /// </summary>
        ILiveSearch_Search_Products_Icon? Icon { get; }

        /// <summary>
        /// Whether this product has been owned by the user
        /// </summary>
        bool? IsOwned { get; }

        /// <summary>
        /// The vendor / publisher of this product
        /// </summary>
        IReadOnlyList<ILiveSearch_Search_Products_Publisher> Publisher { get; }
    }

    /// <summary>
    /// Unlike the full search, live search selects only Products and no separate Recommendations
    /// list.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface ILiveSearch_Search
    {
        /// <summary>
        /// Products / Recommendations that match the search term.
        /// </summary>
        IReadOnlyList<ILiveSearch_Search_Products> Products { get; }
    }

    /// <summary>
    /// Search is non-null, so a term with no matches shows up as an empty Products list rather than
    /// a null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface ILiveSearchResult
    {
        /// <summary>
        /// Searches products and recommendations. Results from the search backend which has its own strategy based on popularity.
        /// </summary>
        ILiveSearch_Search Search { get; }
    }

    /// <summary>
    /// Type-ahead lookup that returns light rows for a search term.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface ILiveSearchQuery
        : IOperationRequestFactory
    {
        /// <summary>
        /// Each call sends searchTerm once. When typing fires several calls, cancelling the token
        /// of an older call keeps its late reply from overtaking the newer term's result.
        /// </summary>
        Task<IOperationResult<ILiveSearchResult>> ExecuteAsync(
            string searchTerm,
            CT cancellationToken = default);

        /// <summary>
        /// The search term is fixed for the life of the stream, so a changed term needs a new Watch
        /// call.
        /// </summary>
        IObservable<IOperationResult<ILiveSearchResult>> Watch(
            string searchTerm,
            ExecutionStrategy? strategy = null);
    }

    /// <summary>
    /// General message shape. The sign-up and password-reset messages select only Text, so their
    /// callers cannot read a MessageType.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IMessageFragment
    {
        /// <summary>
        /// The type of the message. Use this for differentiation the KIND of message in the UI
        /// </summary>
        MessageType Type { get; }

        /// <summary>
        /// The actual content of the message
        /// </summary>
        string Text { get; }
    }

    /// <summary>
    /// Navigate action
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface INavigateActionFragment
    {
        /// <summary>
        /// Marks a navigate action within a mixed action list.
        /// </summary>
        string __typename { get; }

        /// <summary>
        /// The button text (supports Markdown syntax)
        /// </summary>
        string Text { get; }

        /// <summary>
        /// The endpoint to navigate to.
        /// </summary>
        System.Uri Uri { get; }
    }

    /// <summary>
    /// Open URI action
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IOpenUriActionFragment
    {
        /// <summary>
        /// Text and Uri match the navigate action exactly, so only this type name tells the two
        /// actions apart.
        /// </summary>
        string __typename { get; }

        /// <summary>
        /// The button text (supports Markdown syntax)
        /// </summary>
        string Text { get; }

        /// <summary>
        /// The endpoint to navigate to.
        /// </summary>
        System.Uri Uri { get; }
    }

    /// <summary>
    /// A license with a key and an added time but no expiry, unlike the subscription and trial
    /// licenses, which extend the expiring license fragment.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IPerpetualLicenseFragment
    {
        /// <summary>
        /// The license key text. No other license shape shown here exposes a key.
        /// </summary>
        string Key { get; }

        /// <summary>
        /// DateTimeOffset compares by UTC instant, so licenses added under different offsets still
        /// sort in true time order.
        /// </summary>
        System.DateTimeOffset AddedDate { get; }
    }

    /// <summary>
    /// One-time purchase option. IPurchaseOptionFragment already extends IAcquireOptionFragment, so
    /// listing it again adds no members.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IPerpetualPurchaseOptionFragment : IPurchaseOptionFragment, IAcquireOptionFragment
    {
        /// <summary>
        /// Display text for this option. The permanent discount option declares an identical Text
        /// member.
        /// </summary>
        string Text { get; }
    }

    /// <summary>
    /// Purchase Option
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IPurchaseOptionFragment : IAcquireOptionFragment
    {
        /// <summary>
        /// Defines what happens once the purchase option is used
        /// </summary>
        IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> Actions { get; }

        /// <summary>
        /// Information about the price
        /// </summary>
        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price Price { get; }
    }

    /// <summary>
    /// Exposes only a product's acquire options. Their element type is named after the home-screen
    /// selection path.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IProductAcquireOptionFragment
    {
        /// <summary>
        /// Code that picks a default option has to handle an empty list.
        /// </summary>
        IReadOnlyList<IGetHomeScreen_Home_Items_Products_AcquireOptions> AcquireOptions { get; }
    }

    /// <summary>
    /// A single asset in a product's media block.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IProductMediaItemFragment
    {
        /// <summary>
        /// link to the asset
        /// </summary>
        string Media { get; }

        /// <summary>
        /// link to the thumbnail
        /// </summary>
        string? Thumbnail { get; }

        /// <summary>
        /// A free string rather than an enum, so comparisons must match the server's spelling
        /// exactly.
        /// </summary>
        string Type { get; }
    }

    /// <summary>
    /// Media block of a product's information. Name is optional, and Items holds the assets.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IProductMediaFragment : IInformationFragment
    {
        /// <summary>
        /// The name of the information media part
        /// </summary>
        string? Name { get; }

        /// <summary>
        /// The block's assets. Their element type follows the shop item query's path.
        /// </summary>
        IReadOnlyList<IGetShopItem_GetProductById_Information_Items> Items { get; }
    }

    /// <summary>
    /// Riche Text content
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IProductTextFragment : IInformationFragment
    {
        /// <summary>
        /// The name of the information text part
        /// </summary>
        string? Name { get; }

        /// <summary>
        /// The actual content of the message
        /// </summary>
        string Content { get; }
    }

    /// <summary>
    /// Rate a product
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IRateProduct_RateProduct
    {
        /// <summary>
        /// The user the rating which he has set.
        /// </summary>
        int UserRating { get; }
    }

    /// <summary>
    /// Root of the rating mutation result. RateProduct is non-null whenever Data is present.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IRateProductResult
    {
        /// <summary>
        /// Carries the rating as the server recorded it. The UI can show this instead of echoing
        /// the value it sent.
        /// </summary>
        IRateProduct_RateProduct RateProduct { get; }
    }

    /// <summary>
    /// Records the current user's rating for one product.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IRateProductMutation
        : IOperationRequestFactory
    {
        /// <summary>
        /// Sends the product id and rating. Nothing on this side limits the int, although grouped
        /// ratings describe values from 1 to 5.
        /// </summary>
        Task<IOperationResult<IRateProductResult>> ExecuteAsync(
            string id,
            int rating,
            CT cancellationToken = default);

        /// <summary>
        /// Observable form with the same id and rating variables.
        /// </summary>
        IObservable<IOperationResult<IRateProductResult>> Watch(
            string id,
            int rating,
            ExecutionStrategy? strategy = null);
    }

    /// <summary>
    /// Aggregate rating data for a product page.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IRatingFragment
    {
        /// <summary>
        /// Number of ratings counted.
        /// </summary>
        int Amount { get; }

        /// <summary>
        /// A fractional value, so round only for display, for example 4.666 shown as 4.7.
        /// </summary>
        double Average { get; }

        /// <summary>
        /// Breakdown per rating value. It may be an empty list.
        /// </summary>
        IReadOnlyList<IGetShopItem_GetProductById_Ratings_Grouped> Grouped { get; }

        /// <summary>
        /// Flag from the server that a view can use to hide the rating block regardless of Amount.
        /// </summary>
        bool ShouldDisplay { get; }

        /// <summary>
        /// Nullable, so a product can lack a first-rating time, and date display must allow for
        /// that.
        /// </summary>
        System.DateTimeOffset? FirstRating { get; }
    }

    /// <summary>
    /// Refresh the access and refresh tokens
    ///
    /// you can refresh the token even if it is expired already
    /// ([read more](https://auth0.com/docs/security/tokens/refresh-tokens/refresh-token-rotation))
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IRefreshToken_RefreshToken
    {
        /// <summary>
        /// The refresh token can be used to refresh the access token - a password can be used instead
        /// </summary>
        string RefreshToken { get; }

        /// <summary>
        /// The access token is used to authorize the user
        /// </summary>
        string AccessToken { get; }
    }

    /// <summary>
    /// Root of the token refresh result.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IRefreshTokenResult
    {
        /// <summary>
        /// Same two members as the sign-in result, so one storage routine can keep the token pair
        /// from either call.
        /// </summary>
        IRefreshToken_RefreshToken RefreshToken { get; }
    }

    /// <summary>
    /// Exchanges a refresh token for a new token pair.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IRefreshTokenMutation
        : IOperationRequestFactory
    {
        /// <summary>
        /// Sends refreshToken as the only variable. The response also carries a refresh token, so
        /// the stored pair is replaced together rather than only the access token.
        /// </summary>
        Task<IOperationResult<IRefreshTokenResult>> ExecuteAsync(
            string refreshToken,
            CT cancellationToken = default);

        /// <summary>
        /// Observable variant. For a single exchange, ExecuteAsync is the simpler call.
        /// </summary>
        IObservable<IOperationResult<IRefreshTokenResult>> Watch(
            string refreshToken,
            ExecutionStrategy? strategy = null);
    }

    /// <summary>
    /// Remove product from archive if possible
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IRemoveProductFromArchive_RemoveProductFromArchive
    {
        /// <summary>
        /// The product's identifier.
        /// </summary>
        string Id { get; }
    }

    /// <summary>
    /// Root of the archive-removal result.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IRemoveProductFromArchiveResult
    {
        /// <summary>
        /// Only Id is selected, so the reply confirms which product was affected.
        /// </summary>
        IRemoveProductFromArchive_RemoveProductFromArchive RemoveProductFromArchive { get; }
    }

    /// <summary>
    /// Takes a product out of the user's archive.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IRemoveProductFromArchiveMutation
        : IOperationRequestFactory
    {
        /// <summary>
        /// Sends the product id and gets that id back.
        /// </summary>
        Task<IOperationResult<IRemoveProductFromArchiveResult>> ExecuteAsync(
            string id,
            CT cancellationToken = default);

        /// <summary>
        /// Observable form with the same id variable.
        /// </summary>
        IObservable<IOperationResult<IRemoveProductFromArchiveResult>> Watch(
            string id,
            ExecutionStrategy? strategy = null);
    }

    /// <summary>
    /// Icon shape on the remove-from-cart path.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IRemoveProductFromCart_RemoveProductFromShoppingCart_Positions_Product_Icon
    {
        /// <summary>
        /// Address of the icon.
        /// </summary>
        System.Uri Uri { get; }
    }

    /// <summary>
    /// Price carried only as preformatted text. No numeric amount is selected, so totals cannot be
    /// recomputed from it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IRemoveProductFromCart_RemoveProductFromShoppingCart_Positions_Product_AcquireOptions_Price
    {
        /// <summary>
        /// Display-ready price text.
        /// </summary>
        string Formatted { get; }
    }

    /// <summary>
    /// Price before discount, as text.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IRemoveProductFromCart_RemoveProductFromShoppingCart_Positions_Product_AcquireOptions_OriginalPrice
    {
        /// <summary>
        /// Display-ready original price.
        /// </summary>
        string Formatted { get; }
    }

    /// <summary>
    /// Discount shape for a position's option.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IRemoveProductFromCart_RemoveProductFromShoppingCart_Positions_Product_AcquireOptions_Discount
    {
        /// <summary>
        /// Display-ready discount text.
        /// </summary>
        string Formatted { get; }
    }

    /// <summary>
    /// The _1 suffix marks a second selection of this same payload shape at a deeper path.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IRemoveProductFromCart_RemoveProductFromShoppingCart_Positions_Product_AcquireOptions_Actions_OnSuccess_Payload_1
    {
        /// <summary>
        /// Media type that says how Data should be interpreted.
        /// </summary>
        string ContentType { get; }

        /// <summary>
        /// Payload content as a string.
        /// </summary>
        string Data { get; }
    }

    /// <summary>
    /// Payload shape under the success follow-up of an action.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IRemoveProductFromCart_RemoveProductFromShoppingCart_Positions_Product_AcquireOptions_Actions_OnSuccess_Payload
    {
        /// <summary>
        /// Media type for this payload's Data.
        /// </summary>
        string ContentType { get; }

        /// <summary>
        /// Payload content as a string.
        /// </summary>
        string Data { get; }
    }

    /// <summary>
    /// Payload shape directly under an action.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IRemoveProductFromCart_RemoveProductFromShoppingCart_Positions_Product_AcquireOptions_Actions_Payload
    {
        /// <summary>
        /// Media type for this payload's Data.
        /// </summary>
        string ContentType { get; }

        /// <summary>
        /// Payload content as a string.
        /// </summary>
        string Data { get; }
    }

    /// <summary>
    /// Icon and AcquireOptions reuse the add-to-cart types, so one view can render products from
    /// either cart mutation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IRemoveProductFromCart_RemoveProductFromShoppingCart_Positions_Product
    {
        /// <summary>
        /// The product's identifier.
        /// </summary>
        string Id { get; }

        /// <summary>
        /// Normal name
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Icon of the product
        /// </summary>
        IAddProductToCart_AddProductToShoppingCart_Positions_Product_Icon? Icon { get; }

        /// <summary>
        /// The acquire options of the product
        /// </summary>
        IReadOnlyList<IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions> AcquireOptions { get; }
    }

    /// <summary>
    /// Cart after a removal. It has the same members as IShoppingCartFragment, and Positions is
    /// typed by the add-to-cart path.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IRemoveProductFromCart_RemoveProductFromShoppingCart
        : IShoppingCartFragment
    {
        /// <summary>
        /// A string rather than a Uri, so it is parsed before it is opened.
        /// </summary>
        string CheckoutUrl { get; }

        /// <summary>
        /// Cart-wide discount as formatted text.
        /// </summary>
        string Discount { get; }

        /// <summary>
        /// Total after discount, as formatted text.
        /// </summary>
        string TotalDiscounted { get; }

        /// <summary>
        /// Total before discount. The savings show as the gap to TotalDiscounted, but only as text.
        /// </summary>
        string Total { get; }

        /// <summary>
        /// The only numeric cart total, so it fits a count badge.
        /// </summary>
        int TotalQuantity { get; }

        /// <summary>
        /// Remaining positions after the removal.
        /// </summary>
        IReadOnlyList<IAddProductToCart_AddProductToShoppingCart_Positions> Positions { get; }
    }

    /// <summary>
    /// Root of the removal result.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IRemoveProductFromCartResult
    {
        /// <summary>
        /// Non-null whenever Data is present, so the updated cart is always returned together with
        /// a success.
        /// </summary>
        IRemoveProductFromCart_RemoveProductFromShoppingCart RemoveProductFromShoppingCart { get; }
    }

    /// <summary>
    /// Removes one product from the shopping cart.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IRemoveProductFromCartMutation
        : IOperationRequestFactory
    {
        /// <summary>
        /// Sends productId and completes with the whole updated cart, so no follow-up cart query is
        /// needed.
        /// </summary>
        Task<IOperationResult<IRemoveProductFromCartResult>> ExecuteAsync(
            string productId,
            CT cancellationToken = default);

        /// <summary>
        /// Observable form with the same productId variable.
        /// </summary>
        IObservable<IOperationResult<IRemoveProductFromCartResult>> Watch(
            string productId,
            ExecutionStrategy? strategy = null);
    }

    /// <summary>
    /// The message is selected through MessageFragment, so it carries its MessageType and text.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IResetPassword_ResetPassword_Message
        : IMessageFragment
    {
        /// <summary>
        /// The actual content of the message
        /// </summary>
        string Text { get; }
    }

    /// <summary>
    /// Wrapper holding the reset message.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IResetPassword_ResetPassword
    {
        /// <summary>
        /// Non-null, so a successful reply always carries text to show.
        /// </summary>
        IResetPassword_ResetPassword_Message Message { get; }
    }

    /// <summary>
    /// Root of the password-reset result.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IResetPasswordResult
    {
        /// <summary>
        /// The reset outcome with its message.
        /// </summary>
        IResetPassword_ResetPassword ResetPassword { get; }
    }

    /// <summary>
    /// Starts a password reset for an email address.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IResetPasswordMutation
        : IOperationRequestFactory
    {
        /// <summary>
        /// Sends only email. The reply is a message, not tokens.
        /// </summary>
        Task<IOperationResult<IResetPasswordResult>> ExecuteAsync(
            string email,
            CT cancellationToken = default);

        /// <summary>
        /// Observable form with the same email variable.
        /// </summary>
        IObservable<IOperationResult<IResetPasswordResult>> Watch(
            string email,
            ExecutionStrategy? strategy = null);
    }

    /// <summary>
    /// Poster shape for product hits.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface ISearch_Search_Products_Poster
    {
        /// <summary>
        /// Address of the poster image.
        /// </summary>
        System.Uri Uri { get; }
    }

    /// <summary>
    /// Full search hit. It has a non-null Poster, unlike the nullable Icon of live search.
    /// ShopAppearance can be null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface ISearch_Search_Products
    {
        /// <summary>
        /// The product's identifier.
        /// </summary>
        string Id { get; }

        /// <summary>
        /// Normal name
        /// </summary>
        string Name { get; }

        /// <summary>
        /// What sub-shop this product may be assigned to
        /// </summary>
        string? ShopAppearance { get; }

        /// <summary>
        /// If available, a poster picture
        /// </summary>
        ISearch_Search_Products_Poster Poster { get; }

        /// <summary>
        /// Nullable ownership flag. Recommendations do not select it.
        /// </summary>
        bool? IsOwned { get; }
    }

    /// <summary>
    /// Poster shape for recommendations.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface ISearch_Search_Recommendations_Poster
    {
        /// <summary>
        /// Address of the recommendation poster.
        /// </summary>
        System.Uri Uri { get; }
    }

    /// <summary>
    /// Same fields as a product hit except IsOwned.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface ISearch_Search_Recommendations
    {
        /// <summary>
        /// The product's identifier.
        /// </summary>
        string Id { get; }

        /// <summary>
        /// Normal name
        /// </summary>
        string Name { get; }

        /// <summary>
        /// What sub-shop this product may be assigned to
        /// </summary>
        string? ShopAppearance { get; }

        /// <summary>
        /// If available, a poster picture
        /// </summary>
        ISearch_Search_Recommendations_Poster Poster { get; }
    }

    /// <summary>
    /// Two independent lists, and either one can be empty.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface ISearch_Search
    {
        /// <summary>
        /// Products / Recommendations that match the search term.
        /// </summary>
        IReadOnlyList<ISearch_Search_Products> Products { get; }

        /// <summary>
        /// Products / Recommendations that match the search term.
        /// </summary>
        IReadOnlyList<ISearch_Search_Recommendations> Recommendations { get; }
    }

    /// <summary>
    /// Root of the full search result.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface ISearchResult
    {
        /// <summary>
        /// Searches products and recommendations. Results from the search backend which has its own strategy based on popularity.
        /// </summary>
        ISearch_Search Search { get; }
    }

    /// <summary>
    /// Full search that returns products and recommendations.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface ISearchQuery
        : IOperationRequestFactory
    {
        /// <summary>
        /// Sends searchTerm once and returns both lists in one result.
        /// </summary>
        Task<IOperationResult<ISearchResult>> ExecuteAsync(
            string searchTerm,
            CT cancellationToken = default);

        /// <summary>
        /// Observable form. A new term needs a new Watch call.
        /// </summary>
        IObservable<IOperationResult<ISearchResult>> Watch(
            string searchTerm,
            ExecutionStrategy? strategy = null);
    }

    /// <summary>
    /// default(SignInStatus) is CanSignIn, so an unset field reads as able to sign in.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public enum SignInStatus
    {
        /// <summary>
        /// First member, value 0.
        /// </summary>
        CanSignIn,

        /// <summary>
        /// Second member, value 1.
        /// </summary>
        MustSignUp,
    }

    /// <summary>
    /// Option that leads to a choice among several purchase options.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface ISelectPurchaseOptionFragment : IAcquireOptionFragment
    {
        /// <summary>
        /// The purchase options offered for selection.
        /// </summary>
        IReadOnlyList<IGetHomeScreen_Home_Items_Products_AcquireOptions_PurchaseOptions> PurchaseOptions { get; }
    }

    /// <summary>
    /// Shared cart shape. Money values are preformatted strings, and only TotalQuantity is numeric.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IShoppingCartFragment
    {
        /// <summary>
        /// Checkout address as text.
        /// </summary>
        string CheckoutUrl { get; }

        /// <summary>
        /// Cart discount as text.
        /// </summary>
        string Discount { get; }

        /// <summary>
        /// Discounted total as text.
        /// </summary>
        string TotalDiscounted { get; }

        /// <summary>
        /// Undiscounted total as text.
        /// </summary>
        string Total { get; }

        /// <summary>
        /// Integer count of the cart.
        /// </summary>
        int TotalQuantity { get; }

        /// <summary>
        /// All items of the card.
        /// </summary>
        IReadOnlyList<IAddProductToCart_AddProductToShoppingCart_Positions> Positions { get; }
    }

    /// <summary>
    /// One cart line with prices already formatted.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IShoppingCartPositionFragment
    {
        /// <summary>
        /// Line total before discount, as text.
        /// </summary>
        string TotalPrice { get; }

        /// <summary>
        /// Line total after discount, as text.
        /// </summary>
        string TotalDiscountedPrice { get; }

        /// <summary>
        /// Line discount as text.
        /// </summary>
        string Discount { get; }

        /// <summary>
        /// Details about the product.
        /// </summary>
        IAddProductToCart_AddProductToShoppingCart_Positions_Product Product { get; }
    }

    /// <summary>
    /// Block listing related products.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface ISimilarProductsFragment : IInformationFragment
    {
        /// <summary>
        /// Optional heading, so titles need a fallback.
        /// </summary>
        string? Name { get; }

        /// <summary>
        /// Identifier used to navigate to the full list.
        /// </summary>
        string Slug { get; }

        /// <summary>
        /// List of products
        /// </summary>
        IReadOnlyList<IGetShopItem_GetProductById_Information_Products> Products { get; }
    }

    /// <summary>
    /// Action that asks the user to opt in before continuing.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface ISubscribedToNewsletterActionFragment
    {
        /// <summary>
        /// Marks this action within a mixed action list.
        /// </summary>
        string __typename { get; }

        /// <summary>
        /// The CTA button text (supports Markdown syntax)
        /// </summary>
        string Text { get; }

        /// <summary>
        /// The question to opt in to any newsletter service
        /// </summary>
        string OptInText { get; }

        /// <summary>
        /// identifer of the product attached to one of our services
        /// </summary>
        string ProductId { get; }

        /// <summary>
        /// Non-null, unlike the API-call action's optional OnSuccess, so a follow-up always exists
        /// here.
        /// </summary>
        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1 OnSuccess { get; }
    }

    /// <summary>
    /// Tokens returned by sign-in.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface ISignIn_SignIn
    {
        /// <summary>
        /// The refresh token can be used to refresh the access token - a password can be used instead
        /// </summary>
        string RefreshToken { get; }

        /// <summary>
        /// The access token is used to authorize the user
        /// </summary>
        string AccessToken { get; }
    }

    /// <summary>
    /// Root of the sign-in result.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface ISignInResult
    {
        /// <summary>
        /// Non-null whenever Data is present.
        /// </summary>
        ISignIn_SignIn SignIn { get; }
    }

    /// <summary>
    /// Exchanges an email and password for a token pair.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface ISignInMutation
        : IOperationRequestFactory
    {
        /// <summary>
        /// Sends both credentials as variables and completes with the token pair.
        /// </summary>
        Task<IOperationResult<ISignInResult>> ExecuteAsync(
            string email,
            string password,
            CT cancellationToken = default);

        /// <summary>
        /// Observable form with the same two variables.
        /// </summary>
        IObservable<IOperationResult<ISignInResult>> Watch(
            string email,
            string password,
            ExecutionStrategy? strategy = null);
    }

    /// <summary>
    /// Sign-up message with only Text selected.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface ISignUp_SignUp_Message
    {
        /// <summary>
        /// The actual content of the message
        /// </summary>
        string Text { get; }
    }

    /// <summary>
    /// Wrapper holding the sign-up message.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface ISignUp_SignUp
    {
        /// <summary>
        /// Non-null, so a successful reply always carries text.
        /// </summary>
        ISignUp_SignUp_Message Message { get; }
    }

    /// <summary>
    /// Root of the sign-up result.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface ISignUpResult
    {
        /// <summary>
        /// The sign-up outcome.
        /// </summary>
        ISignUp_SignUp SignUp { get; }
    }

    /// <summary>
    /// Registers a new account.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface ISignUpMutation
        : IOperationRequestFactory
    {
        /// <summary>
        /// Sends email, password and the newsletter choice. The result holds only a message and no
        /// tokens, so signing in is a separate step.
        /// </summary>
        Task<IOperationResult<ISignUpResult>> ExecuteAsync(
            string email,
            string password,
            bool newsletter,
            CT cancellationToken = default);

        /// <summary>
        /// Observable form with the same three variables.
        /// </summary>
        IObservable<IOperationResult<ISignUpResult>> Watch(
            string email,
            string password,
            bool newsletter,
            ExecutionStrategy? strategy = null);
    }

    /// <summary>
    /// Extends the expiring license and adds actions.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface ISubscriptionLicenseFragment : IExpiringLicenseFragment
    {
        /// <summary>
        /// Actions available on the subscription.
        /// </summary>
        IReadOnlyList<IGetLibraryItems_User_Products_Licenses_Actions> Actions { get; }
    }

    /// <summary>
    /// Purchase option that adds a Duration.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface ISubscriptionPurchaseOptionFragment : IPurchaseOptionFragment, IAcquireOptionFragment
    {
        /// <summary>
        /// Subscription length shape.
        /// </summary>
        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration Duration { get; }
    }

    /// <summary>
    /// Extends only IAcquireOptionFragment, not the purchase fragment, so a trial has no Price.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface ITrialAcquireOptionFragment : IAcquireOptionFragment
    {
        /// <summary>
        /// Actions that start the trial.
        /// </summary>
        IReadOnlyList<IGetHomeScreen_Home_Items_Products_AcquireOptions_Actions_3> Actions { get; }

        /// <summary>
        /// Trial length shape.
        /// </summary>
        IGetHomeScreen_Home_Items_Products_AcquireOptions_Duration_1 Duration { get; }
    }

    /// <summary>
    /// Expiring license with its own action list.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface ITrialLicenseFragment : IExpiringLicenseFragment
    {
        /// <summary>
        /// Actions available on the trial.
        /// </summary>
        IReadOnlyList<IGetLibraryItems_User_Products_Licenses_Actions_1> Actions { get; }
    }

    /// <summary>
    /// default(ProductSortBy) is Name, so an unset sort orders by name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public enum ProductSortBy
    {
        /// <summary>
        /// Value 0.
        /// </summary>
        Name,

        /// <summary>
        /// Value 1.
        /// </summary>
        ReleaseDate,

        /// <summary>
        /// Value 2.
        /// </summary>
        Rating,
    }

    /// <summary>
    /// default(MessageType) is Success, so an uninitialized value would be shown as a success.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public enum MessageType
    {
        /// <summary>
        /// Value 0.
        /// </summary>
        Success,

        /// <summary>
        /// Value 1.
        /// </summary>
        Information,

        /// <summary>
        /// Value 2.
        /// </summary>
        Warning,

        /// <summary>
        /// Value 3.
        /// </summary>
        Error,
    }

    /// <summary>
    /// default(ProductSortDirection) is Asc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public enum ProductSortDirection
    {
        /// <summary>
        /// Value 0.
        /// </summary>
        Asc,

        /// <summary>
        /// Value 1.
        /// </summary>
        Desc,
    }

    /// <summary>
    /// default(OperatingSystemEnum) is Windows.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public enum OperatingSystemEnum
    {
        /// <summary>
        /// Value 0.
        /// </summary>
        Windows,

        /// <summary>
        /// Value 1.
        /// </summary>
        MacOs,

        /// <summary>
        /// Value 2.
        /// </summary>
        Android,
    }

    /// <summary>
    /// Base of the newsletter action's follow-up, with only a type name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface ISubscribedToNewsletterActionFragmentOnSuccess
    {
        /// <summary>
        /// Selects the concrete follow-up kind.
        /// </summary>
        string __typename { get; }
    }

    /// <summary>
    /// Combines the discount and purchase fragments, so it carries Actions and Price.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IPermanentDiscountPurchaseOptionFragment : IDiscountPurchaseOptionFragment, IPurchaseOptionFragment, IAcquireOptionFragment
    {
        /// <summary>
        /// Display text, matching the perpetual option's member.
        /// </summary>
        string Text { get; }
    }

    /// <summary>
    /// Poster shape in the shop listing.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IGetShop_GetProducts_Poster
    {
        /// <summary>
        /// Address of the poster.
        /// </summary>
        System.Uri Uri { get; }
    }

    /// <summary>
    /// Option price as text only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IGetShop_GetProducts_AcquireOptions_Price
    {
        /// <summary>
        /// Display-ready price.
        /// </summary>
        string Formatted { get; }
    }

    /// <summary>
    /// Original price shape.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IGetShop_GetProducts_AcquireOptions_OriginalPrice
    {
        /// <summary>
        /// Display-ready original price.
        /// </summary>
        string Formatted { get; }
    }

    /// <summary>
    /// Discount shape.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IGetShop_GetProducts_AcquireOptions_Discount
    {
        /// <summary>
        /// Display-ready discount.
        /// </summary>
        string Formatted { get; }
    }

    /// <summary>
    /// The _1 suffix marks the payload at the success path.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IGetShop_GetProducts_AcquireOptions_Actions_OnSuccess_Payload_1
    {
        /// <summary>
        /// Media type of Data.
        /// </summary>
        string ContentType { get; }

        /// <summary>
        /// Payload content as a string.
        /// </summary>
        string Data { get; }
    }

    /// <summary>
    /// Payload shape directly under an action.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public interface IGetShop_GetProducts_AcquireOptions_Actions_Payload
    {
        /// <summary>
        /// Media type of Data.
        /// </summary>
        string ContentType { get; }

        /// <summary>
        /// Payload content as a string.
        /// </summary>
        string Data { get; }
    }
}
