/*
 * Guid-backed notification id; ToString prints the bare Guid instead of the record's generated
 * property listing.
 */
using System;

namespace Pelmerel.Connect.Service.Application.Features.NotificationManager;

public readonly record struct NotificationId(Guid Value)
{
    public override string ToString()
    {
        return Value.ToString();
    }

    public static NotificationId CreateNew()
    {
        return new(Guid.NewGuid());
    }
}
