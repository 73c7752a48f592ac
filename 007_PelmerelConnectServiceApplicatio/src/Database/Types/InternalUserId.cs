/*
 * A user identifier that wraps a string, whose Empty instance holds an empty string.
 */
namespace Pelmerel.Connect.Service.Application.Database.Types;

public readonly record struct InternalUserId(string Value)
{
  public static readonly InternalUserId Empty = new(string.Empty);
}
