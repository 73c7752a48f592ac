/*
 * Creates the LibraryItems, UserLibraryItems and UserLibraryCategories tables, each keyed by its
 * owning user and removed with that user, and drops them on revert. The later migrations change
 * these tables, and the layout here is the one their target models start from (Order is added by
 * Add_Column_Order_To_Table_UserLibraryCategory).
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Pelmerel.Connect.Service.Application.Database.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ConnectDbContext))]
    [Migration("20240604000000_Add_Library_Tables")]
    public class Add_Library_Tables : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "LibraryItems",
                columns: table => new
                {
                    UserId = table.Column<Guid>(type: "TEXT", maxLength: 40, nullable: false),
                    ProviderId = table.Column<Guid>(type: "TEXT", maxLength: 36, nullable: false),
                    ItemId = table.Column<string>(type: "TEXT", maxLength: 128, nullable: false),
                    Name = table.Column<string>(type: "TEXT", maxLength: 2048, nullable: false),
                    IsArchived = table.Column<bool>(type: "INTEGER", nullable: false, defaultValue: false),
                    Properties = table.Column<string>(type: "TEXT", nullable: true),
                    Poster = table.Column<string>(type: "TEXT", maxLength: 4096, nullable: true),
                    Icon = table.Column<string>(type: "TEXT", maxLength: 4096, nullable: true),
                    Logo = table.Column<string>(type: "TEXT", maxLength: 4096, nullable: true),
                    Hero = table.Column<string>(type: "TEXT", maxLength: 4096, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_LibraryItems", x => new { x.UserId, x.ProviderId, x.ItemId });
                    table.ForeignKey("FK_LibraryItems_Users_UserId", x => x.UserId, "Users", "Id", onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "UserLibraryItems",
                columns: table => new
                {
                    UserId = table.Column<Guid>(type: "TEXT", maxLength: 40, nullable: false),
                    LibraryItemId = table.Column<string>(type: "TEXT", maxLength: 128, nullable: false),
                    InstallationId = table.Column<Guid>(type: "TEXT", maxLength: 40, nullable: true),
                    IsFavorite = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UserLibraryItems", x => new { x.UserId, x.LibraryItemId });
                    table.ForeignKey("FK_UserLibraryItems_Users_UserId", x => x.UserId, "Users", "Id", onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "UserLibraryCategories",
                columns: table => new
                {
                    UserId = table.Column<Guid>(type: "TEXT", maxLength: 40, nullable: false),
                    CategoryId = table.Column<string>(type: "TEXT", maxLength: 40, nullable: false),
                    Expanded = table.Column<bool>(type: "INTEGER", nullable: false, defaultValue: true),
                    SortOrder = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UserLibraryCategories", x => new { x.UserId, x.CategoryId });
                    table.ForeignKey("FK_UserLibraryCategories_Users_UserId", x => x.UserId, "Users", "Id", onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateIndex(
                name: "IX_UserLibraryCategories_UserId_CategoryId",
                table: "UserLibraryCategories",
                columns: new[] { "UserId", "CategoryId" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(name: "UserLibraryCategories");
            migrationBuilder.DropTable(name: "UserLibraryItems");
            migrationBuilder.DropTable(name: "LibraryItems");
        }
    }
}
