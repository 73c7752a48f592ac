/*
 * Generated-style result types of the CheckCode operation: the immutable result classes the result
 * factory builds, with value equality, and the interfaces callers read them through.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface ICheckCode_CheckCode_Actions
        : IAcquireActionFragment
        , ICheckCodeActionFragment
    {
        string? Text { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface ICheckCode_CheckCode_Actions_ApiCallAction
        : IAcquireActionFragment
        , ICheckCodeActionFragment
        , ICheckCode_CheckCode_Actions
        , IApiCallActionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface ICheckCode_CheckCode_Actions_NavigateAction
        : IAcquireActionFragment
        , ICheckCodeActionFragment
        , ICheckCode_CheckCode_Actions
        , INavigateActionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface ICheckCode_CheckCode_Actions_OpenUriAction
        : IAcquireActionFragment
        , ICheckCodeActionFragment
        , ICheckCode_CheckCode_Actions
        , IOpenUriActionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface ICheckCode_CheckCode_Actions_SubscribeToNewsletterAction
        : IAcquireActionFragment
        , ICheckCodeActionFragment
        , ICheckCode_CheckCode_Actions
        , ISubscribedToNewsletterActionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface ICheckCode_CheckCode_CheckCodeResponse
        : ICheckCode_CheckCode
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface ICheckCode_CheckCode_Message_Message
        : ICheckCode_CheckCode_Message
        , IMessageFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface ICheckCode_CheckCode_Products_Icon_Image
        : ICheckCode_CheckCode_Products_Icon
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface ICheckCode_CheckCode_Products_Product
        : ICheckCode_CheckCode_Products
        , ICompanyFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class CheckCodeResult
        : global::System.IEquatable<CheckCodeResult>
        , ICheckCodeResult
    {
        public CheckCodeResult(
            ICheckCode_CheckCode checkCode)
        {
            CheckCode = checkCode;
        }

        public ICheckCode_CheckCode CheckCode { get; }

        public virtual global::System.Boolean Equals(CheckCodeResult? other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return CheckCode.Equals(other.CheckCode);
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((CheckCodeResult)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * CheckCode.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class CheckCode_CheckCode_CheckCodeResponse
        : global::System.IEquatable<CheckCode_CheckCode_CheckCodeResponse>
        , ICheckCode_CheckCode_CheckCodeResponse
    {
        public CheckCode_CheckCode_CheckCodeResponse(
            ICheckCode_CheckCode_Message message,
            IReadOnlyList<ICheckCode_CheckCode_Products> products,
            IReadOnlyList<ICheckCode_CheckCode_Actions> actions)
        {
            Message = message;
            Products = products;
            Actions = actions;
        }

        public ICheckCode_CheckCode_Message Message { get; }

        public IReadOnlyList<ICheckCode_CheckCode_Products> Products { get; }

        public IReadOnlyList<ICheckCode_CheckCode_Actions> Actions { get; }

        public virtual global::System.Boolean Equals(CheckCode_CheckCode_CheckCodeResponse? other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return Message.Equals(other.Message) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Products, other.Products) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Actions, other.Actions);
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((CheckCode_CheckCode_CheckCodeResponse)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Message.GetHashCode();
                foreach (var Products_elm in Products)
                {
                    hash ^= 397 * Products_elm.GetHashCode();
                }
                foreach (var Actions_elm in Actions)
                {
                    hash ^= 397 * Actions_elm.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class CheckCode_CheckCode_Message_Message
        : global::System.IEquatable<CheckCode_CheckCode_Message_Message>
        , ICheckCode_CheckCode_Message_Message
    {
        public CheckCode_CheckCode_Message_Message(
            MessageType type,
            string text)
        {
            Type = type;
            Text = text;
        }

        public MessageType Type { get; }

        public string Text { get; }

        public virtual global::System.Boolean Equals(CheckCode_CheckCode_Message_Message? other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return Type == other.Type &&
                Text.Equals(other.Text);
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((CheckCode_CheckCode_Message_Message)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Type.GetHashCode();
                hash ^= 397 * Text.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class CheckCode_CheckCode_Products_Product
        : global::System.IEquatable<CheckCode_CheckCode_Products_Product>
        , ICheckCode_CheckCode_Products_Product
    {
        public CheckCode_CheckCode_Products_Product(
            string id,
            string name,
            ICheckCode_CheckCode_Products_Icon? icon)
        {
            Id = id;
            Name = name;
            Icon = icon;
        }

        public string Id { get; }

        public string Name { get; }

        public ICheckCode_CheckCode_Products_Icon? Icon { get; }

        public virtual global::System.Boolean Equals(CheckCode_CheckCode_Products_Product? other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return Id.Equals(other.Id) &&
                Name.Equals(other.Name) &&
                ((Icon is null && other.Icon is null) || Icon != null && Icon.Equals(other.Icon));
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((CheckCode_CheckCode_Products_Product)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * Name.GetHashCode();
                if (Icon != null)
                {
                    hash ^= 397 * Icon.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class CheckCode_CheckCode_Products_Icon_Image
        : global::System.IEquatable<CheckCode_CheckCode_Products_Icon_Image>
        , ICheckCode_CheckCode_Products_Icon_Image
    {
        public CheckCode_CheckCode_Products_Icon_Image(
            Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; }

        public virtual global::System.Boolean Equals(CheckCode_CheckCode_Products_Icon_Image? other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return Uri.Equals(other.Uri);
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((CheckCode_CheckCode_Products_Icon_Image)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Uri.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class CheckCode_CheckCode_Actions_OpenUriAction
        : global::System.IEquatable<CheckCode_CheckCode_Actions_OpenUriAction>
        , ICheckCode_CheckCode_Actions_OpenUriAction
    {
        public CheckCode_CheckCode_Actions_OpenUriAction(
            string __typename,
            string? text,
            Uri uri)
        {
            this.__typename = __typename;
            Text = text;
            Uri = uri;
        }

        public string __typename { get; }

        public string? Text { get; }

        public Uri Uri { get; }

        public virtual global::System.Boolean Equals(CheckCode_CheckCode_Actions_OpenUriAction? other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return __typename.Equals(other.__typename) &&
                ((Text is null && other.Text is null) || Text != null && Text.Equals(other.Text)) &&
                Uri.Equals(other.Uri);
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((CheckCode_CheckCode_Actions_OpenUriAction)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                if (Text != null)
                {
                    hash ^= 397 * Text.GetHashCode();
                }
                hash ^= 397 * Uri.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class CheckCode_CheckCode_Actions_ApiCallAction
        : global::System.IEquatable<CheckCode_CheckCode_Actions_ApiCallAction>
        , ICheckCode_CheckCode_Actions_ApiCallAction
    {
        public CheckCode_CheckCode_Actions_ApiCallAction(
            string __typename,
            string? text,
            Uri uri,
            HttpMethod valueType,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload? payload,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess? onSuccess)
        {
            this.__typename = __typename;
            Text = text;
            Uri = uri;
            Method = valueType;
            Payload = payload;
            OnSuccess = onSuccess;
        }

        public string __typename { get; }

        public string? Text { get; }

        public Uri Uri { get; }

        public HttpMethod Method { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload? Payload { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess? OnSuccess { get; }

        public virtual global::System.Boolean Equals(CheckCode_CheckCode_Actions_ApiCallAction? other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return __typename.Equals(other.__typename) &&
                ((Text is null && other.Text is null) || Text != null && Text.Equals(other.Text)) &&
                Uri.Equals(other.Uri) &&
                Method == other.Method &&
                ((Payload is null && other.Payload is null) || Payload != null && Payload.Equals(other.Payload)) &&
                ((OnSuccess is null && other.OnSuccess is null) || OnSuccess != null && OnSuccess.Equals(other.OnSuccess));
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((CheckCode_CheckCode_Actions_ApiCallAction)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                if (Text != null)
                {
                    hash ^= 397 * Text.GetHashCode();
                }
                hash ^= 397 * Uri.GetHashCode();
                hash ^= 397 * Method.GetHashCode();
                if (Payload != null)
                {
                    hash ^= 397 * Payload.GetHashCode();
                }
                if (OnSuccess != null)
                {
                    hash ^= 397 * OnSuccess.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class CheckCode_CheckCode_Actions_NavigateAction
        : global::System.IEquatable<CheckCode_CheckCode_Actions_NavigateAction>
        , ICheckCode_CheckCode_Actions_NavigateAction
    {
        public CheckCode_CheckCode_Actions_NavigateAction(
            string __typename,
            string? text,
            Uri uri)
        {
            this.__typename = __typename;
            Text = text;
            Uri = uri;
        }

        public string __typename { get; }

        public string? Text { get; }

        public Uri Uri { get; }

        public virtual global::System.Boolean Equals(CheckCode_CheckCode_Actions_NavigateAction? other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return __typename.Equals(other.__typename) &&
                ((Text is null && other.Text is null) || Text != null && Text.Equals(other.Text)) &&
                Uri.Equals(other.Uri);
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((CheckCode_CheckCode_Actions_NavigateAction)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                if (Text != null)
                {
                    hash ^= 397 * Text.GetHashCode();
                }
                hash ^= 397 * Uri.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class CheckCode_CheckCode_Actions_SubscribeToNewsletterAction
        : global::System.IEquatable<CheckCode_CheckCode_Actions_SubscribeToNewsletterAction>
        , ICheckCode_CheckCode_Actions_SubscribeToNewsletterAction
    {
        public CheckCode_CheckCode_Actions_SubscribeToNewsletterAction(
            string __typename,
            string? text,
            string optInText,
            string productId,
            IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1? onSuccess)
        {
            this.__typename = __typename;
            Text = text;
            OptInText = optInText;
            ProductId = productId;
            OnSuccess = onSuccess;
        }

        public string __typename { get; }

        public string? Text { get; }

        public string OptInText { get; }

        public string ProductId { get; }

        public IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1? OnSuccess { get; }

        public virtual global::System.Boolean Equals(CheckCode_CheckCode_Actions_SubscribeToNewsletterAction? other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return __typename.Equals(other.__typename) &&
                ((Text is null && other.Text is null) || Text != null && Text.Equals(other.Text)) &&
                OptInText.Equals(other.OptInText) &&
                ProductId.Equals(other.ProductId) &&
                ((OnSuccess is null && other.OnSuccess is null) || OnSuccess != null && OnSuccess.Equals(other.OnSuccess));
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((CheckCode_CheckCode_Actions_SubscribeToNewsletterAction)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                if (Text != null)
                {
                    hash ^= 397 * Text.GetHashCode();
                }
                hash ^= 397 * OptInText.GetHashCode();
                hash ^= 397 * ProductId.GetHashCode();
                if (OnSuccess != null)
                {
                    hash ^= 397 * OnSuccess.GetHashCode();
                }
                return hash;
            }
        }
    }
}
