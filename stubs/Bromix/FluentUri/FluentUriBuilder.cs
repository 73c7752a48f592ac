/*
 * Stand-in for Bromix.Fluent.Uri (not served here), written from its callers only. Builds a
 * relative URI from a path and appended query parameters: CreateRelative("account/activate") with
 * AddQuery("email", "a@b.c") gives "/account/activate?email=a%40b.c". The path always starts with a
 * slash, and query names and values are escaped; a null value adds nothing.
 */
using System.Text;

namespace Bromix.Fluent.Uri;

public interface IRelativeUriBuilder
{
    System.Uri Uri { get; }

    IRelativeUriBuilder AddQuery(string name, string? value);
}

public static class FluentUriBuilder
{
    public static IRelativeUriBuilder CreateRelative(string path) => new RelativeUriBuilder(path);
}

internal sealed class RelativeUriBuilder(string path) : IRelativeUriBuilder
{
    private readonly string _path = "/" + path.TrimStart('/');
    private readonly List<KeyValuePair<string, string>> _query = [];

    public System.Uri Uri
    {
        get
        {
            var text = new StringBuilder(_path);

            for (var index = 0; index < _query.Count; index++)
            {
                text.Append(index == 0 ? '?' : '&')
                    .Append(System.Uri.EscapeDataString(_query[index].Key))
                    .Append('=')
                    .Append(System.Uri.EscapeDataString(_query[index].Value));
            }

            return new System.Uri(text.ToString(), UriKind.Relative);
        }
    }

    public IRelativeUriBuilder AddQuery(string name, string? value)
    {
        if (value is not null)
            _query.Add(new KeyValuePair<string, string>(name, value));

        return this;
    }
}
