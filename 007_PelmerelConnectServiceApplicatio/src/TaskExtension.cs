/*
 * Shorthands for ConfigureAwait(false) on Task, Task<T>, ValueTask and ValueTask<T>. Code after
 * such an await does not return to the captured synchronization context, so it must not rely on
 * running on the renderer's context.
 */
using System.Runtime.CompilerServices;

namespace Pelmerel.Connect.Service.Application;

internal static class TaskExtension
{
    public static ConfiguredTaskAwaitable BackendAwait(this Task task)
    {
        return task.ConfigureAwait(false);
    }

    public static ConfiguredTaskAwaitable<T> BackendAwait<T>(this Task<T> task)
    {
        return task.ConfigureAwait(false);
    }

    public static ConfiguredValueTaskAwaitable BackendAwait(this ValueTask task)
    {
        return task.ConfigureAwait(false);
    }

    public static ConfiguredValueTaskAwaitable<T> BackendAwait<T>(this ValueTask<T> task)
    {
        return task.ConfigureAwait(false);
    }
}
