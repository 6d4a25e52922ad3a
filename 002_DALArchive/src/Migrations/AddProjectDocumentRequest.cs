/*
 * Extends the PrivaLor schema so project documents can carry request records. Up adds non-null
 * flag columns to existing ProjectDocuments and ProjectDocumentFiles rows and an optional link
 * from each file to a request. It then creates the RequestDocuments table under ProjectDocuments,
 * and adds the file-to-request foreign key last, once both tables exist. Down undoes these steps
 * in reverse dependency order: it removes the constraint before the table it points to, and drops
 * the columns last.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DAL.Archive.Migrations
{
    /// <inheritdoc />
    public partial class AddProjectDocumentRequest : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Rows already in the table need a value because the column is non-null, so they get
            // false. The model declares the same default, so later inserts that omit the column
            // also get false.
            migrationBuilder.AddColumn<bool>(
                name: "IsBlocked",
                schema: "PrivaLor",
                table: "ProjectDocuments",
                type: "bit",
                nullable: false,
                defaultValue: false);

            // Files already stored start as active (true), which matches the model default.
            migrationBuilder.AddColumn<bool>(
                name: "IsActive",
                schema: "PrivaLor",
                table: "ProjectDocumentFiles",
                type: "bit",
                nullable: false,
                defaultValue: true);

            // Nullable, so existing files and files not tied to any request keep NULL here. The
            // foreign key added at the end only checks non-null values.
            migrationBuilder.AddColumn<int>(
                name: "RequestDocumentCode",
                schema: "PrivaLor",
                table: "ProjectDocumentFiles",
                type: "int",
                nullable: true);

            // Each request belongs to exactly one project document. RequestStatus and RequestDate
            // are required, while the approval and upload fields are nullable, so a request can be
            // inserted before any approval or upload happens.
            migrationBuilder.CreateTable(
                name: "RequestDocuments",
                schema: "PrivaLor",
                columns: table => new
                {
                    RequestDocumentCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ProjectDocumentCode = table.Column<int>(type: "int", nullable: false),
                    UserCode = table.Column<int>(type: "int", nullable: false),
                    RequestDate = table.Column<DateTime>(type: "datetime", nullable: false),
                    RequestStatus = table.Column<byte>(type: "tinyint", nullable: false),
                    ApproveRequestDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    ApproveRequestUserCode = table.Column<int>(type: "int", nullable: true),
                    UploadeStatus = table.Column<byte>(type: "tinyint", nullable: true),
                    UploadeDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    ApproveUploadeDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    ApproveUploadeUserCode = table.Column<int>(type: "int", nullable: true),
                    SendToManager = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_RequestDocuments", x => x.RequestDocumentCode);
                    // With Restrict, a project document cannot be deleted while any request still
                    // references it.
                    table.ForeignKey(
                        name: "FK_RequestDocuments_ProjectDocuments_ProjectDocumentCode",
                        column: x => x.ProjectDocumentCode,
                        principalSchema: "PrivaLor",
                        principalTable: "ProjectDocuments",
                        principalColumn: "ProjectDocumentCode",
                        onDelete: ReferentialAction.Restrict);
                });

            // Indexes on the two new foreign key columns support lookups of files by request and
            // of requests by document.
            migrationBuilder.CreateIndex(
                name: "IX_ProjectDocumentFiles_RequestDocumentCode",
                schema: "PrivaLor",
                table: "ProjectDocumentFiles",
                column: "RequestDocumentCode");

            migrationBuilder.CreateIndex(
                name: "IX_RequestDocuments_ProjectDocumentCode",
                schema: "PrivaLor",
                table: "RequestDocuments",
                column: "ProjectDocumentCode");

            // This must come after CreateTable because the constraint needs RequestDocuments to
            // exist. Restrict blocks deleting a request that still has files pointing at it.
            migrationBuilder.AddForeignKey(
                name: "FK_ProjectDocumentFiles_RequestDocuments_RequestDocumentCode",
                schema: "PrivaLor",
                table: "ProjectDocumentFiles",
                column: "RequestDocumentCode",
                principalSchema: "PrivaLor",
                principalTable: "RequestDocuments",
                principalColumn: "RequestDocumentCode",
                onDelete: ReferentialAction.Restrict);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The constraint goes first; otherwise dropping RequestDocuments would fail while
            // ProjectDocumentFiles still references it.
            migrationBuilder.DropForeignKey(
                name: "FK_ProjectDocumentFiles_RequestDocuments_RequestDocumentCode",
                schema: "PrivaLor",
                table: "ProjectDocumentFiles");

            migrationBuilder.DropTable(
                name: "RequestDocuments",
                schema: "PrivaLor");

            // The index is dropped before its column, because SQL Server will not drop a column
            // that an index still covers.
            migrationBuilder.DropIndex(
                name: "IX_ProjectDocumentFiles_RequestDocumentCode",
                schema: "PrivaLor",
                table: "ProjectDocumentFiles");

            migrationBuilder.DropColumn(
                name: "IsBlocked",
                schema: "PrivaLor",
                table: "ProjectDocuments");

            migrationBuilder.DropColumn(
                name: "IsActive",
                schema: "PrivaLor",
                table: "ProjectDocumentFiles");

            migrationBuilder.DropColumn(
                name: "RequestDocumentCode",
                schema: "PrivaLor",
                table: "ProjectDocumentFiles");
        }
    }
}
