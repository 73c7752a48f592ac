/*
 * Changes only the database default of the required Order column in UserLibraryCategories, keeping
 * it TEXT of at most 64 characters. Up makes DateAddedDescending the default and Down puts
 * AlphabeticalAscending back, so the two steps undo each other.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Pelmerel.Connect.Service.Application.Database.Migrations
{
    /// <inheritdoc />
    public partial class Reorder_Order_UserLibraryCategory : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A column default applies only to inserts that leave Order out, so rows that already
            // exist keep the value they hold.
            migrationBuilder.AlterColumn<string>(
                name: "Order",
                table: "UserLibraryCategories",
                type: "TEXT",
                maxLength: 64,
                nullable: false,
                defaultValue: "DateAddedDescending",
                oldClrType: typeof(string),
                oldType: "TEXT",
                oldMaxLength: 64,
                oldDefaultValue: "AlphabeticalAscending");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rows inserted while the newer default was active keep DateAddedDescending after
            // reverting.
            migrationBuilder.AlterColumn<string>(
                name: "Order",
                table: "UserLibraryCategories",
                type: "TEXT",
                maxLength: 64,
                nullable: false,
                defaultValue: "AlphabeticalAscending",
                oldClrType: typeof(string),
                oldType: "TEXT",
                oldMaxLength: 64,
                oldDefaultValue: "DateAddedDescending");
        }
    }
}
