/*
 * Adds a required text column named Order to the UserLibraryCategories table and records the full
 * model EF Core expects once that column exists. EF Core runs Up when it applies migrations in
 * order and Down when it rolls back past this one. BuildTargetModel describes the model state
 * after Up, and EF Core compares it with the current model to work out later schema changes.
 * Existing category rows are never left without an Order value because the column carries a
 * default.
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
    /// The attributes tie the migration to ConnectDbContext and give the id that EF Core writes to
    /// its history table after Up succeeds, so each database applies it once.
    /// </summary>
    [DbContext(typeof(ConnectDbContext))]
    [Migration("20241205094928_Add_Column_Order_To_Table_UserLibraryCategory")]
    public class Add_Column_Order_To_Table_UserLibraryCategory : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // SQLite cannot add a NOT NULL column without a non-null default, so the default both
            // satisfies that rule and fills the rows that already exist. For example, a user with
            // three category rows ends with three rows whose Order is AlphabeticalAscending. The
            // 64-character limit is recorded only in the model, because SQLite does not enforce
            // lengths on TEXT.
            migrationBuilder.AddColumn<string>(
                name: "Order",
                table: "UserLibraryCategories",
                type: "TEXT",
                maxLength: 64,
                nullable: false,
                defaultValue: "AlphabeticalAscending");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back removes the column together with every stored Order value, and applying
            // Up again restores only the default, not the choices that were saved.
            migrationBuilder.DropColumn(
                name: "Order",
                table: "UserLibraryCategories");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.HasAnnotation("ProductVersion", "8.0.11");

            // The key combines user, provider and item id, so the same ItemId can exist under two
            // providers or for two users. The Guid keys are stored as TEXT.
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

                    // With ValueGeneratedOnAdd and a database default, EF Core leaves this column
                    // out of an insert when the value is false. The column default is also false,
                    // so the stored result is the same either way.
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

                    // Properties has no length limit and may be null, while Name is the only
                    // required text column on this entity.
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

                    // Because the Email index is unique, a second user row with an Email already
                    // in use fails with a constraint error on insert or update.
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

                    // This is the model side of the column that Up adds. A null Order on insert is
                    // left out of the statement, so the database stores AlphabeticalAscending.
                    b.Property<string>("Order")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(64)
                        .HasColumnType("TEXT")
                        .HasDefaultValue("AlphabeticalAscending");

                    b.Property<int>("SortOrder")
                        .HasColumnType("INTEGER");

                    // The key allows one settings row per user and category, which is what the
                    // delete in the Archived migration depends on.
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

                    b.Property<Guid?>("InstallationId")
                        .HasMaxLength(40)
                        .HasColumnType("TEXT");

                    b.Property<bool>("IsFavorite")
                        .HasColumnType("INTEGER");

                    // The key has no ProviderId, so each user has at most one row per
                    // LibraryItemId. InstallationId is nullable, so a row can exist without an
                    // installation.
                    b.HasKey("UserId", "LibraryItemId");

                    b.ToTable("UserLibraryItems");
                });

            modelBuilder.Entity("Pelmerel.Connect.Service.Application.Database.LibraryItem", b =>
                {
                    // Deleting a User cascades to that user's LibraryItems. WithMany() takes no
                    // argument, so User exposes no collection for these rows.
                    b.HasOne("Pelmerel.Connect.Service.Application.Database.User", "User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("User");
                });

            modelBuilder.Entity("Pelmerel.Connect.Service.Application.Database.UserLibraryCategory", b =>
                {
                    // The null navigation means a category row holds no reference back to its
                    // User. The User still reaches these rows through LibraryCategories, and
                    // deleting the User cascades to them.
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

            modelBuilder.Entity("Pelmerel.Connect.Service.Application.Database.User", b =>
                {
                    b.Navigation("LibraryCategories");

                    b.Navigation("LibraryItems");
                });
        }
    }
}
