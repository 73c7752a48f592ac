/*
 * Base for all parsed links. The constructor splits the query into an optional parsed referer and
 * a copy of the remaining parameters, and subclasses implement ExecuteAsync.
 */
using System.Collections.Specialized;

namespace Pelmerel.Connect.Service.Application.DeepLinks;

public abstract class DeepLink
{
    public abstract Task ExecuteAsync(IServiceProvider serviceProvider, CancellationToken cancellationToken = default);

    protected DeepLink(NameValueCollection parameter)
    {
        Referer = parameter.TryGetReferer();
        Parameter = parameter.WithoutReferer();
    }

    public NameValueCollection Parameter { get; }
    
    public Pelmerel.Analytics.Types.Referer? Referer { get; }
}
