/*
 * Adds a required InternalUserId text column to Users and removes it on revert.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;

#nullable disable

namespace Pelmerel.Connect.Service.Application.Database.Migrations
{
  /// <inheritdoc />
  public partial class Add_InternalUserId_To_Table_User : Migration
  {
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
      // Because the column cannot be null, existing rows are filled with an empty string, the same
      // value that InternalUserId.Empty holds.
      migrationBuilder.AddColumn<string>(
        name: "InternalUserId",
        table: "Users",
        type: "TEXT",
        maxLength: 40,
        nullable: false,
        defaultValue: "");
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
      migrationBuilder.DropColumn(
        name: "InternalUserId",
        table: "Users");
    }
  }
}
