/*
 * Flat data records that the gateway client's result builders fill from the JSON response and the
 * result factories read: shopping cart, search, tags, messages, ratings, product information
 * sections and home-screen items. Each takes a required __typename and optional field values that
 * stay null when the query did not select them.
 */
namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class CampaignSlideData
        : global::Pelmerel.Connect.Service.Application.GraphQL.State.IHomeItemData
    {
        public CampaignSlideData(global::System.String __typename, global::System.String? title = default, global::System.String? slug = default, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.CampaignData>? campaigns = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Title = title;
            Slug = slug;
            Campaigns = campaigns;
        }

        public global::System.String __typename { get; }

        public global::System.String? Title { get; }

        public global::System.String? Slug { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.CampaignData>? Campaigns { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class CheckCodeResponseData
    {
        public CheckCodeResponseData(global::System.String __typename, global::Pelmerel.Connect.Service.Application.GraphQL.State.MessageData? message = default, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData>? products = default, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ICheckCodeActionData>? actions = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Message = message;
            Products = products;
            Actions = actions;
        }

        public global::System.String __typename { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.MessageData? Message { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData>? Products { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ICheckCodeActionData>? Actions { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class ContentItemCarouselData
        : global::Pelmerel.Connect.Service.Application.GraphQL.State.IHomeItemData
    {
        public ContentItemCarouselData(global::System.String __typename, global::System.String? title = default, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ContentItemData>? items = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Title = title;
            Items = items;
        }

        public global::System.String __typename { get; }

        public global::System.String? Title { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ContentItemData>? Items { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class ContentItemData
    {
        public ContentItemData(global::System.String __typename, global::System.String? title = default, global::Pelmerel.Connect.Service.Application.GraphQL.ContentItemType? type = default, global::System.String? description = default, global::System.Uri? image = default, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ContentItemUriData>? uris = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Title = title;
            Type = type;
            Description = description;
            Image = image;
            Uris = uris;
        }

        public global::System.String __typename { get; }

        public global::System.String? Title { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.ContentItemType? Type { get; }

        public global::System.String? Description { get; }

        public global::System.Uri? Image { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ContentItemUriData>? Uris { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class ContentItemUriData
    {
        public ContentItemUriData(global::System.String __typename, global::System.Uri? uri = default, global::Pelmerel.Connect.Service.Application.GraphQL.ContentItemUriType? type = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Uri = uri;
            Type = type;
        }

        public global::System.String __typename { get; }

        public global::System.Uri? Uri { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.ContentItemUriType? Type { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GroupedRatingData
    {
        public GroupedRatingData(global::System.String __typename, global::System.Int32? value = default, global::System.Int32? amount = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Value = value;
            Amount = amount;
        }

        public global::System.String __typename { get; }

        public global::System.Int32? Value { get; }

        public global::System.Int32? Amount { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class HomePageMobileBannerData
        : global::Pelmerel.Connect.Service.Application.GraphQL.State.IHomeItemData
    {
        public HomePageMobileBannerData(global::System.String __typename, global::System.String? slug = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Slug = slug;
        }

        public global::System.String __typename { get; }

        public global::System.String? Slug { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class HomeProductCarouselItemData
        : global::Pelmerel.Connect.Service.Application.GraphQL.State.IHomeItemData
    {
        public HomeProductCarouselItemData(global::System.String __typename, global::System.String? title = default, global::System.String? slug = default, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData>? products = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Title = title;
            Slug = slug;
            Products = products;
        }

        public global::System.String __typename { get; }

        public global::System.String? Title { get; }

        public global::System.String? Slug { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData>? Products { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class HomeProductSlideItemData
        : global::Pelmerel.Connect.Service.Application.GraphQL.State.IHomeItemData
    {
        public HomeProductSlideItemData(global::System.String __typename, global::System.String? title = default, global::System.String? slug = default, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData>? products = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Title = title;
            Slug = slug;
            Products = products;
        }

        public global::System.String __typename { get; }

        public global::System.String? Title { get; }

        public global::System.String? Slug { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData>? Products { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class HomeProductUpgradeSlideData
        : global::Pelmerel.Connect.Service.Application.GraphQL.State.IHomeItemData
    {
        public HomeProductUpgradeSlideData(global::System.String __typename, global::System.String? title = default, global::System.String? slug = default, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData>? products = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Title = title;
            Slug = slug;
            Products = products;
        }

        public global::System.String __typename { get; }

        public global::System.String? Title { get; }

        public global::System.String? Slug { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData>? Products { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class HomeSubscriptionCarouselItemData
        : global::Pelmerel.Connect.Service.Application.GraphQL.State.IHomeItemData
    {
        public HomeSubscriptionCarouselItemData(global::System.String __typename, global::System.String? title = default, global::System.String? slug = default, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData>? products = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Title = title;
            Slug = slug;
            Products = products;
        }

        public global::System.String __typename { get; }

        public global::System.String? Title { get; }

        public global::System.String? Slug { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData>? Products { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class HomeTrialCarouselItemData
        : global::Pelmerel.Connect.Service.Application.GraphQL.State.IHomeItemData
    {
        public HomeTrialCarouselItemData(global::System.String __typename, global::System.String? title = default, global::System.String? slug = default, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData>? products = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Title = title;
            Slug = slug;
            Products = products;
        }

        public global::System.String __typename { get; }

        public global::System.String? Title { get; }

        public global::System.String? Slug { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData>? Products { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class MessageData
    {
        public MessageData(global::System.String __typename, global::Pelmerel.Connect.Service.Application.GraphQL.MessageType? type = default, global::System.String? text = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Type = type;
            Text = text;
        }

        public global::System.String __typename { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.MessageType? Type { get; }

        public global::System.String? Text { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class ProductMediaData
        : global::Pelmerel.Connect.Service.Application.GraphQL.State.IInformationData
    {
        public ProductMediaData(global::System.String __typename, global::System.String? name = default, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductMediaItemData>? items = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Name = name;
            Items = items;
        }

        public global::System.String __typename { get; }

        public global::System.String? Name { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductMediaItemData>? Items { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class ProductMediaItemData
    {
        public ProductMediaItemData(global::System.String __typename, global::System.String? media = default, global::System.String? thumbnail = default, global::System.String? type = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Media = media;
            Thumbnail = thumbnail;
            Type = type;
        }

        public global::System.String __typename { get; }

        public global::System.String? Media { get; }

        public global::System.String? Thumbnail { get; }

        public global::System.String? Type { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class ProductRequirementsData
        : global::Pelmerel.Connect.Service.Application.GraphQL.State.IInformationData
    {
        public ProductRequirementsData(global::System.String __typename)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
        }

        public global::System.String __typename { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class ProductTextData
        : global::Pelmerel.Connect.Service.Application.GraphQL.State.IInformationData
    {
        public ProductTextData(global::System.String __typename, global::System.String? name = default, global::System.String? content = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Name = name;
            Content = content;
        }

        public global::System.String __typename { get; }

        public global::System.String? Name { get; }

        public global::System.String? Content { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class RatingData
    {
        public RatingData(global::System.String __typename, global::System.Int32? amount = default, global::System.Double? average = default, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.GroupedRatingData>? grouped = default, global::System.Boolean? shouldDisplay = default, global::System.DateTimeOffset? firstRating = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Amount = amount;
            Average = average;
            Grouped = grouped;
            ShouldDisplay = shouldDisplay;
            FirstRating = firstRating;
        }

        public global::System.String __typename { get; }

        public global::System.Int32? Amount { get; }

        public global::System.Double? Average { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.GroupedRatingData>? Grouped { get; }

        public global::System.Boolean? ShouldDisplay { get; }

        public global::System.DateTimeOffset? FirstRating { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class ResetPasswordResponseData
    {
        public ResetPasswordResponseData(global::System.String __typename, global::Pelmerel.Connect.Service.Application.GraphQL.State.MessageData? message = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Message = message;
        }

        public global::System.String __typename { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.MessageData? Message { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class SearchResultData
    {
        public SearchResultData(global::System.String __typename, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData>? products = default, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData>? recommendations = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Products = products;
            Recommendations = recommendations;
        }

        public global::System.String __typename { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData>? Products { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData>? Recommendations { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class ShoppingCartData
    {
        public ShoppingCartData(global::System.String __typename, global::System.String? checkoutUrl = default, global::System.String? discount = default, global::System.String? totalDiscounted = default, global::System.String? total = default, global::System.Int32? totalQuantity = default, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ShoppingCartPositionData>? positions = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            CheckoutUrl = checkoutUrl;
            Discount = discount;
            TotalDiscounted = totalDiscounted;
            Total = total;
            TotalQuantity = totalQuantity;
            Positions = positions;
        }

        public global::System.String __typename { get; }

        public global::System.String? CheckoutUrl { get; }

        public global::System.String? Discount { get; }

        public global::System.String? TotalDiscounted { get; }

        public global::System.String? Total { get; }

        public global::System.Int32? TotalQuantity { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ShoppingCartPositionData>? Positions { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class ShoppingCartPositionData
    {
        public ShoppingCartPositionData(global::System.String __typename, global::System.String? totalPrice = default, global::System.String? totalDiscountedPrice = default, global::System.String? discount = default, global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData? product = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            TotalPrice = totalPrice;
            TotalDiscountedPrice = totalDiscountedPrice;
            Discount = discount;
            Product = product;
        }

        public global::System.String __typename { get; }

        public global::System.String? TotalPrice { get; }

        public global::System.String? TotalDiscountedPrice { get; }

        public global::System.String? Discount { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData? Product { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class SignUpResponseData
    {
        public SignUpResponseData(global::System.String __typename, global::Pelmerel.Connect.Service.Application.GraphQL.State.MessageData? message = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Message = message;
        }

        public global::System.String __typename { get; }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.MessageData? Message { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class SimilarProductsData
        : global::Pelmerel.Connect.Service.Application.GraphQL.State.IInformationData
    {
        public SimilarProductsData(global::System.String __typename, global::System.String? name = default, global::System.String? slug = default, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData>? products = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Name = name;
            Slug = slug;
            Products = products;
        }

        public global::System.String __typename { get; }

        public global::System.String? Name { get; }

        public global::System.String? Slug { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData>? Products { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class TagCategoryData
    {
        public TagCategoryData(global::System.String __typename, global::System.String? id = default, global::System.Boolean? multiple = default, global::System.String? name = default, global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.TagData>? tags = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Id = id;
            Multiple = multiple;
            Name = name;
            Tags = tags;
        }

        public global::System.String __typename { get; }

        public global::System.String? Id { get; }

        public global::System.Boolean? Multiple { get; }

        public global::System.String? Name { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.TagData>? Tags { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class TagData
    {
        public TagData(global::System.String __typename, global::System.String? id = default, global::System.String? name = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Id = id;
            Name = name;
        }

        public global::System.String __typename { get; }

        public global::System.String? Id { get; }

        public global::System.String? Name { get; }
    }

}
