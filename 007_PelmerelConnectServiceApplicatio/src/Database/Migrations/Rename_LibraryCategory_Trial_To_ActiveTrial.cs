/*
 * Renames the stored grouping id Trial to ActiveTrial in every user's UserLibraryCategories rows,
 * and Down renames ActiveTrial back to Trial. Each direction is a single raw SQL update that
 * leaves the other tables alone. BuildTargetModel records the layout after Up, which matches the
 * layout before it in tables, keys and cascades because only row values change. EF Core compares
 * the next model change against that layout.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Pelmerel.Connect.Service.Application.Database.Migrations;

/// <inheritdoc />
[DbContext(typeof(ConnectDbContext))]
[Migration("20241125132846_Rename_LibraryCategory_Trial_To_ActiveTrial")]
public class Rename_LibraryCategory_Trial_To_ActiveTrial : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // CategoryId is part of the key (UserId, CategoryId). A user who already has both a Trial
        // row and an ActiveTrial row would therefore end up with two equal keys, and SQLite
        // rejects the statement and undoes its changes. SortOrder and Expanded stay on the renamed
        // row, so the grouping keeps its place and its open state.
        migrationBuilder.Sql(
            @"UPDATE UserLibraryCategories as ulc
SET CategoryId = 'ActiveTrial'
WHERE ulc.CategoryId == 'Trial'");
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // This also renames rows that were ActiveTrial before Up ran, so Up followed by Down is
        // not an exact round trip. For example, rows A:Trial and B:ActiveTrial become
        // A:ActiveTrial and B:ActiveTrial after Up, and both become Trial after Down. In SQLite,
        // '==' is the same equality test as '='.
        migrationBuilder.Sql(
            @"UPDATE UserLibraryCategories as ulc
SET CategoryId = 'Trial'
WHERE ulc.CategoryId == 'ActiveTrial'");
    }

    /// <inheritdoc />
    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {
#pragma warning disable 612, 618
        // This EF Core version string differs from the earlier snapshot's and has no effect on the
        // tables.
        modelBuilder.HasAnnotation("ProductVersion", "8.0.11");

        modelBuilder.Entity("Pelmerel.Connect.Service.Application.Database.LibraryItem", b =>
            {
                b.Property<Guid>("UserId")
                    .HasMaxLength(40)
                    .HasColumnType("TEXT");

                // 36 is the length of a Guid's text form, which is 32 hex digits plus 4 hyphens.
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

                // No maximum length is set, so Properties can hold text of any size.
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

                // Both tokens are required and capped at 4096 characters, so a user row cannot be
                // saved without them.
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

                b.HasIndex("Email")
                    .IsUnique();

                b.ToTable("Users", (string)null);
            });

        modelBuilder.Entity("Pelmerel.Connect.Service.Application.Database.UserLibraryCategory", b =>
            {
                b.Property<Guid>("UserId")
                    .HasMaxLength(40)
                    .HasColumnType("TEXT");

                // This is the value the updates in this file rewrite, and its 40-character limit
                // fits both 'Trial' and 'ActiveTrial'.
                b.Property<string>("CategoryId")
                    .HasMaxLength(40)
                    .HasColumnType("TEXT");

                b.Property<bool>("Expanded")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("INTEGER")
                    .HasDefaultValue(true);

                b.Property<int>("SortOrder")
                    .HasColumnType("INTEGER");

                b.HasKey("UserId", "CategoryId");

                b.HasIndex("UserId", "CategoryId");

                b.ToTable("UserLibraryCategories", (string)null);
            });

        modelBuilder.Entity("Pelmerel.Connect.Service.Application.Database.UserLibraryItem", b =>
            {
                b.Property<Guid>("UserId")
                    .HasMaxLength(40)
                    .HasColumnType("TEXT");

                b.Property<string>("LibraryItemId")
                    .HasMaxLength(128)
                    .HasColumnType("TEXT");

                // The column is nullable, so a library entry may exist with no installation
                // linked.
                b.Property<Guid?>("InstallationId")
                    .HasMaxLength(40)
                    .HasColumnType("TEXT");

                b.Property<bool>("IsFavorite")
                    .HasColumnType("INTEGER");

                // There is one row per user and LibraryItemId, so adding the same item twice for a
                // user fails on this key.
                b.HasKey("UserId", "LibraryItemId");

                b.ToTable("UserLibraryItems", (string)null);
            });

        modelBuilder.Entity("Pelmerel.Connect.Service.Application.Database.LibraryItem", b =>
            {
                b.HasOne("Pelmerel.Connect.Service.Application.Database.User", "User")
                    .WithMany()
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("User");
            });

        modelBuilder.Entity("Pelmerel.Connect.Service.Application.Database.UserLibraryCategory", b =>
            {
                // Because of the cascade, removing a user also removes the grouping rows these
                // updates rename.
                b.HasOne("Pelmerel.Connect.Service.Application.Database.User", null)
                    .WithMany("LibraryCategories")
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

        modelBuilder.Entity("Pelmerel.Connect.Service.Application.Database.UserLibraryItem", b =>
            {
                // This also cascades: a user's UserLibraryItems rows go with the user, and
                // User.LibraryItems lists them.
                b.HasOne("Pelmerel.Connect.Service.Application.Database.User", "User")
                    .WithMany("LibraryItems")
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("User");
            });

        // Names the User collections that the relationships above fill.
        modelBuilder.Entity("Pelmerel.Connect.Service.Application.Database.User", b =>
            {
                b.Navigation("LibraryCategories");

                b.Navigation("LibraryItems");
            });
#pragma warning restore 612, 618
    }
}
