/*
 * Generated-style result types of the GetLibraryItems operation: the immutable result classes the result
 * factory builds, with value equality, and the interfaces callers read them through.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetLibraryItems_User_Products_Licenses
        : ILicenseFragment
    {
        string? Key { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetLibraryItems_User_Products_Licenses_Actions
        : IAcquireActionFragment
        , ILicenseActionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetLibraryItems_User_Products_Licenses_Actions_1
        : IAcquireActionFragment
        , ILicenseActionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetLibraryItems_User_Products_ClearArtBackground_Image
        : IGetLibraryItems_User_Products_ClearArtBackground
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetLibraryItems_User_Products_HeroBackground_Image
        : IGetLibraryItems_User_Products_HeroBackground
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetLibraryItems_User_Products_Icon_Image
        : IGetLibraryItems_User_Products_Icon
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetLibraryItems_User_Products_InstallInformation_ProductInstallInformation
        : IGetLibraryItems_User_Products_InstallInformation
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetLibraryItems_User_Products_Licenses_Actions_ApiCallAction
        : IAcquireActionFragment
        , IGetLibraryItems_User_Products_Licenses_Actions
        , ILicenseActionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetLibraryItems_User_Products_Licenses_Actions_ApiCallAction_1
        : IAcquireActionFragment
        , IGetLibraryItems_User_Products_Licenses_Actions_1
        , ILicenseActionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetLibraryItems_User_Products_Licenses_Actions_NavigateAction
        : IAcquireActionFragment
        , IGetLibraryItems_User_Products_Licenses_Actions
        , ILicenseActionFragment
        , INavigateActionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetLibraryItems_User_Products_Licenses_Actions_NavigateAction_1
        : IAcquireActionFragment
        , IGetLibraryItems_User_Products_Licenses_Actions_1
        , ILicenseActionFragment
        , INavigateActionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetLibraryItems_User_Products_Licenses_Actions_OpenUriAction
        : IAcquireActionFragment
        , IGetLibraryItems_User_Products_Licenses_Actions
        , ILicenseActionFragment
        , IOpenUriActionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetLibraryItems_User_Products_Licenses_Actions_OpenUriAction_1
        : IAcquireActionFragment
        , IGetLibraryItems_User_Products_Licenses_Actions_1
        , ILicenseActionFragment
        , IOpenUriActionFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetLibraryItems_User_Products_Licenses_AnnualSubscriptionLicense
        : IExpiringLicenseFragment
        , IGetLibraryItems_User_Products_Licenses
        , ILicenseFragment
        , ISubscriptionLicenseFragment
    {
        IReadOnlyList<IGetLibraryItems_User_Products_Licenses_Actions> Actions { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetLibraryItems_User_Products_Licenses_MonthlySubscriptionLicense
        : IExpiringLicenseFragment
        , IGetLibraryItems_User_Products_Licenses
        , ILicenseFragment
        , ISubscriptionLicenseFragment
    {
        IReadOnlyList<IGetLibraryItems_User_Products_Licenses_Actions> Actions { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetLibraryItems_User_Products_Licenses_PerpetualLicense
        : IGetLibraryItems_User_Products_Licenses
        , ILicenseFragment
        , IPerpetualLicenseFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetLibraryItems_User_Products_Licenses_TermLicense
        : IExpiringLicenseFragment
        , IGetLibraryItems_User_Products_Licenses
        , ILicenseFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetLibraryItems_User_Products_Licenses_TrialLicense
        : IExpiringLicenseFragment
        , IGetLibraryItems_User_Products_Licenses
        , ILicenseFragment
        , ITrialLicenseFragment
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetLibraryItems_User_Products_Poster_Image
        : IGetLibraryItems_User_Products_Poster
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetLibraryItems_User_Products_Product
        : ICompanyFragment
        , IGetLibraryItems_User_Products
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetLibraryItems_User_Products_ProductDownload_ProductDownload
        : IGetLibraryItems_User_Products_ProductDownload
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial interface IGetLibraryItems_User_User
        : IGetLibraryItems_User
    {    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetLibraryItemsResult
        : global::System.IEquatable<GetLibraryItemsResult>
        , IGetLibraryItemsResult
    {
        public GetLibraryItemsResult(
            IGetLibraryItems_User user)
        {
            User = user;
        }

        public IGetLibraryItems_User User { get; }

        public virtual global::System.Boolean Equals(GetLibraryItemsResult? other)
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

            return User.Equals(other.User);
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

            return Equals((GetLibraryItemsResult)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * User.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetLibraryItems_User_User
        : global::System.IEquatable<GetLibraryItems_User_User>
        , IGetLibraryItems_User_User
    {
        public GetLibraryItems_User_User(
            IReadOnlyList<IGetLibraryItems_User_Products> products)
        {
            Products = products;
        }

        public IReadOnlyList<IGetLibraryItems_User_Products> Products { get; }

        public virtual global::System.Boolean Equals(GetLibraryItems_User_User? other)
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

            return global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Products, other.Products);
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

            return Equals((GetLibraryItems_User_User)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                foreach (var Products_elm in Products)
                {
                    hash ^= 397 * Products_elm.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetLibraryItems_User_Products_Product
        : global::System.IEquatable<GetLibraryItems_User_Products_Product>
        , IGetLibraryItems_User_Products_Product
    {
        public GetLibraryItems_User_Products_Product(
            string id,
            string name,
            IGetLibraryItems_User_Products_HeroBackground? heroBackground,
            IGetLibraryItems_User_Products_ClearArtBackground? clearArtBackground,
            IGetLibraryItems_User_Products_Poster? poster,
            IGetLibraryItems_User_Products_Icon? icon,
            IGetLibraryItems_User_Products_ProductDownload? productDownload,
            IGetLibraryItems_User_Products_InstallInformation? installInformation,
            bool isArchived,
            IReadOnlyList<IGetLibraryItems_User_Products_Licenses> licenses)
        {
            Id = id;
            Name = name;
            HeroBackground = heroBackground;
            ClearArtBackground = clearArtBackground;
            Poster = poster;
            Icon = icon;
            ProductDownload = productDownload;
            InstallInformation = installInformation;
            IsArchived = isArchived;
            Licenses = licenses;
        }

        public string Id { get; }

        public string Name { get; }

        public IGetLibraryItems_User_Products_HeroBackground? HeroBackground { get; }

        public IGetLibraryItems_User_Products_ClearArtBackground? ClearArtBackground { get; }

        public IGetLibraryItems_User_Products_Poster? Poster { get; }

        public IGetLibraryItems_User_Products_Icon? Icon { get; }

        public IGetLibraryItems_User_Products_ProductDownload? ProductDownload { get; }

        public IGetLibraryItems_User_Products_InstallInformation? InstallInformation { get; }

        public bool IsArchived { get; }

        public IReadOnlyList<IGetLibraryItems_User_Products_Licenses> Licenses { get; }

        public virtual global::System.Boolean Equals(GetLibraryItems_User_Products_Product? other)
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
                ((HeroBackground is null && other.HeroBackground is null) || HeroBackground != null && HeroBackground.Equals(other.HeroBackground)) &&
                ((ClearArtBackground is null && other.ClearArtBackground is null) || ClearArtBackground != null && ClearArtBackground.Equals(other.ClearArtBackground)) &&
                ((Poster is null && other.Poster is null) || Poster != null && Poster.Equals(other.Poster)) &&
                ((Icon is null && other.Icon is null) || Icon != null && Icon.Equals(other.Icon)) &&
                ((ProductDownload is null && other.ProductDownload is null) || ProductDownload != null && ProductDownload.Equals(other.ProductDownload)) &&
                ((InstallInformation is null && other.InstallInformation is null) || InstallInformation != null && InstallInformation.Equals(other.InstallInformation)) &&
                IsArchived == other.IsArchived &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses);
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

            return Equals((GetLibraryItems_User_Products_Product)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * Name.GetHashCode();
                if (HeroBackground != null)
                {
                    hash ^= 397 * HeroBackground.GetHashCode();
                }
                if (ClearArtBackground != null)
                {
                    hash ^= 397 * ClearArtBackground.GetHashCode();
                }
                if (Poster != null)
                {
                    hash ^= 397 * Poster.GetHashCode();
                }
                if (Icon != null)
                {
                    hash ^= 397 * Icon.GetHashCode();
                }
                if (ProductDownload != null)
                {
                    hash ^= 397 * ProductDownload.GetHashCode();
                }
                if (InstallInformation != null)
                {
                    hash ^= 397 * InstallInformation.GetHashCode();
                }
                hash ^= 397 * IsArchived.GetHashCode();
                foreach (var Licenses_elm in Licenses)
                {
                    hash ^= 397 * Licenses_elm.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetLibraryItems_User_Products_HeroBackground_Image
        : global::System.IEquatable<GetLibraryItems_User_Products_HeroBackground_Image>
        , IGetLibraryItems_User_Products_HeroBackground_Image
    {
        public GetLibraryItems_User_Products_HeroBackground_Image(
            Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; }

        public virtual global::System.Boolean Equals(GetLibraryItems_User_Products_HeroBackground_Image? other)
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

            return Equals((GetLibraryItems_User_Products_HeroBackground_Image)obj);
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
    public partial class GetLibraryItems_User_Products_ClearArtBackground_Image
        : global::System.IEquatable<GetLibraryItems_User_Products_ClearArtBackground_Image>
        , IGetLibraryItems_User_Products_ClearArtBackground_Image
    {
        public GetLibraryItems_User_Products_ClearArtBackground_Image(
            Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; }

        public virtual global::System.Boolean Equals(GetLibraryItems_User_Products_ClearArtBackground_Image? other)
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

            return Equals((GetLibraryItems_User_Products_ClearArtBackground_Image)obj);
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
    public partial class GetLibraryItems_User_Products_Poster_Image
        : global::System.IEquatable<GetLibraryItems_User_Products_Poster_Image>
        , IGetLibraryItems_User_Products_Poster_Image
    {
        public GetLibraryItems_User_Products_Poster_Image(
            Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; }

        public virtual global::System.Boolean Equals(GetLibraryItems_User_Products_Poster_Image? other)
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

            return Equals((GetLibraryItems_User_Products_Poster_Image)obj);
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
    public partial class GetLibraryItems_User_Products_Icon_Image
        : global::System.IEquatable<GetLibraryItems_User_Products_Icon_Image>
        , IGetLibraryItems_User_Products_Icon_Image
    {
        public GetLibraryItems_User_Products_Icon_Image(
            Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; }

        public virtual global::System.Boolean Equals(GetLibraryItems_User_Products_Icon_Image? other)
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

            return Equals((GetLibraryItems_User_Products_Icon_Image)obj);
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
    public partial class GetLibraryItems_User_Products_ProductDownload_ProductDownload
        : global::System.IEquatable<GetLibraryItems_User_Products_ProductDownload_ProductDownload>
        , IGetLibraryItems_User_Products_ProductDownload_ProductDownload
    {
        public GetLibraryItems_User_Products_ProductDownload_ProductDownload(
            Uri uri,
            string version)
        {
            Uri = uri;
            Version = version;
        }

        public Uri Uri { get; }

        public string Version { get; }

        public virtual global::System.Boolean Equals(GetLibraryItems_User_Products_ProductDownload_ProductDownload? other)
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

            return Uri.Equals(other.Uri) &&
                Version.Equals(other.Version);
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

            return Equals((GetLibraryItems_User_Products_ProductDownload_ProductDownload)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Uri.GetHashCode();
                hash ^= 397 * Version.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetLibraryItems_User_Products_InstallInformation_ProductInstallInformation
        : global::System.IEquatable<GetLibraryItems_User_Products_InstallInformation_ProductInstallInformation>
        , IGetLibraryItems_User_Products_InstallInformation_ProductInstallInformation
    {
        public GetLibraryItems_User_Products_InstallInformation_ProductInstallInformation(
            string stringData)
        {
            StringData = stringData;
        }

        public string StringData { get; }

        public virtual global::System.Boolean Equals(GetLibraryItems_User_Products_InstallInformation_ProductInstallInformation? other)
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

            return StringData.Equals(other.StringData);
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

            return Equals((GetLibraryItems_User_Products_InstallInformation_ProductInstallInformation)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * StringData.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetLibraryItems_User_Products_Licenses_AnnualSubscriptionLicense
        : global::System.IEquatable<GetLibraryItems_User_Products_Licenses_AnnualSubscriptionLicense>
        , IGetLibraryItems_User_Products_Licenses_AnnualSubscriptionLicense
    {
        public GetLibraryItems_User_Products_Licenses_AnnualSubscriptionLicense(
            string __typename,
            string? key,
            DateTimeOffset startDate,
            DateTimeOffset endDate,
            IReadOnlyList<IGetLibraryItems_User_Products_Licenses_Actions> actions)
        {
            this.__typename = __typename;
            Key = key;
            StartDate = startDate;
            EndDate = endDate;
            Actions = actions;
        }

        public string __typename { get; }

        public string? Key { get; }

        public DateTimeOffset StartDate { get; }

        public DateTimeOffset EndDate { get; }

        public IReadOnlyList<IGetLibraryItems_User_Products_Licenses_Actions> Actions { get; }

        public virtual global::System.Boolean Equals(GetLibraryItems_User_Products_Licenses_AnnualSubscriptionLicense? other)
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
                ((Key is null && other.Key is null) || Key != null && Key.Equals(other.Key)) &&
                StartDate == other.StartDate &&
                EndDate == other.EndDate &&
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

            return Equals((GetLibraryItems_User_Products_Licenses_AnnualSubscriptionLicense)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                if (Key != null)
                {
                    hash ^= 397 * Key.GetHashCode();
                }
                hash ^= 397 * StartDate.GetHashCode();
                hash ^= 397 * EndDate.GetHashCode();
                foreach (var Actions_elm in Actions)
                {
                    hash ^= 397 * Actions_elm.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetLibraryItems_User_Products_Licenses_MonthlySubscriptionLicense
        : global::System.IEquatable<GetLibraryItems_User_Products_Licenses_MonthlySubscriptionLicense>
        , IGetLibraryItems_User_Products_Licenses_MonthlySubscriptionLicense
    {
        public GetLibraryItems_User_Products_Licenses_MonthlySubscriptionLicense(
            string __typename,
            string? key,
            DateTimeOffset startDate,
            DateTimeOffset endDate,
            IReadOnlyList<IGetLibraryItems_User_Products_Licenses_Actions> actions)
        {
            this.__typename = __typename;
            Key = key;
            StartDate = startDate;
            EndDate = endDate;
            Actions = actions;
        }

        public string __typename { get; }

        public string? Key { get; }

        public DateTimeOffset StartDate { get; }

        public DateTimeOffset EndDate { get; }

        public IReadOnlyList<IGetLibraryItems_User_Products_Licenses_Actions> Actions { get; }

        public virtual global::System.Boolean Equals(GetLibraryItems_User_Products_Licenses_MonthlySubscriptionLicense? other)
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
                ((Key is null && other.Key is null) || Key != null && Key.Equals(other.Key)) &&
                StartDate == other.StartDate &&
                EndDate == other.EndDate &&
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

            return Equals((GetLibraryItems_User_Products_Licenses_MonthlySubscriptionLicense)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                if (Key != null)
                {
                    hash ^= 397 * Key.GetHashCode();
                }
                hash ^= 397 * StartDate.GetHashCode();
                hash ^= 397 * EndDate.GetHashCode();
                foreach (var Actions_elm in Actions)
                {
                    hash ^= 397 * Actions_elm.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetLibraryItems_User_Products_Licenses_PerpetualLicense
        : global::System.IEquatable<GetLibraryItems_User_Products_Licenses_PerpetualLicense>
        , IGetLibraryItems_User_Products_Licenses_PerpetualLicense
    {
        public GetLibraryItems_User_Products_Licenses_PerpetualLicense(
            string __typename,
            string? key,
            DateTimeOffset addedDate)
        {
            this.__typename = __typename;
            Key = key;
            AddedDate = addedDate;
        }

        public string __typename { get; }

        public string? Key { get; }

        public DateTimeOffset AddedDate { get; }

        public virtual global::System.Boolean Equals(GetLibraryItems_User_Products_Licenses_PerpetualLicense? other)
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
                ((Key is null && other.Key is null) || Key != null && Key.Equals(other.Key)) &&
                AddedDate == other.AddedDate;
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

            return Equals((GetLibraryItems_User_Products_Licenses_PerpetualLicense)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                if (Key != null)
                {
                    hash ^= 397 * Key.GetHashCode();
                }
                hash ^= 397 * AddedDate.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetLibraryItems_User_Products_Licenses_TermLicense
        : global::System.IEquatable<GetLibraryItems_User_Products_Licenses_TermLicense>
        , IGetLibraryItems_User_Products_Licenses_TermLicense
    {
        public GetLibraryItems_User_Products_Licenses_TermLicense(
            string __typename,
            string? key,
            DateTimeOffset startDate,
            DateTimeOffset endDate)
        {
            this.__typename = __typename;
            Key = key;
            StartDate = startDate;
            EndDate = endDate;
        }

        public string __typename { get; }

        public string? Key { get; }

        public DateTimeOffset StartDate { get; }

        public DateTimeOffset EndDate { get; }

        public virtual global::System.Boolean Equals(GetLibraryItems_User_Products_Licenses_TermLicense? other)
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
                ((Key is null && other.Key is null) || Key != null && Key.Equals(other.Key)) &&
                StartDate == other.StartDate &&
                EndDate == other.EndDate;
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

            return Equals((GetLibraryItems_User_Products_Licenses_TermLicense)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                if (Key != null)
                {
                    hash ^= 397 * Key.GetHashCode();
                }
                hash ^= 397 * StartDate.GetHashCode();
                hash ^= 397 * EndDate.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetLibraryItems_User_Products_Licenses_TrialLicense
        : global::System.IEquatable<GetLibraryItems_User_Products_Licenses_TrialLicense>
        , IGetLibraryItems_User_Products_Licenses_TrialLicense
    {
        public GetLibraryItems_User_Products_Licenses_TrialLicense(
            string __typename,
            string? key,
            DateTimeOffset startDate,
            DateTimeOffset endDate,
            IReadOnlyList<IGetLibraryItems_User_Products_Licenses_Actions_1> actions)
        {
            this.__typename = __typename;
            Key = key;
            StartDate = startDate;
            EndDate = endDate;
            Actions = actions;
        }

        public string __typename { get; }

        public string? Key { get; }

        public DateTimeOffset StartDate { get; }

        public DateTimeOffset EndDate { get; }

        public IReadOnlyList<IGetLibraryItems_User_Products_Licenses_Actions_1> Actions { get; }

        public virtual global::System.Boolean Equals(GetLibraryItems_User_Products_Licenses_TrialLicense? other)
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
                ((Key is null && other.Key is null) || Key != null && Key.Equals(other.Key)) &&
                StartDate == other.StartDate &&
                EndDate == other.EndDate &&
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

            return Equals((GetLibraryItems_User_Products_Licenses_TrialLicense)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                if (Key != null)
                {
                    hash ^= 397 * Key.GetHashCode();
                }
                hash ^= 397 * StartDate.GetHashCode();
                hash ^= 397 * EndDate.GetHashCode();
                foreach (var Actions_elm in Actions)
                {
                    hash ^= 397 * Actions_elm.GetHashCode();
                }
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetLibraryItems_User_Products_Licenses_Actions_ApiCallAction
        : global::System.IEquatable<GetLibraryItems_User_Products_Licenses_Actions_ApiCallAction>
        , IGetLibraryItems_User_Products_Licenses_Actions_ApiCallAction
    {
        public GetLibraryItems_User_Products_Licenses_Actions_ApiCallAction(
            string __typename)
        {
            this.__typename = __typename;
        }

        public string __typename { get; }

        public virtual global::System.Boolean Equals(GetLibraryItems_User_Products_Licenses_Actions_ApiCallAction? other)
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

            return __typename.Equals(other.__typename);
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

            return Equals((GetLibraryItems_User_Products_Licenses_Actions_ApiCallAction)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetLibraryItems_User_Products_Licenses_Actions_OpenUriAction
        : global::System.IEquatable<GetLibraryItems_User_Products_Licenses_Actions_OpenUriAction>
        , IGetLibraryItems_User_Products_Licenses_Actions_OpenUriAction
    {
        public GetLibraryItems_User_Products_Licenses_Actions_OpenUriAction(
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

        public virtual global::System.Boolean Equals(GetLibraryItems_User_Products_Licenses_Actions_OpenUriAction? other)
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

            return Equals((GetLibraryItems_User_Products_Licenses_Actions_OpenUriAction)obj);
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
    public partial class GetLibraryItems_User_Products_Licenses_Actions_NavigateAction
        : global::System.IEquatable<GetLibraryItems_User_Products_Licenses_Actions_NavigateAction>
        , IGetLibraryItems_User_Products_Licenses_Actions_NavigateAction
    {
        public GetLibraryItems_User_Products_Licenses_Actions_NavigateAction(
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

        public virtual global::System.Boolean Equals(GetLibraryItems_User_Products_Licenses_Actions_NavigateAction? other)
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

            return Equals((GetLibraryItems_User_Products_Licenses_Actions_NavigateAction)obj);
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
    public partial class GetLibraryItems_User_Products_Licenses_Actions_ApiCallAction_1
        : global::System.IEquatable<GetLibraryItems_User_Products_Licenses_Actions_ApiCallAction_1>
        , IGetLibraryItems_User_Products_Licenses_Actions_ApiCallAction_1
    {
        public GetLibraryItems_User_Products_Licenses_Actions_ApiCallAction_1(
            string __typename)
        {
            this.__typename = __typename;
        }

        public string __typename { get; }

        public virtual global::System.Boolean Equals(GetLibraryItems_User_Products_Licenses_Actions_ApiCallAction_1? other)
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

            return __typename.Equals(other.__typename);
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

            return Equals((GetLibraryItems_User_Products_Licenses_Actions_ApiCallAction_1)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetLibraryItems_User_Products_Licenses_Actions_OpenUriAction_1
        : global::System.IEquatable<GetLibraryItems_User_Products_Licenses_Actions_OpenUriAction_1>
        , IGetLibraryItems_User_Products_Licenses_Actions_OpenUriAction_1
    {
        public GetLibraryItems_User_Products_Licenses_Actions_OpenUriAction_1(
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

        public virtual global::System.Boolean Equals(GetLibraryItems_User_Products_Licenses_Actions_OpenUriAction_1? other)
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

            return Equals((GetLibraryItems_User_Products_Licenses_Actions_OpenUriAction_1)obj);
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
    public partial class GetLibraryItems_User_Products_Licenses_Actions_NavigateAction_1
        : global::System.IEquatable<GetLibraryItems_User_Products_Licenses_Actions_NavigateAction_1>
        , IGetLibraryItems_User_Products_Licenses_Actions_NavigateAction_1
    {
        public GetLibraryItems_User_Products_Licenses_Actions_NavigateAction_1(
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

        public virtual global::System.Boolean Equals(GetLibraryItems_User_Products_Licenses_Actions_NavigateAction_1? other)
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

            return Equals((GetLibraryItems_User_Products_Licenses_Actions_NavigateAction_1)obj);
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
}
