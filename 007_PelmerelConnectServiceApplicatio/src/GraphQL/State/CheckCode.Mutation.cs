/*
 * Turns the stored data of a code-check mutation into the read-only result object that callers
 * receive. CheckCodeResultInfo holds the raw CheckCodeResponseData. The factory's Create accepts
 * only that info type and maps the data top-down: first the message, then the product list with
 * optional icons, then the action list. Every mapper checks the node's __typename or runtime data
 * type before building it. A missing required field throws ArgumentNullException and an unexpected
 * type throws NotSupportedException, so one bad node fails the whole result instead of producing a
 * partial one. Follow-up actions nest through shared mappers: an API call's OnSuccess can hold
 * another API call, and that can hold a third, bare level.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Linq;
using global::System.Text.Json;
using global::System.Threading;
using global::System.Threading.Tasks;
using global::StrawberryShake;
using global::StrawberryShake.Json;
using global::Pelmerel.Connect.Service.Application.GraphQL;
using global::Pelmerel.Connect.Service.Application.GraphQL.State;

#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    /// <summary>
    /// Builds CheckCodeResult from CheckCodeResultInfo. It has no fields and keeps no state between
    /// calls, so one instance can map any number of results.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class CheckCodeResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.CheckCodeResult>
    {
        public CheckCodeResultFactory()
        {
        }

        /// <summary>
        /// Reports the ICheckCodeResult interface as the result type, although the typed Create
        /// returns the concrete CheckCodeResult class.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType
            => typeof(global::Pelmerel.Connect.Service.Application.GraphQL.ICheckCodeResult);

        /// <inheritdoc/>
        public global::Pelmerel.Connect.Service.Application.GraphQL.CheckCodeResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // Any other info type falls through to the ArgumentException below. The snapshot is
            // never read, because this result has no entities to look up.
            if (dataInfo is global::Pelmerel.Connect.Service.Application.GraphQL.State.CheckCodeResultInfo typedDataInfo)
            {
                // The top-level CheckCode field is non-nullable, so it goes through the mapper
                // that throws rather than returns null.
                return new global::Pelmerel.Connect.Service.Application.GraphQL.CheckCodeResult(MapNonNullableICheckCode_CheckCode(typedDataInfo.CheckCode));
            }

            throw new global::System.ArgumentException("CheckCodeResultInfo expected.");
        }

        /// <summary>
        /// Maps the mutation's response node. All three of its parts (message, products, actions)
        /// are required, and each one is checked for null before its own mapper runs.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.ICheckCode_CheckCode MapNonNullableICheckCode_CheckCode(global::Pelmerel.Connect.Service.Application.GraphQL.State.CheckCodeResponseData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.ICheckCode_CheckCode returnValue = default!;

            // The comparison is ordinal, so the type name must match exactly, including case; for
            // example, "checkCodeResponse" would throw NotSupportedException.
            if (data.__typename.Equals("CheckCodeResponse", global::System.StringComparison.Ordinal))
            {
                // The arguments are evaluated in order (message, products, actions), so a null
                // message throws before the lists are examined.
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.CheckCode_CheckCode_CheckCodeResponse
                (
                    MapNonNullableICheckCode_CheckCode_Message(data.Message ?? throw new global::System.ArgumentNullException()),
                    MapNonNullableICheckCode_CheckCode_ProductsNonNullableArray(data.Products ?? throw new global::System.ArgumentNullException()),
                    MapNonNullableICheckCode_CheckCode_ActionsNonNullableArray(data.Actions ?? throw new global::System.ArgumentNullException())
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }

        /// <summary>
        /// Maps the result message. The message type and the text are both required here.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.ICheckCode_CheckCode_Message MapNonNullableICheckCode_CheckCode_Message(global::Pelmerel.Connect.Service.Application.GraphQL.State.MessageData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.ICheckCode_CheckCode_Message returnValue = default!;

            if (data.__typename.Equals("Message", global::System.StringComparison.Ordinal))
            {
                // Type is held as a nullable enum in the data, so a missing value is rejected
                // explicitly here instead of being unwrapped with .Value and failing there.
                global::Pelmerel.Connect.Service.Application.GraphQL.MessageType? valueType = data.Type;
                if (valueType is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.CheckCode_CheckCode_Message_Message
                (
                    valueType.Value,
                    data.Text ?? throw new global::System.ArgumentNullException()
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }

        /// <summary>
        /// Copies the product list into a new List in the same order. An empty input gives an empty
        /// list, and the first element that fails to map aborts the whole result.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.ICheckCode_CheckCode_Products> MapNonNullableICheckCode_CheckCode_ProductsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData> list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.ICheckCode_CheckCode_Products> new_list = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.ICheckCode_CheckCode_Products>();
            foreach (global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData child in list)
            {
                new_list.Add(MapNonNullableICheckCode_CheckCode_Products(child));
            }

            return new_list;
        }

        /// <summary>
        /// Maps one product. Id and Name must be present, while the icon may be absent.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.ICheckCode_CheckCode_Products MapNonNullableICheckCode_CheckCode_Products(global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.ICheckCode_CheckCode_Products returnValue = default!;

            if (data.__typename.Equals("Product", global::System.StringComparison.Ordinal))
            {
                // For example, a product with an id, a name and no icon becomes a Product whose
                // Icon is null. A product missing its Name throws instead.
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.CheckCode_CheckCode_Products_Product
                (
                    data.Id ?? throw new global::System.ArgumentNullException(),
                    data.Name ?? throw new global::System.ArgumentNullException(),
                    MapICheckCode_CheckCode_Products_Icon(data.Icon)
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }

        /// <summary>
        /// Maps an optional image. A null input returns null, but an image that is present must be
        /// typed "Image" and must carry a Uri, or the call throws.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.ICheckCode_CheckCode_Products_Icon? MapICheckCode_CheckCode_Products_Icon(global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? data)
        {
            if (data is null)
            {
                return null;
            }

            global::Pelmerel.Connect.Service.Application.GraphQL.ICheckCode_CheckCode_Products_Icon returnValue = default!;

            if (data?.__typename.Equals("Image", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.CheckCode_CheckCode_Products_Icon_Image
                (
                    data.Uri ?? throw new global::System.ArgumentNullException()
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }

        /// <summary>
        /// Copies the action list in order, in the same way as the product list. An empty list
        /// stays empty, and a single unsupported action fails the whole mapping.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.ICheckCode_CheckCode_Actions> MapNonNullableICheckCode_CheckCode_ActionsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ICheckCodeActionData> list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.ICheckCode_CheckCode_Actions> new_list = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.ICheckCode_CheckCode_Actions>();
            foreach (global::Pelmerel.Connect.Service.Application.GraphQL.State.ICheckCodeActionData child in list)
            {
                new_list.Add(MapNonNullableICheckCode_CheckCode_Actions(child));
            }

            return new_list;
        }

        /// <summary>
        /// Chooses the action kind by the runtime type of the data object, not by its __typename
        /// string. Each kind keeps its own __typename value in the result, and any other type
        /// throws NotSupportedException.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.ICheckCode_CheckCode_Actions MapNonNullableICheckCode_CheckCode_Actions(global::Pelmerel.Connect.Service.Application.GraphQL.State.ICheckCodeActionData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.ICheckCode_CheckCode_Actions returnValue = default!;

            // OpenUri and Navigate actions keep the same three values: a required typename, an
            // optional Text that is passed through unchecked, and a required Uri.
            if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.OpenUriActionData openUriActionData)
            {
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.CheckCode_CheckCode_Actions_OpenUriAction
                (
                    openUriActionData.__typename ?? throw new global::System.ArgumentNullException(),
                    openUriActionData.Text,
                    openUriActionData.Uri ?? throw new global::System.ArgumentNullException()
                );
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallActionData apiCallActionData)
            {
                // The HTTP method is required for an API call, so null throws before the result
                // object is built.
                global::Pelmerel.Connect.Service.Application.GraphQL.HttpMethod? valueType = apiCallActionData.Method;
                if (valueType is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.CheckCode_CheckCode_Actions_ApiCallAction
                (
                    apiCallActionData.__typename ?? throw new global::System.ArgumentNullException(),
                    apiCallActionData.Text,
                    apiCallActionData.Uri ?? throw new global::System.ArgumentNullException(),
                    valueType.Value,
                    MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload(apiCallActionData.Payload),
                    MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess(apiCallActionData.OnSuccess)
                );
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.NavigateActionData navigateActionData)
            {
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.CheckCode_CheckCode_Actions_NavigateAction
                (
                    navigateActionData.__typename ?? throw new global::System.ArgumentNullException(),
                    navigateActionData.Text,
                    navigateActionData.Uri ?? throw new global::System.ArgumentNullException()
                );
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.SubscribeToNewsletterActionData subscribeToNewsletterActionData)
            {
                // A newsletter action needs OptInText and ProductId. Its OnSuccess goes through
                // the _1 mapper, which accepts only an API call.
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.CheckCode_CheckCode_Actions_SubscribeToNewsletterAction
                (
                    subscribeToNewsletterActionData.__typename ?? throw new global::System.ArgumentNullException(),
                    subscribeToNewsletterActionData.Text,
                    subscribeToNewsletterActionData.OptInText ?? throw new global::System.ArgumentNullException(),
                    subscribeToNewsletterActionData.ProductId ?? throw new global::System.ArgumentNullException(),
                    MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1(subscribeToNewsletterActionData.OnSuccess)
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }

        /// <summary>
        /// Maps an optional API call payload, where ContentType and Data are both required once the
        /// payload is present. The same mapper is used for top-level API calls and for a
        /// newsletter's success API call.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload? MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload(global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallPayloadData? data)
        {
            if (data is null)
            {
                return null;
            }

            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload returnValue = default!;

            if (data?.__typename.Equals("ApiCallPayload", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload_ApiCallPayload
                (
                    data.ContentType ?? throw new global::System.ArgumentNullException(),
                    data.Data ?? throw new global::System.ArgumentNullException()
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }

        /// <summary>
        /// Maps the OnSuccess of an API call at the first nested level. Only an API call or a
        /// Navigate action is accepted here, and anything else throws.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess? MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess(global::Pelmerel.Connect.Service.Application.GraphQL.State.IApiCallOnSuccessActionData? data)
        {
            if (data is null)
            {
                return null;
            }

            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess returnValue = default!;

            if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallActionData apiCallActionData)
            {
                global::Pelmerel.Connect.Service.Application.GraphQL.HttpMethod? valueType = apiCallActionData.Method;
                if (valueType is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                // A nested API call keeps its method, payload and OnSuccess, but those go through
                // the second-level mappers, whose types differ from the first-level ones.
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_ApiCallAction
                (
                    apiCallActionData.__typename ?? throw new global::System.ArgumentNullException(),
                    apiCallActionData.Text,
                    apiCallActionData.Uri ?? throw new global::System.ArgumentNullException(),
                    valueType.Value,
                    MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload(apiCallActionData.Payload),
                    MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess(apiCallActionData.OnSuccess)
                );
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.NavigateActionData navigateActionData)
            {
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_NavigateAction
                (
                    navigateActionData.__typename ?? throw new global::System.ArgumentNullException(),
                    navigateActionData.Text,
                    navigateActionData.Uri ?? throw new global::System.ArgumentNullException()
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }

        /// <summary>
        /// Maps a second-level payload with the same rules as the first level: null gives null, and
        /// a present payload needs ContentType and Data.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload? MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload(global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallPayloadData? data)
        {
            if (data is null)
            {
                return null;
            }

            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload returnValue = default!;

            if (data?.__typename.Equals("ApiCallPayload", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload_ApiCallPayload
                (
                    data.ContentType ?? throw new global::System.ArgumentNullException(),
                    data.Data ?? throw new global::System.ArgumentNullException()
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }

        /// <summary>
        /// Maps the deepest OnSuccess level that is kept. An API call found here keeps only its
        /// __typename, so its Uri, method, payload and any further follow-up are dropped. A
        /// Navigate action keeps its text and Uri.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess? MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess(global::Pelmerel.Connect.Service.Application.GraphQL.State.IApiCallOnSuccessActionData? data)
        {
            if (data is null)
            {
                return null;
            }

            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess returnValue = default!;

            if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallActionData apiCallActionData)
            {
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess_ApiCallAction
                (
                    apiCallActionData.__typename ?? throw new global::System.ArgumentNullException()
                );
            }
            else if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.NavigateActionData navigateActionData)
            {
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess_NavigateAction
                (
                    navigateActionData.__typename ?? throw new global::System.ArgumentNullException(),
                    navigateActionData.Text,
                    navigateActionData.Uri ?? throw new global::System.ArgumentNullException()
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }

        /// <summary>
        /// Maps a newsletter's OnSuccess. Only an API call is accepted; a Navigate action or any
        /// other type throws NotSupportedException.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1? MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1(global::Pelmerel.Connect.Service.Application.GraphQL.State.ISubscribeToNewsletterOnSuccessActionData? data)
        {
            if (data is null)
            {
                return null;
            }

            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1 returnValue = default!;

            if (data is global::Pelmerel.Connect.Service.Application.GraphQL.State.ApiCallActionData apiCallActionData)
            {
                global::Pelmerel.Connect.Service.Application.GraphQL.HttpMethod? valueType = apiCallActionData.Method;
                if (valueType is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                // Reuses the top-level payload and OnSuccess mappers, so the success API call of a
                // newsletter can chain two further levels, just as a top-level API call can.
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_ApiCallAction_1
                (
                    apiCallActionData.__typename ?? throw new global::System.ArgumentNullException(),
                    apiCallActionData.Text,
                    apiCallActionData.Uri ?? throw new global::System.ArgumentNullException(),
                    valueType.Value,
                    MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload(apiCallActionData.Payload),
                    MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess(apiCallActionData.OnSuccess)
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }

        /// <summary>
        /// Serves callers of the non-generic interface by forwarding to the typed Create, which has
        /// the same checks and the same exceptions.
        /// </summary>
        object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot)
            => Create(dataInfo, snapshot);
    }

    /// <summary>
    /// Holds the raw response node of one code-check mutation as the input that
    /// CheckCodeResultFactory.Create expects.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class CheckCodeResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        public CheckCodeResultInfo(global::Pelmerel.Connect.Service.Application.GraphQL.State.CheckCodeResponseData checkCode)
        {
            CheckCode = checkCode;
        }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.CheckCodeResponseData CheckCode { get; }

        /// <summary>
        /// Always empty, because the response is kept whole rather than split into stored entities,
        /// and the snapshot is never needed.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds { get; } = global::System.Array.Empty<global::StrawberryShake.EntityId>();

        public ulong Version { get; } = 0ul;

        /// <summary>
        /// Ignores the version argument and returns a new info around the same CheckCode data,
        /// whose Version stays 0.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new CheckCodeResultInfo
        (
            CheckCode
        );
        }
    }
}
