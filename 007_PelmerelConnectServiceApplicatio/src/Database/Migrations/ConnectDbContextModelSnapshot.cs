/*
 * Describes the current database model: four entity types with their SQLite column types, length
 * limits, keys, indexes and relationships to User. When a new migration is added, Entity Framework
 * Core compares the model built from the entity classes with this one to decide which schema
 * changes to emit. It must therefore match the schema after the latest migration, including the
 * newest-first default for category order.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace Pelmerel.Connect.Service.Application.Database.Migrations
{
    /// <summary>
    /// Binds this snapshot to ConnectDbContext, so migration commands for that context read it.
    /// </summary>
    [DbContext(typeof(ConnectDbContext))]
    class ConnectDbContextModelSnapshot : ModelSnapshot
    {
        /// <inheritdoc />
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder.HasAnnotation("ProductVersion", "9.0.0");

            // A library item is keyed by owner, provider and item id together, so the same ItemId
            // can appear under another provider or another user without conflict.
            modelBuilder.Entity("Pelmerel.Connect.Service.Application.Database.LibraryItem", b =>
                {
                    // Guids are stored as TEXT because SQLite has no native Guid column type.
                    b.Property<Guid>("UserId")
                        .HasMaxLength(40)
                        .HasColumnType("TEXT");

                    b.Property<Guid>("ProviderId")
                        .HasMaxLength(36)
                        .HasColumnType("TEXT");

                    b.Property<string>("ItemId")
                        .HasMaxLength(128)
                        .HasColumnType("TEXT");

                    b.Property<string>("Hero")
                        .HasMaxLength(4096)
                        .HasColumnType("TEXT");

                    b.Property<string>("Icon")
                        .HasMaxLength(4096)
                        .HasColumnType("TEXT");

                    // With a database default and ValueGeneratedOnAdd, EF Core leaves IsArchived
                    // out of an insert when the property holds false, and the database then
                    // supplies false.
                    b.Property<bool>("IsArchived")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasDefaultValue(false);

                    b.Property<string>("Logo")
                        .HasMaxLength(4096)
                        .HasColumnType("TEXT");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(2048)
                        .HasColumnType("TEXT");

                    b.Property<string>("Poster")
                        .HasMaxLength(4096)
                        .HasColumnType("TEXT");

                    // Properties has no length limit and is optional, unlike Name, which is
                    // required.
                    b.Property<string>("Properties")
                        .HasColumnType("TEXT");

                    b.HasKey("UserId", "ProviderId", "ItemId");

                    b.ToTable("LibraryItems", (string)null);
                });

            modelBuilder.Entity("Pelmerel.Connect.Service.Application.Database.User", b =>
                {
                    b.Property<Guid>("Id")
                        .HasMaxLength(40)
                        .HasColumnType("TEXT");

                    b.Property<string>("AccessToken")
                        .IsRequired()
                        .HasMaxLength(4096)
                        .HasColumnType("TEXT");

                    b.Property<string>("Email")
                        .IsRequired()
                        .HasMaxLength(512)
                        .HasColumnType("TEXT");

                    b.Property<string>("FirstName")
                        .IsRequired()
                        .HasMaxLength(4096)
                        .HasColumnType("TEXT");

                    b.Property<string>("InternalUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("TEXT");

                    b.Property<string>("LastName")
                        .IsRequired()
                        .HasMaxLength(4096)
                        .HasColumnType("TEXT");

                    b.Property<string>("RefreshToken")
                        .IsRequired()
                        .HasMaxLength(4096)
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    // The unique index makes the database reject a second user row with an
                    // identical Email string, and the save fails with a constraint error.
                    b.HasIndex("Email")
                        .IsUnique();

                    b.ToTable("Users", (string)null);
                });

            // The composite key allows one settings row per category per user.
            modelBuilder.Entity("Pelmerel.Connect.Service.Application.Database.UserLibraryCategory", b =>
                {
                    b.Property<Guid>("UserId")
                        .HasMaxLength(40)
                        .HasColumnType("TEXT");

                    b.Property<string>("CategoryId")
                        .HasMaxLength(40)
                        .HasColumnType("TEXT");

                    // Expanded defaults to true in the database. Because of ValueGeneratedOnAdd,
                    // EF Core omits the column when the property holds the CLR default false, so
                    // the database stores true for such an insert.
                    b.Property<bool>("Expanded")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasDefaultValue(true);

                    // The default here must equal the one set in Up of
                    // Reorder_Order_UserLibraryCategory, or the next migration would emit another
                    // change to this column.
                    b.Property<string>("Order")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(64)
                        .HasColumnType("TEXT")
                        .HasDefaultValue("DateAddedDescending");

                    // SortOrder is a required integer with no database default, so a new row gets
                    // whatever value the entity carries, 0 if it is never set.
                    b.Property<int>("SortOrder")
                        .HasColumnType("INTEGER");

                    b.HasKey("UserId", "CategoryId");

                    b.HasIndex("UserId", "CategoryId");

                    b.ToTable("UserLibraryCategories", (string)null);
                });

            // A user's entry for a library item is keyed by UserId and LibraryItemId, so each user
            // can have at most one entry per item id.
            modelBuilder.Entity("Pelmerel.Connect.Service.Application.Database.UserLibraryItem", b =>
                {
                    b.Property<Guid>("UserId")
                        .HasMaxLength(40)
                        .HasColumnType("TEXT");

                    b.Property<string>("LibraryItemId")
                        .HasMaxLength(128)
                        .HasColumnType("TEXT");

                    // InstallationId is the only nullable key-free column here. Null means the
                    // entry has no installation recorded.
                    b.Property<Guid?>("InstallationId")
                        .HasMaxLength(40)
                        .HasColumnType("TEXT");

                    b.Property<bool>("IsFavorite")
                        .HasColumnType("INTEGER");

                    b.HasKey("UserId", "LibraryItemId");

                    b.ToTable("UserLibraryItems", (string)null);
                });

            // LibraryItem points to its User but User has no collection of these, so such items
            // are reached only by querying LibraryItems.
            modelBuilder.Entity("Pelmerel.Connect.Service.Application.Database.LibraryItem", b =>
                {
                    // Every relationship to User is required and cascades, so deleting a user also
                    // deletes their library items, category settings and item entries.
                    b.HasOne("Pelmerel.Connect.Service.Application.Database.User", "User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("User");
                });

            modelBuilder.Entity("Pelmerel.Connect.Service.Application.Database.UserLibraryCategory", b =>
                {
                    // The category side has no navigation back to User and is reached only through
                    // User.LibraryCategories.
                    b.HasOne("Pelmerel.Connect.Service.Application.Database.User", null)
                        .WithMany("LibraryCategories")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Pelmerel.Connect.Service.Application.Database.UserLibraryItem", b =>
                {
                    b.HasOne("Pelmerel.Connect.Service.Application.Database.User", "User")
                        .WithMany("LibraryItems")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("User");
                });

            // User exposes its category settings and item entries as collections for loading and
            // change tracking.
            modelBuilder.Entity("Pelmerel.Connect.Service.Application.Database.User", b =>
                {
                    b.Navigation("LibraryCategories");

                    b.Navigation("LibraryItems");
                });
#pragma warning restore 612, 618
        }
    }
}
