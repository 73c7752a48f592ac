/*
 * Bundles every gateway operation behind one IGatewayClient object. The constructor receives one
 * operation object per query or mutation, rejects any null with an ArgumentNullException that
 * names the missing parameter, and stores each in a readonly field. Each public property returns
 * its stored instance, so callers reach an operation through the client and call that operation's
 * own methods, such as ExecuteAsync or Watch on RateProduct. The client builds no requests itself
 * and holds no other state, and its set of operations never changes after construction.
 */
#nullable enable
namespace Pelmerel.Connect.Service.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class GatewayClient
        : global::Pelmerel.Connect.Service.Application.GraphQL.IGatewayClient
    {
        /// <summary>
        /// The first group holds the operations named for product posters, sign-in status and user
        /// data, plus the account activation, token refresh and sign-in mutations; each field is
        /// typed as an interface, so any implementation can be supplied.
        /// </summary>
        private readonly global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductPosterByIdQuery _getProductPosterById;
        private readonly global::Pelmerel.Connect.Service.Application.GraphQL.ICheckSignInStatusQuery _checkSignInStatus;
        private readonly global::Pelmerel.Connect.Service.Application.GraphQL.IActivateAccountMutation _activateAccount;
        private readonly global::Pelmerel.Connect.Service.Application.GraphQL.IGetUserQuery _getUser;
        private readonly global::Pelmerel.Connect.Service.Application.GraphQL.IRefreshTokenMutation _refreshToken;
        private readonly global::Pelmerel.Connect.Service.Application.GraphQL.ISignInMutation _signIn;
        /// <summary>
        /// Downloads, library items and their details, campaigns, the home screen, both search
        /// operations, the shop, tags and successors follow; assignment is by name, so the field
        /// order affects only reading.
        /// </summary>
        private readonly global::Pelmerel.Connect.Service.Application.GraphQL.IGetConnectDownloadQuery _getConnectDownload;
        private readonly global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemDetailsQuery _getLibraryItemDetails;
        private readonly global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemsQuery _getLibraryItems;
        private readonly global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignByIdQuery _getCampaignById;
        private readonly global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreenQuery _getHomeScreen;
        private readonly global::Pelmerel.Connect.Service.Application.GraphQL.ILiveSearchQuery _liveSearch;
        private readonly global::Pelmerel.Connect.Service.Application.GraphQL.ISearchQuery _search;
        private readonly global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopQuery _getShop;
        private readonly global::Pelmerel.Connect.Service.Application.GraphQL.IGetTagsQuery _getTags;
        private readonly global::Pelmerel.Connect.Service.Application.GraphQL.IGetSuccessorQuery _getSuccessor;
        /// <summary>
        /// Archive, agreement text, shop item and cart operations come next; adding and removing
        /// each have their own mutation object, and this class keeps no state linking them.
        /// </summary>
        private readonly global::Pelmerel.Connect.Service.Application.GraphQL.IAddProductToArchiveMutation _addProductToArchive;
        private readonly global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemEulaQuery _getLibraryItemEula;
        private readonly global::Pelmerel.Connect.Service.Application.GraphQL.IRemoveProductFromArchiveMutation _removeProductFromArchive;
        private readonly global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItemQuery _getShopItem;
        private readonly global::Pelmerel.Connect.Service.Application.GraphQL.IAddProductToCartMutation _addProductToCart;
        private readonly global::Pelmerel.Connect.Service.Application.GraphQL.ICheckoutCartMutation _checkoutCart;
        private readonly global::Pelmerel.Connect.Service.Application.GraphQL.IGetCurrentUserCartQuery _getCurrentUserCart;
        private readonly global::Pelmerel.Connect.Service.Application.GraphQL.IRemoveProductFromCartMutation _removeProductFromCart;
        /// <summary>
        /// The last group covers codes, dialog resources, password reset, sign-up and rating;
        /// _rateProduct may be a RateProductMutation, which formats id and rating before sending.
        /// </summary>
        private readonly global::Pelmerel.Connect.Service.Application.GraphQL.ICheckCodeQuery _checkCode;
        private readonly global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductResourcesForDialogsQuery _getProductResourcesForDialogs;
        private readonly global::Pelmerel.Connect.Service.Application.GraphQL.IResetPasswordMutation _resetPassword;
        private readonly global::Pelmerel.Connect.Service.Application.GraphQL.ISignUpMutation _signUp;
        private readonly global::Pelmerel.Connect.Service.Application.GraphQL.IRateProductMutation _rateProduct;

        /// <summary>
        /// All 29 operations are required and this is the only constructor, so whoever builds the
        /// client must be able to supply every one of them.
        /// </summary>
        public GatewayClient(
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductPosterByIdQuery getProductPosterById,
            global::Pelmerel.Connect.Service.Application.GraphQL.ICheckSignInStatusQuery checkSignInStatus,
            global::Pelmerel.Connect.Service.Application.GraphQL.IActivateAccountMutation activateAccount,
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetUserQuery getUser,
            global::Pelmerel.Connect.Service.Application.GraphQL.IRefreshTokenMutation refreshToken,
            global::Pelmerel.Connect.Service.Application.GraphQL.ISignInMutation signIn,
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetConnectDownloadQuery getConnectDownload,
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemDetailsQuery getLibraryItemDetails,
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemsQuery getLibraryItems,
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignByIdQuery getCampaignById,
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreenQuery getHomeScreen,
            global::Pelmerel.Connect.Service.Application.GraphQL.ILiveSearchQuery liveSearch,
            global::Pelmerel.Connect.Service.Application.GraphQL.ISearchQuery search,
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopQuery getShop,
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetTagsQuery getTags,
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetSuccessorQuery getSuccessor,
            global::Pelmerel.Connect.Service.Application.GraphQL.IAddProductToArchiveMutation addProductToArchive,
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemEulaQuery getLibraryItemEula,
            global::Pelmerel.Connect.Service.Application.GraphQL.IRemoveProductFromArchiveMutation removeProductFromArchive,
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItemQuery getShopItem,
            global::Pelmerel.Connect.Service.Application.GraphQL.IAddProductToCartMutation addProductToCart,
            global::Pelmerel.Connect.Service.Application.GraphQL.ICheckoutCartMutation checkoutCart,
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCurrentUserCartQuery getCurrentUserCart,
            global::Pelmerel.Connect.Service.Application.GraphQL.IRemoveProductFromCartMutation removeProductFromCart,
            global::Pelmerel.Connect.Service.Application.GraphQL.ICheckCodeQuery checkCode,
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductResourcesForDialogsQuery getProductResourcesForDialogs,
            global::Pelmerel.Connect.Service.Application.GraphQL.IResetPasswordMutation resetPassword,
            global::Pelmerel.Connect.Service.Application.GraphQL.ISignUpMutation signUp,
            global::Pelmerel.Connect.Service.Application.GraphQL.IRateProductMutation rateProduct)
        {
            // Checks run in parameter order, so when several arguments are null only the first in
            // the list is reported, and no object is returned.
            _getProductPosterById = getProductPosterById ??
                throw new global::System.ArgumentNullException(nameof(getProductPosterById));
            _checkSignInStatus = checkSignInStatus ??
                throw new global::System.ArgumentNullException(nameof(checkSignInStatus));
            _activateAccount = activateAccount ??
                throw new global::System.ArgumentNullException(nameof(activateAccount));
            _getUser = getUser ??
                throw new global::System.ArgumentNullException(nameof(getUser));
            _refreshToken = refreshToken ??
                throw new global::System.ArgumentNullException(nameof(refreshToken));
            _signIn = signIn ??
                throw new global::System.ArgumentNullException(nameof(signIn));
            _getConnectDownload = getConnectDownload ??
                throw new global::System.ArgumentNullException(nameof(getConnectDownload));
            _getLibraryItemDetails = getLibraryItemDetails ??
                throw new global::System.ArgumentNullException(nameof(getLibraryItemDetails));
            _getLibraryItems = getLibraryItems ??
                throw new global::System.ArgumentNullException(nameof(getLibraryItems));
            _getCampaignById = getCampaignById ??
                throw new global::System.ArgumentNullException(nameof(getCampaignById));
            _getHomeScreen = getHomeScreen ??
                throw new global::System.ArgumentNullException(nameof(getHomeScreen));
            _liveSearch = liveSearch ??
                throw new global::System.ArgumentNullException(nameof(liveSearch));
            _search = search ??
                throw new global::System.ArgumentNullException(nameof(search));
            _getShop = getShop ??
                throw new global::System.ArgumentNullException(nameof(getShop));
            _getTags = getTags ??
                throw new global::System.ArgumentNullException(nameof(getTags));
            _getSuccessor = getSuccessor ??
                throw new global::System.ArgumentNullException(nameof(getSuccessor));
            _addProductToArchive = addProductToArchive ??
                throw new global::System.ArgumentNullException(nameof(addProductToArchive));
            _getLibraryItemEula = getLibraryItemEula ??
                throw new global::System.ArgumentNullException(nameof(getLibraryItemEula));
            _removeProductFromArchive = removeProductFromArchive ??
                throw new global::System.ArgumentNullException(nameof(removeProductFromArchive));
            _getShopItem = getShopItem ??
                throw new global::System.ArgumentNullException(nameof(getShopItem));
            _addProductToCart = addProductToCart ??
                throw new global::System.ArgumentNullException(nameof(addProductToCart));
            _checkoutCart = checkoutCart ??
                throw new global::System.ArgumentNullException(nameof(checkoutCart));
            _getCurrentUserCart = getCurrentUserCart ??
                throw new global::System.ArgumentNullException(nameof(getCurrentUserCart));
            _removeProductFromCart = removeProductFromCart ??
                throw new global::System.ArgumentNullException(nameof(removeProductFromCart));
            _checkCode = checkCode ??
                throw new global::System.ArgumentNullException(nameof(checkCode));
            _getProductResourcesForDialogs = getProductResourcesForDialogs ??
                throw new global::System.ArgumentNullException(nameof(getProductResourcesForDialogs));
            _resetPassword = resetPassword ??
                throw new global::System.ArgumentNullException(nameof(resetPassword));
            _signUp = signUp ??
                throw new global::System.ArgumentNullException(nameof(signUp));
            // After this last check every field is non-null, which lets the properties below
            // return their fields without any null handling.
            _rateProduct = rateProduct ??
                throw new global::System.ArgumentNullException(nameof(rateProduct));
        }

        /// <summary>
        /// ClientName is static and returns the same fixed text for every instance, independent of
        /// the injected operations.
        /// </summary>
        public static global::System.String ClientName => "GatewayClient";

        /// <summary>
        /// Each property returns the same instance on every access, so any state an operation
        /// keeps, such as the formatters inside RateProductMutation, is shared by all callers of
        /// this client.
        /// </summary>
        public global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductPosterByIdQuery GetProductPosterById => _getProductPosterById;

        /// <summary>
        /// The query returned here yields results that CheckSignInStatusResultFactory accepts only
        /// when the response carries a non-null Status.
        /// </summary>
        public global::Pelmerel.Connect.Service.Application.GraphQL.ICheckSignInStatusQuery CheckSignInStatus => _checkSignInStatus;

        public global::Pelmerel.Connect.Service.Application.GraphQL.IActivateAccountMutation ActivateAccount => _activateAccount;

        /// <summary>
        /// GetUserResultFactory turns this query's data into a user only when Id, Email, Firstname
        /// and Lastname are all present.
        /// </summary>
        public global::Pelmerel.Connect.Service.Application.GraphQL.IGetUserQuery GetUser => _getUser;

        public global::Pelmerel.Connect.Service.Application.GraphQL.IRefreshTokenMutation RefreshToken => _refreshToken;

        /// <summary>
        /// SignIn, RefreshToken and ActivateAccount results are mapped to token values by their
        /// result factories; the client itself neither stores tokens nor passes them between these
        /// operations.
        /// </summary>
        public global::Pelmerel.Connect.Service.Application.GraphQL.ISignInMutation SignIn => _signIn;

        /// <summary>
        /// GetConnectDownloadResultFactory maps this query's data to a product whose download, when
        /// present, must carry both a uri and a version.
        /// </summary>
        public global::Pelmerel.Connect.Service.Application.GraphQL.IGetConnectDownloadQuery GetConnectDownload => _getConnectDownload;

        public global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemDetailsQuery GetLibraryItemDetails => _getLibraryItemDetails;

        public global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemsQuery GetLibraryItems => _getLibraryItems;

        public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignByIdQuery GetCampaignById => _getCampaignById;

        public global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreenQuery GetHomeScreen => _getHomeScreen;

        public global::Pelmerel.Connect.Service.Application.GraphQL.ILiveSearchQuery LiveSearch => _liveSearch;

        public global::Pelmerel.Connect.Service.Application.GraphQL.ISearchQuery Search => _search;

        public global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopQuery GetShop => _getShop;

        public global::Pelmerel.Connect.Service.Application.GraphQL.IGetTagsQuery GetTags => _getTags;

        public global::Pelmerel.Connect.Service.Application.GraphQL.IGetSuccessorQuery GetSuccessor => _getSuccessor;

        public global::Pelmerel.Connect.Service.Application.GraphQL.IAddProductToArchiveMutation AddProductToArchive => _addProductToArchive;

        public global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemEulaQuery GetLibraryItemEula => _getLibraryItemEula;

        public global::Pelmerel.Connect.Service.Application.GraphQL.IRemoveProductFromArchiveMutation RemoveProductFromArchive => _removeProductFromArchive;

        public global::Pelmerel.Connect.Service.Application.GraphQL.IGetShopItemQuery GetShopItem => _getShopItem;

        /// <summary>
        /// The cart operations are separate objects for adding, removing, reading and checking out;
        /// the client enforces no order among them, so the caller decides, for example, that items
        /// are added before checkout.
        /// </summary>
        public global::Pelmerel.Connect.Service.Application.GraphQL.IAddProductToCartMutation AddProductToCart => _addProductToCart;

        public global::Pelmerel.Connect.Service.Application.GraphQL.ICheckoutCartMutation CheckoutCart => _checkoutCart;

        public global::Pelmerel.Connect.Service.Application.GraphQL.IGetCurrentUserCartQuery GetCurrentUserCart => _getCurrentUserCart;

        public global::Pelmerel.Connect.Service.Application.GraphQL.IRemoveProductFromCartMutation RemoveProductFromCart => _removeProductFromCart;

        public global::Pelmerel.Connect.Service.Application.GraphQL.ICheckCodeQuery CheckCode => _checkCode;

        public global::Pelmerel.Connect.Service.Application.GraphQL.IGetProductResourcesForDialogsQuery GetProductResourcesForDialogs => _getProductResourcesForDialogs;

        public global::Pelmerel.Connect.Service.Application.GraphQL.IResetPasswordMutation ResetPassword => _resetPassword;

        public global::Pelmerel.Connect.Service.Application.GraphQL.ISignUpMutation SignUp => _signUp;

        /// <summary>
        /// With a RateProductMutation behind it, RateProduct.ExecuteAsync("p1", 5) formats "p1"
        /// through the ID formatter and 5 through the Int formatter before the executor sends the
        /// request.
        /// </summary>
        public global::Pelmerel.Connect.Service.Application.GraphQL.IRateProductMutation RateProduct => _rateProduct;
    }
}
