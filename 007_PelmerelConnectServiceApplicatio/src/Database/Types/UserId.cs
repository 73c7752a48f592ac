/*
 * A user identifier backed by a Guid: NewUserId takes its Guid from GuidGenerator.CreateVersion7,
 * and ToString gives the Guid's plain text.
 */
using Pelmerel.Connect.Shared.Database;

namespace Pelmerel.Connect.Service.Application.Database.Types;

public readonly record struct UserId(Guid Value)
{
  public static readonly UserId Empty = new(Guid.Empty);
  
  public static UserId NewUserId()
    => new(GuidGenerator.CreateVersion7());

  public override string ToString()
    => Value.ToString();
}
