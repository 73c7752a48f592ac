namespace Pelmerel.Connect.Shared;

/// <summary>
/// The debounced callback function
/// </summary>
/// <typeparam name="T">The debounced callback type</typeparam>
/// <param name="value">The value which this callback should react to</param>
/// <param name="cancellationToken">The cancellation token</param>
/// <returns>The callback task</returns>
public delegate Task DebouncedCallback<in T>(T value, CancellationToken cancellationToken);
