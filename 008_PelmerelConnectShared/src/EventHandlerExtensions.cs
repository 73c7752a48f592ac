/*
 * Attaches or detaches one EventHandler on a named event of every item in a sequence, using
 * reflection on the static element type T rather than on each item's runtime type.
 */
using System;
using System.Collections.Generic;

namespace Pelmerel.Connect.Shared;

public static class EventHandlerExtensions
{
    public static void Subscribe<T>(
        this IEnumerable<T> source,
        EventHandler eventHandler,
        string eventName)
    {
        foreach (var item in source)
        {
            // The lookup gives the same result for every item, so a missing name throws on the
            // first item before any handler is attached; an empty sequence never checks the name.
            var eventInfo = typeof(T).GetEvent(eventName);

            if (eventInfo != null)
            {
                eventInfo.AddEventHandler(item, eventHandler);
                continue;
            }

            throw new InvalidOperationException($"EventHandler {eventName} not found on type {typeof(T)}");
        }
    }

    public static void Unsubscribe<T>(
        this IEnumerable<T> source,
        EventHandler eventHandler,
        string eventName)
    {
        foreach (var item in source)
        {
            var eventInfo = typeof(T).GetEvent(eventName);

            if (eventInfo != null)
            {
                eventInfo.RemoveEventHandler(item, eventHandler);
                continue;
            }

            throw new InvalidOperationException($"EventHandler {eventName} not found on type {typeof(T)}");
        }
    }
}
