/*
 * Adds a nullable FileDescription column to PrivaLor.ProjectDocumentFiles and fills it from each
 * existing row's FileName; Down drops it again.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace DAL.Archive.Migrations
{
    public partial class updateProjectDocumentFileAddDescription : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<string>(
                name: "FileDescription",
                schema: "PrivaLor",
                table: "ProjectDocumentFiles",
                type: "nvarchar(150)",
                maxLength: 150,
                nullable: true);

            // Runs after AddColumn so the column exists; with no WHERE clause, every existing row
            // gets its FileName as its description.
            migrationBuilder.Sql($"update [PrivaLor].[ProjectDocumentFiles] set FileDescription=FileName");


        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column loses any descriptions stored since Up ran.
            migrationBuilder.DropColumn(
                name: "FileDescription",
                schema: "PrivaLor",
                table: "ProjectDocumentFiles");
        }
    }
}
