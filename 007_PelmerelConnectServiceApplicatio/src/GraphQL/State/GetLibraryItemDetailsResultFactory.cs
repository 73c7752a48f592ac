/*
 * Converts a product-by-id payload into the typed details result. Create accepts only a
 * GetLibraryItemDetailsResultInfo and passes its GetProductById data down a chain of private
 * mappers. The product mapper checks the type name and the required fields, then the developer and
 * publisher list mappers map each company entry by its name. A missing required value raises
 * ArgumentNullException and an unexpected type name raises NotSupportedException, so a result is
 * either complete or not built at all. The info class carries the raw product data from the
 * response to this factory.
 */
using StrawberryShake.Internal;

namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public class GetLibraryItemDetailsResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItemDetailsResult>
        , global::StrawberryShake.IOperationResultDataFactory
    {
        public GetLibraryItemDetailsResultFactory()
        {
        }

        /// <summary>
        /// Reports the result interface rather than the concrete class that Create returns, so
        /// callers working through the untyped interface see the interface type.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemDetailsResult);

        public global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItemDetailsResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // The snapshot argument is never read, and the result is built only from the data held
            // in the info object. Any other info type falls through to the ArgumentException
            // below.
            if (dataInfo is GetLibraryItemDetailsResultInfo typedInfo)
            {
                // A null product is passed through: the mapper returns null, so the result wraps a
                // null product instead of failing.
                return new global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItemDetailsResult(MapIGetLibraryItemDetails_GetProductById(typedInfo.GetProductById));
            }

            throw new global::System.ArgumentException("GetLibraryItemDetailsResultInfo expected.");
        }

        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemDetails_GetProductById? MapIGetLibraryItemDetails_GetProductById(
            global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData? data)
        {
            if (data is null)
            {
                return null;
            }
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemDetails_GetProductById returnValue;
            // Type names are matched with an ordinal, case-sensitive comparison, so "product" or
            // any other name reaches the NotSupportedException branch.
            if (data?.__typename.Equals("Product", global::System.StringComparison.Ordinal) == true)
            {
                // IsPreorder and UserRating arrive as nullable values and both must be present.
                // After these checks, GetValueOrDefault always yields the received value and never
                // a default such as false.
                if (data.IsPreorder == null)
                {
                    throw new global::System.ArgumentNullException();
                }

                if (data.UserRating == null)
                {
                    throw new global::System.ArgumentNullException();
                }

                // The Developer and Publisher lists are required, and a null list throws here. An
                // empty list is accepted and maps to an empty result list, and entries keep their
                // order. For example, two developer entries with names give a product with two
                // developer results in the same order.
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItemDetails_GetProductById_Product(
                    data.IsPreorder.GetValueOrDefault(),
                    data.UserRating.GetValueOrDefault(),
                    MapNonNullableIGetLibraryItemDetails_GetProductById_DeveloperNonNullableArray(
                        data.Developer ?? throw new global::System.ArgumentNullException()),
                    MapNonNullableIGetLibraryItemDetails_GetProductById_PublisherNonNullableArray(
                        data.Publisher ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemDetails_GetProductById_Developer> MapNonNullableIGetLibraryItemDetails_GetProductById_DeveloperNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.CompanyData> list)
        {
            // A failing entry aborts the whole list with its own exception, so no partial list is
            // ever returned.
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }
            var listOfValues = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemDetails_GetProductById_Developer>();
            foreach (var item in list)
            {
                listOfValues.Add(MapNonNullableIGetLibraryItemDetails_GetProductById_Developer(item));
            }
            return listOfValues;
        }

        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemDetails_GetProductById_Developer MapNonNullableIGetLibraryItemDetails_GetProductById_Developer(
            global::Pelmerel.Connect.Service.Application.GraphQL.State.CompanyData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemDetails_GetProductById_Developer returnValue;
            // Only entries whose type name is exactly "Company" are accepted. The company Name is
            // required and is the only value carried into the developer result.
            if (data.__typename.Equals("Company", global::System.StringComparison.Ordinal))
            {
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItemDetails_GetProductById_Developer_Company(
                    data.Name ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemDetails_GetProductById_Publisher> MapNonNullableIGetLibraryItemDetails_GetProductById_PublisherNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.CompanyData> list)
        {
            // Follows the same rules as the developer list, but each entry is mapped to the
            // publisher result type.
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }
            var listOfValues = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemDetails_GetProductById_Publisher>();
            foreach (var item in list)
            {
                listOfValues.Add(MapNonNullableIGetLibraryItemDetails_GetProductById_Publisher(item));
            }
            return listOfValues;
        }

        private global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemDetails_GetProductById_Publisher MapNonNullableIGetLibraryItemDetails_GetProductById_Publisher(
            global::Pelmerel.Connect.Service.Application.GraphQL.State.CompanyData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemDetails_GetProductById_Publisher returnValue;
            // Uses the same Company check and required Name as the developer mapper.
            if (data.__typename.Equals("Company", global::System.StringComparison.Ordinal))
            {
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.GetLibraryItemDetails_GetProductById_Publisher_Company(
                    data.Name ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// Untyped entry point that delegates to the typed Create, so both paths accept and reject
        /// the same inputs.
        /// </summary>
        global::System.Object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot)
        {
            return Create(dataInfo, snapshot);
        }
    }

    /// <summary>
    /// Holds the raw product data of one details response until the factory maps it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public class GetLibraryItemDetailsResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public GetLibraryItemDetailsResultInfo(
            global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData? getProductById)
        {
            GetProductById = getProductById;
            // No entity ids are listed, because the product data is held inline in this object.
            EntityIds = global::System.Array.Empty<global::StrawberryShake.EntityId>();
        }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData? GetProductById { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds { get; }

        /// <summary>
        /// Version is fixed at zero.
        /// </summary>
        public global::System.UInt64 Version => 0UL;

        /// <summary>
        /// Returns a new info around the same product data. The given version is not stored, so
        /// Version stays 0.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(global::System.UInt64 version)
        {
            return new GetLibraryItemDetailsResultInfo(
                GetProductById);
        }
    }
}
