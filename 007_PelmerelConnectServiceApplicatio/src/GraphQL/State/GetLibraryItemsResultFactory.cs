/*
 * Converts a user's library payload into the typed library result. Create takes a
 * GetLibraryItemsResultInfo and maps its User, and the user mapper then walks the product list.
 * Each product must have an id, a name, an archived flag and a licence list, while its artwork,
 * download and install data are optional and may be null. Products, images, downloads and install
 * details are selected by their type name string. Licences and their actions are selected by the
 * runtime class of the data object. A missing required value throws ArgumentNullException and an
 * unknown type throws NotSupportedException, so one bad entry fails the whole result.
 */
using StrawberryShake.Internal;

namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public class GetLibraryItemsResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItemsResult>
        , global::StrawberryShake.IOperationResultDataFactory
    {
        public GetLibraryItemsResultFactory()
        {
        }

        /// <summary>
        /// Exposes the result interface type to callers of the untyped interface, while Create
        /// returns the concrete result class.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemsResult);

        public global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItemsResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // The snapshot argument is not read, and everything comes from the info object. Any
            // other info type reaches the ArgumentException.
            if (dataInfo is GetLibraryItemsResultInfo typedInfo)
            {
                // User is non-nullable here. Unlike the details query's product, there is no null
                // short-circuit, and the user mapper reads __typename directly.
                return new global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItemsResult(MapNonNullableIGetLibraryItems_User(typedInfo.User));
            }

            throw new global::System.ArgumentException("GetLibraryItemsResultInfo expected.");
        }

        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User MapNonNullableIGetLibraryItems_User(
            global::Pelmerel.Connect.Service.Application.GraphQL.State.UserData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User returnValue;
            // The type name must equal "User" exactly, compared ordinally. The product list is
            // required, and an empty list gives a user with no products.
            if (data.__typename.Equals("User", global::System.StringComparison.Ordinal))
            {
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItems_User_User(
                    MapNonNullableIGetLibraryItems_User_ProductsArray(
                        data.Products ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products> MapNonNullableIGetLibraryItems_User_ProductsArray(
            global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData> list)
        {
            // A null list has already been rejected by the user mapper's ?? throw. Items are
            // mapped in order. A null entry maps to null and is added as is, and any exception
            // from an entry aborts the whole list.
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }
            var listOfValues = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products>();
            foreach (var item in list)
            {
                listOfValues.Add(MapIGetLibraryItems_User_Products(item));
            }
            return listOfValues;
        }

        /// <summary>
        /// Returns null for null input. Otherwise it builds a product only when the type name, id,
        /// name, archived flag and licence list are all present.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products? MapIGetLibraryItems_User_Products(
            global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData? data)
        {
            if (data is null)
            {
                return null;
            }
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products returnValue;
            // Only the exact type name "Product" is mapped, and any other name throws
            // NotSupportedException.
            if (data?.__typename.Equals("Product", global::System.StringComparison.Ordinal) == true)
            {
                // The "is not string" pattern both rejects a null id or name and binds the
                // non-null value that is passed to the constructor below.
                if (data.Id is not string id)
                {
                    throw new global::System.ArgumentNullException();
                }

                if (data.Name is not string name)
                {
                    throw new global::System.ArgumentNullException();
                }

                // The six optional parts are mapped before IsArchived is checked. A malformed
                // image, download or install entry therefore throws its own exception even when
                // IsArchived is also missing. A null part maps to a null field. For example, a
                // product with Id and Name set, no Poster and IsArchived false maps to a product
                // whose poster is null and whose archived flag is false.
                global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products_HeroBackground? heroBackground =
                    MapIGetLibraryItems_User_Products_HeroBackground(
                        data.HeroBackground);

                global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products_ClearArtBackground? clearArtBackground =
                    MapIGetLibraryItems_User_Products_ClearArtBackground(
                        data.ClearArtBackground);

                global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products_Poster? poster =
                    MapIGetLibraryItems_User_Products_Poster(
                        data.Poster);

                global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products_Icon? icon =
                    MapIGetLibraryItems_User_Products_Icon(
                        data.Icon);

                global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products_ProductDownload? productDownload =
                    MapIGetLibraryItems_User_Products_ProductDownload(
                        data.ProductDownload);

                global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products_InstallInformation? installInformation =
                    MapIGetLibraryItems_User_Products_InstallInformation(
                        data.InstallInformation);

                // IsArchived is a nullable flag that must be present, and after this check
                // GetValueOrDefault returns the received value.
                if (data.IsArchived == null)
                {
                    throw new global::System.ArgumentNullException();
                }

                // Licences are mapped last, inside the constructor call. A null licence list
                // throws, and an empty one gives a product with no licences.
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItems_User_Products_Product(
                    id,
                    name,
                    heroBackground,
                    clearArtBackground,
                    poster,
                    icon,
                    productDownload,
                    installInformation,
                    data.IsArchived.GetValueOrDefault(),
                    MapNonNullableIGetLibraryItems_User_Products_LicensesNonNullableArray(
                        data.Licenses ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// Applies the image rule shared by all four artwork slots. Null image data gives a null
        /// field. A non-null entry must have the type name "Image" and a Uri, or it throws. The
        /// four image mappers differ only in the result type they build.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products_HeroBackground? MapIGetLibraryItems_User_Products_HeroBackground(
            global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? data)
        {
            if (data is null)
            {
                return null;
            }
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products_HeroBackground returnValue;
            if (data?.__typename.Equals("Image", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItems_User_Products_HeroBackground_Image(
                    data.Uri ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// Uses the same image rule, building the clear-art result type.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products_ClearArtBackground? MapIGetLibraryItems_User_Products_ClearArtBackground(
            global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? data)
        {
            if (data is null)
            {
                return null;
            }
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products_ClearArtBackground returnValue;
            if (data?.__typename.Equals("Image", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItems_User_Products_ClearArtBackground_Image(
                    data.Uri ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// Uses the same image rule, building the poster result type.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products_Poster? MapIGetLibraryItems_User_Products_Poster(
            global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? data)
        {
            if (data is null)
            {
                return null;
            }
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products_Poster returnValue;
            if (data?.__typename.Equals("Image", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItems_User_Products_Poster_Image(
                    data.Uri ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// Uses the same image rule, building the icon result type.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products_Icon? MapIGetLibraryItems_User_Products_Icon(
            global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? data)
        {
            if (data is null)
            {
                return null;
            }
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products_Icon returnValue;
            if (data?.__typename.Equals("Image", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItems_User_Products_Icon_Image(
                    data.Uri ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// Download data is optional. When it is present, both Uri and Version are required, and
        /// either one missing throws ArgumentNullException.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products_ProductDownload? MapIGetLibraryItems_User_Products_ProductDownload(
            global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductDownloadData? data)
        {
            if (data is null)
            {
                return null;
            }
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products_ProductDownload returnValue;
            if (data?.__typename.Equals("ProductDownload", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItems_User_Products_ProductDownload_ProductDownload(
                    data.Uri ?? throw new global::System.ArgumentNullException(),
                    data.Version ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// Install information is optional. When it is present, StringData is required and is the
        /// only value carried into the result.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products_InstallInformation? MapIGetLibraryItems_User_Products_InstallInformation(
            global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductInstallInformationData? data)
        {
            if (data is null)
            {
                return null;
            }
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products_InstallInformation returnValue;
            if (data?.__typename.Equals("ProductInstallInformation", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItems_User_Products_InstallInformation_ProductInstallInformation(
                    data.StringData ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// Maps each licence in order, and an empty list gives an empty result. A failing licence
        /// aborts its product and with it the whole library result.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products_Licenses> MapNonNullableIGetLibraryItems_User_Products_LicensesNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ILicenseData> list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }
            var listOfValues = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products_Licenses>();
            foreach (var item in list)
            {
                listOfValues.Add(MapNonNullableIGetLibraryItems_User_Products_Licenses(item));
            }
            return listOfValues;
        }

        /// <summary>
        /// Turns one licence into its result type and fails on any licence class or missing date it
        /// does not handle.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products_Licenses MapNonNullableIGetLibraryItems_User_Products_Licenses(
            global::Pelmerel.Connect.Service.Application.GraphQL.State.ILicenseData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products_Licenses returnValue;
            // Licence classes are tested in this order: annual, monthly, perpetual, term, trial.
            // Any other class throws NotSupportedException. Every licence result copies a non-null
            // __typename, while Key is passed on without a null check.
            if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.AnnualSubscriptionLicenseData annualSubscriptionLicense)
            {
                // Both dates arrive nullable and must be present, and .Value is then read with no
                // fallback. Annual and monthly licences map their actions with the plain action
                // mapper.
                if (annualSubscriptionLicense.StartDate is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                if (annualSubscriptionLicense.EndDate is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItems_User_Products_Licenses_AnnualSubscriptionLicense(
                    annualSubscriptionLicense.__typename ?? throw new global::System.ArgumentNullException(),
                    annualSubscriptionLicense.Key,
                    annualSubscriptionLicense.StartDate.Value,
                    annualSubscriptionLicense.EndDate.Value,
                    MapNonNullableIGetLibraryItems_User_Products_Licenses_ActionsNonNullableArray(
                        annualSubscriptionLicense.Actions));
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.MonthlySubscriptionLicenseData monthlySubscriptionLicense)
            {
                if (monthlySubscriptionLicense.StartDate is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                if (monthlySubscriptionLicense.EndDate is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItems_User_Products_Licenses_MonthlySubscriptionLicense(
                    monthlySubscriptionLicense.__typename ?? throw new global::System.ArgumentNullException(),
                    monthlySubscriptionLicense.Key,
                    monthlySubscriptionLicense.StartDate.Value,
                    monthlySubscriptionLicense.EndDate.Value,
                    MapNonNullableIGetLibraryItems_User_Products_Licenses_ActionsNonNullableArray(
                        monthlySubscriptionLicense.Actions));
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.PerpetualLicenseData perpetualLicense)
            {
                // A perpetual licence needs only its added date and carries no actions.
                if (perpetualLicense.AddedDate is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItems_User_Products_Licenses_PerpetualLicense(
                    perpetualLicense.__typename ?? throw new global::System.ArgumentNullException(),
                    perpetualLicense.Key,
                    perpetualLicense.AddedDate.Value);
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.TermLicenseData termLicense)
            {
                // A term licence needs both dates and, like the perpetual licence, carries no
                // actions.
                if (termLicense.StartDate is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                if (termLicense.EndDate is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItems_User_Products_Licenses_TermLicense(
                    termLicense.__typename ?? throw new global::System.ArgumentNullException(),
                    termLicense.Key,
                    termLicense.StartDate.Value,
                    termLicense.EndDate.Value);
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.TrialLicenseData trialLicense)
            {
                // A trial licence maps its actions through the _1 mappers, which build the
                // separate Actions_1 result types. For example, a trial licence with both dates
                // set and two open-URI actions gives two OpenUriAction_1 results. The same licence
                // with EndDate null throws here, before any action is mapped.
                if (trialLicense.StartDate is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                if (trialLicense.EndDate is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItems_User_Products_Licenses_TrialLicense(
                    trialLicense.__typename ?? throw new global::System.ArgumentNullException(),
                    trialLicense.Key,
                    trialLicense.StartDate.Value,
                    trialLicense.EndDate.Value,
                    MapNonNullableIGetLibraryItems_User_Products_Licenses_Actions_1NonNullableArray(
                        trialLicense.Actions));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products_Licenses_Actions> MapNonNullableIGetLibraryItems_User_Products_Licenses_ActionsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ILicenseActionData> list)
        {
            // Actions is passed in with no ?? guard at the call site, so this check is what turns
            // a null action list into ArgumentNullException. An empty list is accepted.
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }
            var listOfValues = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products_Licenses_Actions>();
            foreach (var item in list)
            {
                listOfValues.Add(MapNonNullableIGetLibraryItems_User_Products_Licenses_Actions(item));
            }
            return listOfValues;
        }

        /// <summary>
        /// Turns one licence action into its result type by its runtime class.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products_Licenses_Actions MapNonNullableIGetLibraryItems_User_Products_Licenses_Actions(
            global::Pelmerel.Connect.Service.Application.GraphQL.State.ILicenseActionData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products_Licenses_Actions returnValue;
            // An API-call action carries only its type name. Open-URI and navigate actions also
            // carry Text, passed on unchecked, and a required Uri. Any other action class throws
            // NotSupportedException.
            if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallActionData apiCallAction)
            {
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItems_User_Products_Licenses_Actions_ApiCallAction(
                    apiCallAction.__typename ?? throw new global::System.ArgumentNullException());
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.OpenUriActionData openUriAction)
            {
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItems_User_Products_Licenses_Actions_OpenUriAction(
                    openUriAction.__typename ?? throw new global::System.ArgumentNullException(),
                    openUriAction.Text,
                    openUriAction.Uri ?? throw new global::System.ArgumentNullException());
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.NavigateActionData navigateAction)
            {
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItems_User_Products_Licenses_Actions_NavigateAction(
                    navigateAction.__typename ?? throw new global::System.ArgumentNullException(),
                    navigateAction.Text,
                    navigateAction.Uri ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products_Licenses_Actions_1> MapNonNullableIGetLibraryItems_User_Products_Licenses_Actions_1NonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ILicenseActionData> list)
        {
            // Follows the same list rule as the plain action list and is used only for trial
            // licences.
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }
            var listOfValues = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products_Licenses_Actions_1>();
            foreach (var item in list)
            {
                listOfValues.Add(MapNonNullableIGetLibraryItems_User_Products_Licenses_Actions_1(item));
            }
            return listOfValues;
        }

        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products_Licenses_Actions_1 MapNonNullableIGetLibraryItems_User_Products_Licenses_Actions_1(
            global::Pelmerel.Connect.Service.Application.GraphQL.State.ILicenseActionData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItems_User_Products_Licenses_Actions_1 returnValue;
            // Uses the same class selection and required fields as the plain action mapper, but
            // builds the _1 result types.
            if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallActionData apiCallAction)
            {
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItems_User_Products_Licenses_Actions_ApiCallAction_1(
                    apiCallAction.__typename ?? throw new global::System.ArgumentNullException());
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.OpenUriActionData openUriAction)
            {
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItems_User_Products_Licenses_Actions_OpenUriAction_1(
                    openUriAction.__typename ?? throw new global::System.ArgumentNullException(),
                    openUriAction.Text,
                    openUriAction.Uri ?? throw new global::System.ArgumentNullException());
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.NavigateActionData navigateAction)
            {
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItems_User_Products_Licenses_Actions_NavigateAction_1(
                    navigateAction.__typename ?? throw new global::System.ArgumentNullException(),
                    navigateAction.Text,
                    navigateAction.Uri ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// Untyped entry point that delegates to the typed Create, so both paths accept and reject
        /// the same input.
        /// </summary>
        global::System.Object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot)
        {
            return Create(dataInfo, snapshot);
        }
    }

    /// <summary>
    /// Carries the raw user data of one library response to the factory.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public class GetLibraryItemsResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public GetLibraryItemsResultInfo(
            global::Pelmerel.Connect.Service.Application.GraphQL.State.UserData user)
        {
            User = user;
            // No entity ids are listed, because the user data is held inline in this object.
            EntityIds = global::System.Array.Empty<global::StrawberryShake.EntityId>();
        }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.UserData User { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds { get; }

        /// <summary>
        /// Version is fixed at zero.
        /// </summary>
        public global::System.UInt64 Version => 0UL;

        /// <summary>
        /// Returns a new info around the same user data without storing the given version.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(global::System.UInt64 version)
        {
            return new GetLibraryItemsResultInfo(
                User);
        }
    }
}
