using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Pelmerel.Connect.Service.Application.Database.Migrations
{
    [DbContext(typeof(ConnectDbContext))]
    [Migration("20250128134609_Reorder_Order_UserLibraryCategory")]
    partial class Reorder_Order_UserLibraryCategory
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder.HasAnnotation("ProductVersion", "9.0.0");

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

                    b.Property<bool>("Expanded")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasDefaultValue(true);

                    b.Property<string>("Order")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(64)
                        .HasColumnType("TEXT")
                        .HasDefaultValue("DateAddedDescending");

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
                    b.HasOne("Pelmerel.Connect.Service.Application.Database.User", "User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("User");
                });

            modelBuilder.Entity("Pelmerel.Connect.Service.Application.Database.UserLibraryCategory", b =>
                {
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
#pragma warning restore 612, 618
        }
    }
}
