/*
 * Converts CheckSignInStatus response data into a typed result. Create accepts only a
 * CheckSignInStatusResultInfo, and the mapper needs the response object itself, the exact type
 * name "CheckSignInStatusResponse" and a non-null Status. If any of these is missing, it throws
 * instead of returning a partial result. CheckSignInStatusResultInfo holds the response data with
 * no entity ids and a version fixed at 0.
 */
#nullable enable
namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class CheckSignInStatusResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.CheckSignInStatusResult>, global::StrawberryShake.IOperationResultDataFactory
    {
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType =>
            typeof(global::Pelmerel.Connect.Service.Application.GraphQL.ICheckSignInStatusResult);

        public global::Pelmerel.Connect.Service.Application.GraphQL.CheckSignInStatusResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // A null info or any other info type skips this branch and reaches the
            // ArgumentException; the snapshot plays no part.
            var typedDataInfo = dataInfo as global::Pelmerel.Connect.Service.Application.GraphQL.State.CheckSignInStatusResultInfo; if (typedDataInfo != null)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.CheckSignInStatusResult(
                    MapNonNullableICheckSignInStatus_CheckSignInStatus(typedDataInfo.CheckSignInStatus));
            }

            throw new global::System.ArgumentException(
                "CheckSignInStatusResultInfo expected.");
        }

        /// <summary>
        /// There is no null branch here, because the response is non-nullable; a null data value
        /// fails on the __typename access instead of mapping to null.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.ICheckSignInStatus_CheckSignInStatus MapNonNullableICheckSignInStatus_CheckSignInStatus(global::Pelmerel.Connect.Service.Application.GraphQL.State.CheckSignInStatusResponseData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.ICheckSignInStatus_CheckSignInStatus returnValue = null!;

            if (data.__typename.Equals("CheckSignInStatusResponse", global::System.StringComparison.Ordinal))
            {
                // input value must not be null 
                var status = data.Status;
                // Status is a nullable value read once into a local; null throws
                // ArgumentNullException, and otherwise its Value is unwrapped, so the result
                // always holds a concrete status.
                if (status == null)
                {
                    throw new global::System.ArgumentNullException();
                }
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.CheckSignInStatus_CheckSignInStatus_CheckSignInStatusResponse(
                    status.Value);
            }
            else
            {
                // Any other type name, compared ordinally and case-sensitively, throws
                // NotSupportedException.
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// Forwards to the typed Create, so callers through the non-generic interface get the same
        /// checks.
        /// </summary>
        object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot)
        {
            return Create(dataInfo, snapshot);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class CheckSignInStatusResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public CheckSignInStatusResultInfo(global::Pelmerel.Connect.Service.Application.GraphQL.State.CheckSignInStatusResponseData checkSignInStatus)
        {
            CheckSignInStatus = checkSignInStatus;
        }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.CheckSignInStatusResponseData CheckSignInStatus { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => global::System.Array.Empty<global::StrawberryShake.EntityId>();

        public ulong Version => 0;

        /// <summary>
        /// The version argument is ignored; the new info shares the same response data and Version
        /// stays 0.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.CheckSignInStatusResultInfo(
                CheckSignInStatus);
        }
    }
}
