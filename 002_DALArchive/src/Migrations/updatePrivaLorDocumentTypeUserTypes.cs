/*
 * Replaces the single UserType column on PrivaLor.DocumentTypes with a DocumentTypeUserTypes table
 * that holds one row per document type and user type pair. Up drops the column and then creates
 * the table with its key, foreign key and index. Down removes the table and restores the column.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DAL.Archive.Migrations
{
    /// <inheritdoc />
    public partial class updatePrivaLorDocumentTypeUserTypes : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "UserType",
                schema: "PrivaLor",
                table: "DocumentTypes");

            // Only DocumentTypeCode gets a foreign key; UserTypeCode is a plain int with no
            // constraint here.
            migrationBuilder.CreateTable(
                name: "DocumentTypeUserTypes",
                schema: "PrivaLor",
                columns: table => new
                {
                    DocumentTypeUserTypeCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    DocumentTypeCode = table.Column<int>(type: "int", nullable: false),
                    UserTypeCode = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DocumentTypeUserTypes", x => x.DocumentTypeUserTypeCode);
                    // With Restrict, a document type cannot be deleted while any row here still
                    // points to it.
                    table.ForeignKey(
                        name: "FK_DocumentTypeUserTypes_DocumentTypes_DocumentTypeCode",
                        column: x => x.DocumentTypeCode,
                        principalSchema: "PrivaLor",
                        principalTable: "DocumentTypes",
                        principalColumn: "DocumentTypeCode",
                        onDelete: ReferentialAction.Restrict);
                });

            // This is the index the model declares with HasIndex on DocumentTypeCode, used to find
            // the user types of one document type.
            migrationBuilder.CreateIndex(
                name: "IX_DocumentTypeUserTypes_DocumentTypeCode",
                schema: "PrivaLor",
                table: "DocumentTypeUserTypes",
                column: "DocumentTypeCode");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "DocumentTypeUserTypes",
                schema: "PrivaLor");

            // The column is added back as nullable, so existing rows get null; values dropped by
            // Up are not restored.
            migrationBuilder.AddColumn<string>(
                name: "UserType",
                schema: "PrivaLor",
                table: "DocumentTypes",
                type: "nvarchar(150)",
                maxLength: 150,
                nullable: true);
        }
    }
}
