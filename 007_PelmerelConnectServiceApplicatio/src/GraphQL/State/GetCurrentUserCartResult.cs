/*
 * Builds the typed cart result from the data records a response was parsed into, walking them
 * top-down: user, shopping cart, each position, its product, the product's icon and acquire
 * options, and each option's actions with their payloads and nested on-success actions. Records
 * that can be only one kind compare their __typename string ordinally against a single expected
 * name. Records that can be several kinds are matched with type tests on their data class. Any
 * unmatched kind ends in NotSupportedException and any absent required value in
 * ArgumentNullException, so a result is either built whole or not at all. The result info class
 * carries the parsed user record into Create and reports no entity ids and a fixed version.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    /// <summary>
    /// Turns a GetCurrentUserCartResultInfo into a GetCurrentUserCartResult through a chain of
    /// private mappers, one per level of nesting. Each mapper validates its own level and calls the
    /// next, so the first failure anywhere aborts the whole mapping.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public class GetCurrentUserCartResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<
            global::Pelmerel.Connect.Service.Application.GraphQL.GetCurrentUserCartResult
        >
    {
        /// <summary>
        /// Sets nothing. The factory has no fields and every mapper reads only its arguments, so
        /// nothing is kept between Create calls.
        /// </summary>
        public GetCurrentUserCartResultFactory()
        {
        }

        /// <summary>
        /// Reports the interface IGetCurrentUserCartResult rather than the concrete class as the
        /// result type, so the result is described by that interface.
        /// </summary>
        System.Type
            global::StrawberryShake.IOperationResultDataFactory.ResultType =>
            typeof(
                global::Pelmerel.Connect.Service.Application.GraphQL.IGetCurrentUserCartResult
            );

        /// <summary>
        /// Entry point for mapping. It accepts only a GetCurrentUserCartResultInfo and builds the
        /// result from its User record alone. The snapshot parameter defaults to null, so callers
        /// may omit it.
        /// </summary>
        public global::Pelmerel.Connect.Service.Application.GraphQL.GetCurrentUserCartResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot = null
        )
        {
            // The pattern match both checks and casts. Any other IOperationResultDataInfo
            // implementation, or null, takes the else branch.
            if (dataInfo is GetCurrentUserCartResultInfo typedInfo)
            {
                // The user is mandatory at the top level, so the whole cart tree must map
                // successfully before a result object exists.
                return new GetCurrentUserCartResult(
                    this.MapNonNullableIGetCurrentUserCart_User(typedInfo.User)
                );
            }
            else
            {
                // Rejects info objects of the wrong kind with an ArgumentException that names the
                // expected type. Null data info ends here as well.
                throw new global::System.ArgumentException(
                    "GetCurrentUserCartResultInfo expected."
                );
            }
        }

        /// <summary>
        /// Maps the root user record. Callers must pass a non-null record, because the __typename
        /// comparison runs without a null check of its own.
        /// </summary>
        IGetCurrentUserCart_User MapNonNullableIGetCurrentUserCart_User(UserData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCurrentUserCart_User entity = null;
            // Uses an ordinal comparison, so the match is exact and case-sensitive: "user" or
            // "USER" would fall through to NotSupportedException.
            if (
                data.__typename.Equals("User", global::System.StringComparison.Ordinal)
            )
            {
                // A user without a shopping cart is rejected with ArgumentNullException rather
                // than mapped to an empty cart, because the cart mapper expects a non-null record.
                entity = new global::Pelmerel.Connect.Service.Application.GraphQL.GetCurrentUserCart_User_User(
                    MapNonNullableIGetCurrentUserCart_User_ShoppingCart(
                        data.ShoppingCart
                            ?? throw new global::System.ArgumentNullException()
                    )
                );
            }
            else
            {
                // Raised for any __typename other than "User". The same pattern closes every
                // single-kind mapper below.
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        /// <summary>
        /// Maps the cart record. Three values may be null and are passed through as they are.
        /// Total, the total quantity and the positions list must be present.
        /// </summary>
        IGetCurrentUserCart_User_ShoppingCart MapNonNullableIGetCurrentUserCart_User_ShoppingCart(
            ShoppingCartData data
        )
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCurrentUserCart_User_ShoppingCart entity = null;
            if (
                data.__typename.Equals("ShoppingCart", global::System.StringComparison.Ordinal)
            )
            {
                // CheckoutUrl, Discount and TotalDiscounted are optional. A null here, for example
                // when no discount applies, reaches the result unchanged and is never replaced by
                // a default.
                var checkoutUrl = (data.CheckoutUrl);
                var discount = (data.Discount);
                var totalDiscounted = (data.TotalDiscounted);
                // A missing total makes the whole cart unmappable. Absence is signalled by
                // ArgumentNullException, never by zero.
                var total = (data.Total)
                    ?? throw new global::System.ArgumentNullException();
                // TotalQuantity is nullable in the data record. The ?? throws when the value is
                // absent, so the result always holds a concrete quantity, and zero passes through
                // as an ordinary value.
                var totalQuantity = (data.TotalQuantity ?? throw new global::System.ArgumentNullException());
                // The positions list is required, but it may be empty. An empty cart therefore
                // maps to an empty list, not to null.
                entity =
                    new global::Pelmerel.Connect.Service.Application.GraphQL.GetCurrentUserCart_User_ShoppingCart_ShoppingCart(
                        checkoutUrl,
                        discount,
                        totalDiscounted,
                        total,
                        totalQuantity,
                        MapNonNullableIAddProductToCart_AddProductToShoppingCart_PositionsNonNullableArray(
                            data.Positions
                                ?? throw new global::System.ArgumentNullException()
                        )
                    );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        /// <summary>
        /// Maps the position list one-to-one, in the original order. For example, three positions
        /// give a three-element list with index 0 still first. Any failing item stops the loop by
        /// exception, so no partial list is ever returned.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<IAddProductToCart_AddProductToShoppingCart_Positions> MapNonNullableIAddProductToCart_AddProductToShoppingCart_PositionsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<ShoppingCartPositionData> list
        )
        {
            // The explicit check makes a null list fail even when a caller passes it without its
            // own ?? guard.
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            // A fresh List is filled and returned as IReadOnlyList, so the result never shares the
            // input collection.
            var objectList = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.IAddProductToCart_AddProductToShoppingCart_Positions>();

            foreach (var item in list)
            {
                objectList.Add(MapNonNullableIAddProductToCart_AddProductToShoppingCart_Positions(item));
            }

            return objectList;
        }

        /// <summary>
        /// Maps one cart position. TotalPrice and the product are required. TotalDiscountedPrice
        /// and Discount are optional and pass through as given, null included.
        /// </summary>
        IAddProductToCart_AddProductToShoppingCart_Positions MapNonNullableIAddProductToCart_AddProductToShoppingCart_Positions(
            ShoppingCartPositionData data
        )
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IAddProductToCart_AddProductToShoppingCart_Positions entity = null;
            if (
                data.__typename.Equals(
                    "ShoppingCartPosition",
                    global::System.StringComparison.Ordinal
                )
            )
            {
                // Arguments are evaluated left to right. A missing TotalPrice therefore throws
                // before the product mapping runs, and a product failure is reported only when
                // TotalPrice is present.
                entity =
                    new global::Pelmerel.Connect.Service.Application.GraphQL.AddProductToCart_AddProductToShoppingCart_Positions_ShoppingCartPosition(
                        data.TotalPrice ?? throw new global::System.ArgumentNullException(),
                        data.TotalDiscountedPrice,
                        data.Discount,
                        MapNonNullableIAddProductToCart_AddProductToShoppingCart_Positions_Product(
                            data.Product
                                ?? throw new global::System.ArgumentNullException()
                        )
                    );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        /// <summary>
        /// Maps the product inside a position. Id, Name and AcquireOptions are required, while the
        /// icon may be absent.
        /// </summary>
        IAddProductToCart_AddProductToShoppingCart_Positions_Product MapNonNullableIAddProductToCart_AddProductToShoppingCart_Positions_Product(
            ProductData data
        )
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IAddProductToCart_AddProductToShoppingCart_Positions_Product entity = null;
            if (data.__typename.Equals("Product", global::System.StringComparison.Ordinal))
            {
                // Id and Name must both be present. The icon mapper is the one call at this level
                // that tolerates null, and it returns null in that case.
                entity =
                    new global::Pelmerel.Connect.Service.Application.GraphQL.AddProductToCart_AddProductToShoppingCart_Positions_Product_Product(
                        data.Id ?? throw new global::System.ArgumentNullException(),
                        data.Name ?? throw new global::System.ArgumentNullException(),
                        MapIAddProductToCart_AddProductToShoppingCart_Positions_Product_Icon(
                            data.Icon
                        ),
                        MapNonNullableIAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptionsNonNullableArray(
                            data.AcquireOptions
                                ?? throw new global::System.ArgumentNullException()
                        )
                    );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        /// <summary>
        /// Maps an optional product icon. Null input yields null. A present record must be of kind
        /// "Image" and carry a Uri.
        /// </summary>
        IAddProductToCart_AddProductToShoppingCart_Positions_Product_Icon MapIAddProductToCart_AddProductToShoppingCart_Positions_Product_Icon(
            ImageData data
        )
        {
            // The early return gives a missing icon a null result without raising, unlike the
            // required sub-records elsewhere.
            if (data == null)
            {
                return null;
            }

            global::Pelmerel.Connect.Service.Application.GraphQL.IAddProductToCart_AddProductToShoppingCart_Positions_Product_Icon entity = null;
            // The comparison is lifted to bool? and compared with true, so the branch is taken
            // only on an exact, case-sensitive "Image" match.
            if (
                data?.__typename.Equals("Image", global::System.StringComparison.Ordinal)
                == true
            )
            {
                // A present icon without a Uri is rejected. The result never holds an icon object
                // with no address.
                entity =
                    new global::Pelmerel.Connect.Service.Application.GraphQL.AddProductToCart_AddProductToShoppingCart_Positions_Product_Icon_Image(
                        data.Uri ?? throw new global::System.ArgumentNullException()
                    );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        /// <summary>
        /// Maps the product's acquire options one-to-one, in the original order. An empty list
        /// gives an empty list, and a null list is rejected here with ArgumentNullException.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions> MapNonNullableIAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptionsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<IAcquireOptionData> list
        )
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            var objectList = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions>();

            foreach (var item in list)
            {
                objectList.Add(
                    MapNonNullableIAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions(
                        item
                    )
                );
            }

            return objectList;
        }

        /// <summary>
        /// Chooses the result class for an acquire option by type-testing its data class in a fixed
        /// order. Options come in four shapes: price only; price with duration; price with original
        /// price and discount; price with all three. Four kinds carry no fields at all. A data
        /// class outside this chain ends in NotSupportedException.
        /// </summary>
        IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions MapNonNullableIAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions(
            IAcquireOptionData data
        )
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IAddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions entity;
            // The annual discounted subscription needs every part: the type name, actions, price,
            // duration, original price and discount. Price, duration, original price and discount
            // are passed to their mappers without a guard, so each must already be non-null.
            if (data is AnnualSubscriptionDiscountPurchaseOptionData typedData)
            {
                entity =
                    new global::Pelmerel.Connect.Service.Application.GraphQL.AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_AnnualSubscriptionDiscountPurchaseOption(
                        typedData.__typename
                            ?? throw new global::System.ArgumentNullException(),
                        MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(
                            typedData.Actions
                        ),
                        MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                            typedData.Price
                        ),
                        MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(
                            typedData.Duration
                        ),
                        MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(
                            typedData.OriginalPrice
                        ),
                        MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(
                            typedData.Discount
                        )
                    );
            }
            else if (data is AnnualSubscriptionPurchaseOptionData typedData_1)
            {
                // The plain annual subscription keeps its price and duration but has no original
                // price or discount.
                entity =
                    new global::Pelmerel.Connect.Service.Application.GraphQL.AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_AnnualSubscriptionPurchaseOption(
                        typedData_1.__typename
                            ?? throw new global::System.ArgumentNullException(),
                        MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(
                            typedData_1.Actions
                        ),
                        MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                            typedData_1.Price
                        ),
                        MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(
                            typedData_1.Duration
                        )
                    );
            }
            else if (data is CollectionAcquireOptionData)
            {
                // A matched collection option becomes an empty marker object. Nothing from the
                // data record is read, not even its type name.
                entity =
                    new global::Pelmerel.Connect.Service.Application.GraphQL.AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_CollectionAcquireOption();
            }
            else if (data is FreeAcquireOptionData)
            {
                // A free option is likewise reduced to an empty marker object with no price or
                // actions.
                entity =
                    new global::Pelmerel.Connect.Service.Application.GraphQL.AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_FreeAcquireOption();
            }
            else if (data is FullDiscountPurchaseOptionData typedData_2)
            {
                // The full-discount option carries an original price and a discount but no
                // duration.
                entity =
                    new global::Pelmerel.Connect.Service.Application.GraphQL.AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_FullDiscountPurchaseOption(
                        typedData_2.__typename
                            ?? throw new global::System.ArgumentNullException(),
                        MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(
                            typedData_2.Actions
                        ),
                        MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                            typedData_2.Price
                        ),
                        MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(
                            typedData_2.OriginalPrice
                        ),
                        MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(
                            typedData_2.Discount
                        )
                    );
            }
            else if (data is MonthlySubscriptionDiscountPurchaseOptionData typedData_3)
            {
                // The monthly discounted subscription maps the same six parts as the annual
                // discounted one. Only the result class differs.
                entity =
                    new global::Pelmerel.Connect.Service.Application.GraphQL.AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_MonthlySubscriptionDiscountPurchaseOption(
                        typedData_3.__typename
                            ?? throw new global::System.ArgumentNullException(),
                        MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(
                            typedData_3.Actions
                        ),
                        MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                            typedData_3.Price
                        ),
                        MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(
                            typedData_3.Duration
                        ),
                        MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(
                            typedData_3.OriginalPrice
                        ),
                        MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(
                            typedData_3.Discount
                        )
                    );
            }
            else if (data is MonthlySubscriptionPurchaseOptionData typedData_4)
            {
                // The plain monthly subscription mirrors the plain annual one: type name, actions,
                // price and duration.
                entity =
                    new global::Pelmerel.Connect.Service.Application.GraphQL.AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_MonthlySubscriptionPurchaseOption(
                        typedData_4.__typename
                            ?? throw new global::System.ArgumentNullException(),
                        MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(
                            typedData_4.Actions
                        ),
                        MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                            typedData_4.Price
                        ),
                        MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(
                            typedData_4.Duration
                        )
                    );
            }
            else if (data is PermanentDiscountPurchaseOptionData typedData_5)
            {
                // The permanent discount option has the discount shape without a duration, like
                // the full-discount option.
                entity =
                    new global::Pelmerel.Connect.Service.Application.GraphQL.AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_PermanentDiscountPurchaseOption(
                        typedData_5.__typename
                            ?? throw new global::System.ArgumentNullException(),
                        MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(
                            typedData_5.Actions
                        ),
                        MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                            typedData_5.Price
                        ),
                        MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(
                            typedData_5.OriginalPrice
                        ),
                        MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(
                            typedData_5.Discount
                        )
                    );
            }
            else if (data is PerpetualPurchaseOptionData typedData_6)
            {
                // The perpetual purchase keeps only its type name, actions and price. No duration
                // or discount applies.
                entity =
                    new global::Pelmerel.Connect.Service.Application.GraphQL.AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_PerpetualPurchaseOption(
                        typedData_6.__typename
                            ?? throw new global::System.ArgumentNullException(),
                        MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(
                            typedData_6.Actions
                        ),
                        MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                            typedData_6.Price
                        )
                    );
            }
            else if (data is PreOrderDiscountPurchaseOptionData typedData_7)
            {
                // The pre-order discount option maps price, original price and discount, with no
                // duration.
                entity =
                    new global::Pelmerel.Connect.Service.Application.GraphQL.AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_PreOrderDiscountPurchaseOption(
                        typedData_7.__typename
                            ?? throw new global::System.ArgumentNullException(),
                        MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(
                            typedData_7.Actions
                        ),
                        MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                            typedData_7.Price
                        ),
                        MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(
                            typedData_7.OriginalPrice
                        ),
                        MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(
                            typedData_7.Discount
                        )
                    );
            }
            else if (data is SelectPurchaseOptionData)
            {
                // A select option becomes an empty marker object without actions or price.
                entity =
                    new global::Pelmerel.Connect.Service.Application.GraphQL.AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_SelectPurchaseOption();
            }
            else if (data is TrialAcquireOptionData)
            {
                // A trial option is reduced to an empty marker object. No trial length is read
                // here.
                entity =
                    new global::Pelmerel.Connect.Service.Application.GraphQL.AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_TrialAcquireOption();
            }
            else if (data is UpgradeDiscountPurchaseOptionData typedData_10)
            {
                // The upgrade discount option has the same discount shape as the full, permanent
                // and pre-order discounts.
                entity =
                    new global::Pelmerel.Connect.Service.Application.GraphQL.AddProductToCart_AddProductToShoppingCart_Positions_Product_AcquireOptions_UpgradeDiscountPurchaseOption(
                        typedData_10.__typename
                            ?? throw new global::System.ArgumentNullException(),
                        MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(
                            typedData_10.Actions
                        ),
                        MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
                            typedData_10.Price
                        ),
                        MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(
                            typedData_10.OriginalPrice
                        ),
                        MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(
                            typedData_10.Discount
                        )
                    );
            }
            else
            {
                // Reached by any acquire option data class not tested above, for example a kind
                // added to the schema later.
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        /// <summary>
        /// Maps an option's actions in their original order. Actions reach this method unguarded
        /// from every priced option, so this null check is what turns a missing list into
        /// ArgumentNullException.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions> MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_ActionsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<IAcquireActionData> list
        )
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            var objectList = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions>();

            foreach (var item in list)
            {
                objectList.Add(
                    MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions(
                        item
                    )
                );
            }

            return objectList;
        }

        /// <summary>
        /// Chooses the result class for a top-level action by type test. Text is optional for every
        /// kind. Uri is required for the open, API-call and navigate kinds. The newsletter kind
        /// needs an opt-in text and a product id instead.
        /// </summary>
        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions(
            IAcquireActionData data
        )
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions entity;
            // OpenUri and Navigate map to the same fields, type name, optional text and required
            // Uri, but to distinct result classes.
            if (data is OpenUriActionData typedData)
            {
                entity =
                    new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OpenUriAction(
                        typedData.__typename
                            ?? throw new global::System.ArgumentNullException(),
                        typedData.Text,
                        typedData.Uri ?? throw new global::System.ArgumentNullException()
                    );
            }
            else if (data is ApiCallActionData typedData_1)
            {
                // An API call needs a Method. Because the value is nullable, HasValue is tested
                // and absence throws. Payload and OnSuccess are optional and become null when
                // absent.
                entity =
                    new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_ApiCallAction(
                        typedData_1.__typename
                            ?? throw new global::System.ArgumentNullException(),
                        typedData_1.Text,
                        typedData_1.Uri ?? throw new global::System.ArgumentNullException(),
                        (typedData_1.Method.HasValue
                            ? typedData_1.Method.Value
                            : throw new global::System.ArgumentNullException()),
                        MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload(
                            typedData_1.Payload
                        ),
                        MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess(
                            typedData_1.OnSuccess
                        )
                    );
            }
            else if (data is NavigateActionData typedData_2)
            {
                // A navigate action keeps only its type name, optional text and required Uri.
                entity =
                    new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_NavigateAction(
                        typedData_2.__typename
                            ?? throw new global::System.ArgumentNullException(),
                        typedData_2.Text,
                        typedData_2.Uri ?? throw new global::System.ArgumentNullException()
                    );
            }
            else if (data is SubscribeToNewsletterActionData typedData_3)
            {
                // A newsletter action requires OptInText and ProductId. Its optional follow-up
                // goes through the dedicated OnSuccess_1 mapper, which accepts API calls only.
                entity =
                    new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_SubscribeToNewsletterAction(
                        typedData_3.__typename
                            ?? throw new global::System.ArgumentNullException(),
                        typedData_3.Text,
                        typedData_3.OptInText
                            ?? throw new global::System.ArgumentNullException(),
                        typedData_3.ProductId
                            ?? throw new global::System.ArgumentNullException(),
                        MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1(
                            typedData_3.OnSuccess
                        )
                    );
            }
            else
            {
                // Any other action data class ends mapping with NotSupportedException.
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        /// <summary>
        /// Maps an optional API-call payload. Null yields null. A present payload must be of kind
        /// "ApiCallPayload" and carry both ContentType and Data.
        /// </summary>
        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload(
            ApiCallPayloadData data
        )
        {
            // An absent payload is allowed and returns null before any kind check runs.
            if (data == null)
            {
                return null;
            }

            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload entity = null;
            if (
                data?.__typename.Equals("ApiCallPayload", global::System.StringComparison.Ordinal)
                == true
            )
            {
                // ContentType and Data are each required once a payload exists. A payload with
                // only one of them fails.
                entity =
                    new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload_ApiCallPayload(
                        data.ContentType
                            ?? throw new global::System.ArgumentNullException(),
                        data.Data ?? throw new global::System.ArgumentNullException()
                    );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        /// <summary>
        /// Maps the first follow-up level after a top-level API call, where an API call or a
        /// navigate action is accepted. The follow-up API call maps its own follow-up through the
        /// next, narrower level. With the newsletter path, nesting therefore stops at a fixed
        /// depth: newsletter, then API call, then API call or navigate, then a final level.
        /// </summary>
        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess(
            IApiCallOnSuccessActionData data
        )
        {
            if (data == null)
            {
                return null;
            }

            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess entity;
            // A follow-up API call carries the full set of fields: method required, with payload
            // and a further follow-up optional.
            if (data is ApiCallActionData typedData)
            {
                entity =
                    new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_ApiCallAction(
                        typedData.__typename
                            ?? throw new global::System.ArgumentNullException(),
                        typedData.Text,
                        typedData.Uri ?? throw new global::System.ArgumentNullException(),
                        (typedData.Method.HasValue
                            ? typedData.Method.Value
                            : throw new global::System.ArgumentNullException()),
                        MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload(
                            typedData.Payload
                        ),
                        MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess(
                            typedData.OnSuccess
                        )
                    );
            }
            else if (data is NavigateActionData typedData_1)
            {
                // A follow-up navigate action ends the chain here, since it has no follow-up of
                // its own.
                entity =
                    new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_NavigateAction(
                        typedData_1.__typename
                            ?? throw new global::System.ArgumentNullException(),
                        typedData_1.Text,
                        typedData_1.Uri ?? throw new global::System.ArgumentNullException()
                    );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        /// <summary>
        /// Repeats the payload rules for a follow-up API call: null gives null, and a present
        /// payload needs an exact "ApiCallPayload" kind plus ContentType and Data.
        /// </summary>
        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload(
            ApiCallPayloadData data
        )
        {
            if (data == null)
            {
                return null;
            }

            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload entity = null;
            if (
                data?.__typename.Equals("ApiCallPayload", global::System.StringComparison.Ordinal)
                == true
            )
            {
                entity =
                    new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_Payload_ApiCallPayload(
                        data.ContentType
                            ?? throw new global::System.ArgumentNullException(),
                        data.Data ?? throw new global::System.ArgumentNullException()
                    );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        /// <summary>
        /// Maps the deepest follow-up level, the end of every chain. For example, action, then API
        /// call, then API call stops here, and the innermost API call keeps only its type name.
        /// </summary>
        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess(
            IApiCallOnSuccessActionData data
        )
        {
            if (data == null)
            {
                return null;
            }

            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess entity;
            if (data is ApiCallActionData typedData)
            {
                // Only the type name survives at this depth. The deepest API call's uri, method,
                // payload and any further follow-up are never read.
                entity =
                    new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess_ApiCallAction(
                        typedData.__typename
                            ?? throw new global::System.ArgumentNullException()
                    );
            }
            else if (data is NavigateActionData typedData_1)
            {
                // A navigate action at the deepest level still keeps its text and required Uri.
                entity =
                    new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_OnSuccess_NavigateAction(
                        typedData_1.__typename
                            ?? throw new global::System.ArgumentNullException(),
                        typedData_1.Text,
                        typedData_1.Uri ?? throw new global::System.ArgumentNullException()
                    );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        /// <summary>
        /// Maps a newsletter action's follow-up. Only an API call is accepted, and a navigate
        /// action here ends in NotSupportedException. Its own payload and follow-up reuse the
        /// top-level payload mapper and the first follow-up mapper, so the chain continues one
        /// level deeper than from a plain API call.
        /// </summary>
        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1 MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1(
            ISubscribeToNewsletterOnSuccessActionData data
        )
        {
            if (data == null)
            {
                return null;
            }

            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_1 entity;
            if (data is ApiCallActionData typedData)
            {
                // The method is required, as for every mapped API call.
                entity =
                    new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess_ApiCallAction_1(
                        typedData.__typename
                            ?? throw new global::System.ArgumentNullException(),
                        typedData.Text,
                        typedData.Uri ?? throw new global::System.ArgumentNullException(),
                        (typedData.Method.HasValue
                            ? typedData.Method.Value
                            : throw new global::System.ArgumentNullException()),
                        MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_Payload(
                            typedData.Payload
                        ),
                        MapIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Actions_OnSuccess(
                            typedData.OnSuccess
                        )
                    );
            }
            else
            {
                // Covers any follow-up kind other than an API call, navigate included.
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        /// <summary>
        /// Maps a price. It must be of kind "Money", and only its Formatted string is kept, so the
        /// result holds display text with no numeric amount. Callers pass the record unguarded, so
        /// a null record is not handled here.
        /// </summary>
        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price(
            MoneyData data
        )
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price entity = null;
            // The kind check is ordinal and exact. Any other __typename raises
            // NotSupportedException.
            if (data.__typename.Equals("Money", global::System.StringComparison.Ordinal))
            {
                entity =
                    new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Price_Money(
                        data.Formatted ?? throw new global::System.ArgumentNullException()
                    );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        /// <summary>
        /// Maps a subscription duration. Unit and Value are both nullable in the record and both
        /// required here.
        /// </summary>
        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration(
            DurationData data
        )
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration entity = null;
            if (
                data.__typename.Equals("Duration", global::System.StringComparison.Ordinal)
            )
            {
                // Each value is unwrapped after a HasValue test. A missing unit or a missing value
                // throws, so a duration never reaches the result half-filled.
                entity =
                    new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Duration_Duration(
                        ((data.Unit.HasValue
                            ? data.Unit.Value
                            : throw new global::System.ArgumentNullException())),
                        ((data.Value.HasValue
                            ? data.Value.Value
                            : throw new global::System.ArgumentNullException()))
                    );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        /// <summary>
        /// Maps the pre-discount price under the same "Money" rule as the price mapper, keeping
        /// only the formatted text, into its own result class.
        /// </summary>
        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice(
            MoneyData data
        )
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice entity = null;
            if (data.__typename.Equals("Money", global::System.StringComparison.Ordinal))
            {
                entity =
                    new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_OriginalPrice_Money(
                        data.Formatted ?? throw new global::System.ArgumentNullException()
                    );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        /// <summary>
        /// Maps a discount of kind "Discount" and keeps only its formatted text, with no numeric
        /// rate or amount.
        /// </summary>
        IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount MapNonNullableIGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount(
            DiscountData data
        )
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IGetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount entity = null;
            if (data.__typename.Equals("Discount", global::System.StringComparison.Ordinal))
            {
                entity =
                    new global::Pelmerel.Connect.Service.Application.GraphQL.GetCampaignById_CampaignById_CampaignProducts_Product_AcquireOptions_Discount_Discount(
                        data.Formatted ?? throw new global::System.ArgumentNullException()
                    );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        /// <summary>
        /// The untyped interface entry point forwards to the typed Create, so both paths share the
        /// same checks and exceptions.
        /// </summary>
        object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot
        ) => Create(dataInfo, snapshot);
    }

    /// <summary>
    /// Holds the parsed user record that Create reads. It reports no entity ids and a version that
    /// is always 0.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public class GetCurrentUserCartResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// Stores the user record as given and performs no null check. A null user is not handled
        /// here.
        /// </summary>
        public GetCurrentUserCartResultInfo(
            global::Pelmerel.Connect.Service.Application.GraphQL.State.UserData user
        )
        {
            User = user;
        }

        /// <summary>
        /// The record that Create passes to the user mapper.
        /// </summary>
        public global::Pelmerel.Connect.Service.Application.GraphQL.State.UserData User
        {
            get;
        }

        /// <summary>
        /// Always an empty array, so this result refers to no entity ids.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyCollection<
            global::StrawberryShake.EntityId
        > EntityIds => global::System.Array.Empty<global::StrawberryShake.EntityId>();

        /// <summary>
        /// Fixed at 0, since no field stores a version.
        /// </summary>
        public ulong Version => 0;

        /// <summary>
        /// Returns a new info that shares the same User record. The version argument isn't stored,
        /// so Version on the copy is still 0.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return
                new global::Pelmerel.Connect.Service.Application.GraphQL.State.GetCurrentUserCartResultInfo(
                    User
                );
        }
    }
}
