using Pelmerel.API.REST.Models;
using Refit;

namespace Pelmerel.API.REST.UserClient;

/// <summary>
/// Interface for communication with the user service
/// </summary>
[Headers("Accept: application/json")]
public interface IUserClient
{
    /// <summary>
    /// Use this function to recover a user's password.
    /// </summary>
    /// <param name="data">email address</param>
    /// <param name="cancellationToken">cancellation token</param>
    [Post("/password-recovery")]
    Task<User> RecoverPassword([Body(BodySerializationMethod.UrlEncoded)] PasswordRecoveryData data,
        CancellationToken cancellationToken = default
    );

    /// <summary>
    /// Use this function to return the user object
    /// </summary>
    /// <param name="cancellationToken">cancellation token</param>
    [Get("/customer")]
    Task<IApiResponse<ResponseData<User>>> GetUser(CancellationToken cancellationToken = default);

    /// <summary>
    /// Use this function to add a new product for the user to the customer object and initialize renewal data if needed.
    /// </summary>
    /// <param name="data">The product you want to add to the user</param>
    /// <param name="cancellationToken">cancellation token</param>
    [Post("/customer/add-product")]
    Task<ResponseData<Product>> AddProduct([Body(BodySerializationMethod.UrlEncoded)] AddProductData data, CancellationToken cancellationToken = default );

    /// <summary>
    /// Use this function to add a new campaign product for the user to the customer object and initialize renewal data if needed.
    /// </summary>
    /// <param name="data">The product you want to add to the user</param>
    /// <param name="cancellationToken">cancellation token</param>
    [Post("/customer/add-campaign-product")]
    Task<ResponseData<Product>> AddCampaignProduct([Body(BodySerializationMethod.UrlEncoded)] AddCampaignProductData data,
        CancellationToken cancellationToken = default
    );

    /// <summary>
    /// subscribes the user to the newsletter 
    /// </summary>
    /// <param name="data">user data</param>
    /// <param name="cancellationToken">cancellation token</param>
    [Post("/customer/newsletter/subscribe")]
    Task<ResponseData<User>> SubscribeToNewsletter([Body(BodySerializationMethod.UrlEncoded)] NewsletterData data, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// Use this function to add a product to a customer's archive
    /// </summary>
    /// <param name="productId">product id</param>
    /// <param name="cancellationToken">cancellation token</param>
    [Get("/customer/product/add-to-archive/{productId}")]
    Task AddProductToArchive([AliasAs("productId")] string productId, CancellationToken cancellationToken = default);

    /// <summary>
    /// Use this function to remove a product from a customer's archive
    /// </summary>
    /// <param name="productId">product id</param>
    /// <param name="cancellationToken">cancellation token</param>
    [Get("/customer/product/remove-from-archive/{productId}")]
    Task RemoveProductFromArchive([AliasAs("productId")] string productId, CancellationToken cancellationToken = default);
}
