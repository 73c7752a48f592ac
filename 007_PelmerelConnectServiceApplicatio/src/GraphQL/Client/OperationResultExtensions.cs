/*
 * Turns StrawberryShake operation results into their data or a GatewayException: any reported
 * error throws first, and a missing payload throws next.
 */
using System.Runtime.CompilerServices;
using Pelmerel.Connect.Service.Application.GraphQL.Client.Exceptions;
using CommunityToolkit.Diagnostics;
using Microsoft.Extensions.Localization;
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL.Client;

internal static class OperationResultExtensions
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static void ThrowIfHasErrors(this IOperationResult operationResult, IStringLocalizer? localizer = null)
    {
        if (!operationResult.HasErrors())
            return;

        throw GatewayException.CreateFrom(operationResult, localizer);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static TData SafeGetData<TData>(this IOperationResult<TData> operationResult)
        where TData : class
    {
        // Errors are checked before Data, so a result carrying both data and errors still throws.
        // No localizer is passed here.
        operationResult.ThrowIfHasErrors();

        // The wrapped ArgumentNullException carries the expected data type, rendered by
        // ToTypeString, where a parameter name would go.
        if (operationResult.Data == null)
            throw new GatewayException(new ArgumentNullException($"{typeof(TData).ToTypeString()}"));

        return operationResult.Data;
    }

    private static bool HasErrors(this IOperationResult operationResult)
    {
        return operationResult.Errors.Count > 0;
    }
}
