/*
 * Removes every stored category setting whose CategoryId is Archived, for all users, and leaves
 * the schema unchanged. Up runs a single SQL delete, and Down does nothing, so rolling back past
 * this migration does not bring the rows back. BuildTargetModel records the same model as the
 * migration that added Order, because only data changes here. EF Core compares that model with the
 * current one to plan later migrations.
 */
using Pelmerel.Connect.Service.Application.Database;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Pelmerel.Connect.Service.Application.Database.Migrations
{
    /// <summary>
    /// EF Core applies migrations in the order of their ids and records this id after Up succeeds,
    /// so the delete runs once per database.
    /// </summary>
    [DbContext(typeof(ConnectDbContext))]
    [Migration("20250114135019_Remove_LibraryItemCategory_Archived")]
    public class Remove_LibraryItemCategory_Archived : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The key is UserId plus CategoryId, so this removes at most one row per user. On a
            // database with no Archived rows it deletes nothing and still succeeds. SQLite accepts
            // == as equality. The statement matches the exact text Archived, and whether a
            // differently cased value also matches depends on the column collation.
            migrationBuilder.Sql("DELETE FROM UserLibraryCategories WHERE CategoryId == 'Archived'");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.HasAnnotation("ProductVersion", "8.0.11");

            // The model recorded here is identical to the one recorded for the Order migration.
            // Keeping it the same stops EF Core from seeing schema changes when the next migration
            // is added.
            modelBuilder.Entity("Pelmerel.Connect.Service.Application.Database.LibraryItem", b =>
                {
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

                    // When IsArchived is false, EF Core omits it on insert and the column default
                    // false fills it, so the stored value does not change.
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

                    b.Property<string>("Properties")
                        .HasColumnType("TEXT");

                    b.HasKey("UserId", "ProviderId", "ItemId");

                    b.ToTable("LibraryItems");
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

                    // The unique Email index rejects a second user with the same address when it
                    // is saved.
                    b.HasIndex("Email")
                        .IsUnique();

                    b.ToTable("Users");
                });

            modelBuilder.Entity("Pelmerel.Connect.Service.Application.Database.UserLibraryCategory", b =>
                {
                    b.Property<Guid>("UserId")
                        .HasMaxLength(40)
                        .HasColumnType("TEXT");

                    b.Property<string>("CategoryId")
                        .HasMaxLength(40)
                        .HasColumnType("TEXT");

                    b.Property<bool>("Expanded")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasDefaultValue(true);

                    // The Order default still applies to inserts that leave the value null. The
                    // rows deleted by Up lose their Order along with their other settings.
                    b.Property<string>("Order")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(64)
                        .HasColumnType("TEXT")
                        .HasDefaultValue("AlphabeticalAscending");

                    b.Property<int>("SortOrder")
                        .HasColumnType("INTEGER");

                    // UserId and CategoryId together identify one category setting, and the delete
                    // above relies on this pairing.
                    b.HasKey("UserId", "CategoryId");

                    b.HasIndex("UserId", "CategoryId");

                    b.ToTable("UserLibraryCategories");
                });

            modelBuilder.Entity("Pelmerel.Connect.Service.Application.Database.UserLibraryItem", b =>
                {
                    b.Property<Guid>("UserId")
                        .HasMaxLength(40)
                        .HasColumnType("TEXT");

                    b.Property<string>("LibraryItemId")
                        .HasMaxLength(128)
                        .HasColumnType("TEXT");

                    // InstallationId is the only nullable Guid in the model. A null value is
                    // stored as NULL rather than as TEXT.
                    b.Property<Guid?>("InstallationId")
                        .HasMaxLength(40)
                        .HasColumnType("TEXT");

                    b.Property<bool>("IsFavorite")
                        .HasColumnType("INTEGER");

                    b.HasKey("UserId", "LibraryItemId");

                    b.ToTable("UserLibraryItems");
                });

            modelBuilder.Entity("Pelmerel.Connect.Service.Application.Database.LibraryItem", b =>
                {
                    // LibraryItems depend on their User and are deleted with it. User has no
                    // collection for them.
                    b.HasOne("Pelmerel.Connect.Service.Application.Database.User", "User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("User");
                });

            modelBuilder.Entity("Pelmerel.Connect.Service.Application.Database.UserLibraryCategory", b =>
                {
                    // Category settings are also deleted with their User and are reached only
                    // through the LibraryCategories collection.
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

            // These two navigations are the collections that User holds for category settings and
            // per-user items. LibraryItem rows are not listed here because they have no collection
            // on User.
            modelBuilder.Entity("Pelmerel.Connect.Service.Application.Database.User", b =>
                {
                    b.Navigation("LibraryCategories");

                    b.Navigation("LibraryItems");
                });
        }
    }
}
