/*
 * Database helpers in the shared namespace the entity code names. GuidGenerator hands out
 * time-ordered version 7 Guids, so new keys sort by creation time. AddValueGenerator lets one
 * value generator instance fill every property of a given type that is a key of its own entity
 * and not a foreign key, so only the owning table gets new values on insert.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ValueGeneration;

namespace Pelmerel.Connect.Shared.Database;

public static class GuidGenerator
{
    public static Guid CreateVersion7()
        => Guid.CreateVersion7();
}

public static class ModelBuilderExtension
{
    public static ModelBuilder AddValueGenerator<TValue, TValueGenerator>(this ModelBuilder modelBuilder,
        TValueGenerator valueGenerator)
        where TValueGenerator : ValueGenerator<TValue>
    {
        foreach (var entityType in modelBuilder.Model.GetEntityTypes())
        {
            foreach (var property in entityType.GetProperties()
                         .Where(property => property.ClrType == typeof(TValue))
                         .Where(property => property.IsPrimaryKey() && !property.IsForeignKey()))
            {
                modelBuilder.Entity(entityType.Name)
                    .Property(property.Name)
                    .HasValueGenerator((_, _) => valueGenerator);
            }
        }

        return modelBuilder;
    }
}
