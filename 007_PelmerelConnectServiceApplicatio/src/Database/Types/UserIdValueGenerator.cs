/*
 * Supplies EF Core with new UserId values on insert through a shared Instance. Because
 * GeneratesTemporaryValues is false, those values are kept and saved rather than replaced later.
 */
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.ValueGeneration;

namespace Pelmerel.Connect.Service.Application.Database.Types;

internal sealed class UserIdValueGenerator : ValueGenerator<UserId>
{
  internal static readonly UserIdValueGenerator Instance = new();

  public override UserId Next(EntityEntry entry)
    => UserId.NewUserId();

  public override bool GeneratesTemporaryValues => false;
}
