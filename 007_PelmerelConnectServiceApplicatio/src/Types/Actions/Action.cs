/*
 * Base for button actions: a label, where null becomes empty text, and Execute, which gets its
 * services from the caller's provider.
 */
namespace Pelmerel.Connect.Service.Application.Types.Actions;

public abstract class Action
{
    protected Action(string text)
    {
        Text = text ?? string.Empty;
    }

    public string Text { get; }

    public abstract Task Execute(IServiceProvider serviceProvider, CancellationToken cancellationToken = default);
}
