/*
 * Removes every stored grouping row whose id is AvailableUpdate or Subscription from
 * UserLibraryCategories and leaves all other tables and rows as they were. Up runs one raw SQL
 * delete. BuildTargetModel records the table layout that stands once Up has run, and EF Core reads
 * it as the starting point when it compares the next model change. Because only data changes, that
 * layout has the same tables, keys and cascades as before.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Pelmerel.Connect.Service.Application.Database.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ConnectDbContext))]
    [Migration("20241114123316_Remove_Subscriptions_And_AvailableUpdate_Category")]
    public class Remove_Subscriptions_And_AvailableUpdate_Category : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Matching is on exact text, so under SQLite's default binary collation a row holding
            // 'subscription' in lowercase stays. CategoryId is only part of the key (UserId,
            // CategoryId), so one statement clears the rows of every user at once: three users who
            // each have Subscription lose three rows. Their other groupings keep their SortOrder
            // values, so 0, 1, 2 with 1 deleted leaves 0 and 2.
            migrationBuilder.Sql(
                @"DELETE
FROM UserLibraryCategories AS ul
WHERE ul.CategoryId IN ('AvailableUpdate', 'Subscription')");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Records the EF Core version string the snapshot was built with and does not change
            // the database.
            modelBuilder.HasAnnotation("ProductVersion", "8.0.10");

            modelBuilder.Entity("Pelmerel.Connect.Service.Application.Database.LibraryItem", b =>
                {
                    // With ProviderId and ItemId this forms the three-part key, so one ItemId may
                    // appear once per user and provider. A Guid's text form is 36 characters,
                    // which fits both the 40 here and the 36 on ProviderId.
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

                    // The database default false equals the CLR default, so an item inserted
                    // without the flag set is stored as not archived.
                    b.Property<bool>("IsArchived")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasDefaultValue(false);

                    b.Property<string>("Logo")
                        .HasMaxLength(4096)
                        .HasColumnType("TEXT");

                    // Name is the only required item column, while Hero, Icon, Logo, Poster and
                    // Properties may hold null.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(2048)
                        .HasColumnType("TEXT");

                    b.Property<string>("Poster")
                        .HasMaxLength(4096)
                        .HasColumnType("TEXT");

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

                    // The index is unique over exact text, so two users cannot share an email.
                    // Under SQLite's case-sensitive comparison, addresses that differ only in
                    // letter case can both be stored.
                    b.HasIndex("Email")
                        .IsUnique();

                    b.ToTable("Users", (string)null);
                });

            modelBuilder.Entity("Pelmerel.Connect.Service.Application.Database.UserLibraryCategory", b =>
                {
                    b.Property<Guid>("UserId")
                        .HasMaxLength(40)
                        .HasColumnType("TEXT");

                    b.Property<string>("CategoryId")
                        .HasMaxLength(40)
                        .HasColumnType("TEXT");

                    // EF Core leaves this column out of an insert when the value equals the CLR
                    // default false, so the database default true is stored in that case.
                    b.Property<bool>("Expanded")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasDefaultValue(true);

                    b.Property<int>("SortOrder")
                        .HasColumnType("INTEGER");

                    // Each user holds at most one row per grouping id.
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

                    // This is the only nullable Guid in the layout, and it holds null for an entry
                    // with no installation.
                    b.Property<Guid?>("InstallationId")
                        .HasMaxLength(40)
                        .HasColumnType("TEXT");

                    b.Property<bool>("IsFavorite")
                        .HasColumnType("INTEGER");

                    b.HasKey("UserId", "LibraryItemId");

                    b.ToTable("UserLibraryItems", (string)null);
                });

            modelBuilder.Entity("Pelmerel.Connect.Service.Application.Database.LibraryItem", b =>
                {
                    // Deleting a user cascades to their LibraryItems rows. User has no collection
                    // for these rows, only this reference back to the user.
                    b.HasOne("Pelmerel.Connect.Service.Application.Database.User", "User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("User");
                });

            modelBuilder.Entity("Pelmerel.Connect.Service.Application.Database.UserLibraryCategory", b =>
                {
                    // This side has no navigation, only User.LibraryCategories, and deleting a
                    // user removes all of their grouping rows.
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

            // Declares the two User collections that the relationships above fill, so loading a
            // user can bring along their groupings and library entries.
            modelBuilder.Entity("Pelmerel.Connect.Service.Application.Database.User", b =>
                {
                    b.Navigation("LibraryCategories");

                    b.Navigation("LibraryItems");
                });
#pragma warning restore 612, 618
        }
    }
}
