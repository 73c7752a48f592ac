/*
 * Creates the Users table when the migration is applied and drops it when it is reverted.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;

#nullable disable

namespace Pelmerel.Connect.Service.Application.Database.Migrations
{
  /// <inheritdoc />
  public partial class Initial : Migration
  {
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
      // Every column is required TEXT. Id holds the Guid as text within 40 characters and is the
      // primary key. Email is capped at 512, as the email convention sets, and the names and both
      // tokens at 4096.
      migrationBuilder.CreateTable(
        name: "Users",
        columns: table => new
        {
          Id = table.Column<Guid>(type: "TEXT", maxLength: 40, nullable: false),
          Email = table.Column<string>(type: "TEXT", maxLength: 512, nullable: false),
          FirstName = table.Column<string>(type: "TEXT", maxLength: 4096, nullable: false),
          LastName = table.Column<string>(type: "TEXT", maxLength: 4096, nullable: false),
          AccessToken = table.Column<string>(type: "TEXT", maxLength: 4096, nullable: false),
          RefreshToken = table.Column<string>(type: "TEXT", maxLength: 4096, nullable: false)
        },
        constraints: table => table.PrimaryKey("PK_Users", x => x.Id));
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
      // Reverting deletes the table along with every stored user row.
      migrationBuilder.DropTable(
        name: "Users");
    }
  }
}
