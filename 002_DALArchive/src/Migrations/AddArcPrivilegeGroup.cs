/*
 * Creates two tables in the PrivaLor schema, PrivilegeGroups and PrivilegeGroupUserDetails. Each
 * PrivilegeGroups row points to a dbo.SecurityGroup row, and each PrivilegeGroupUserDetails row
 * points to a PrivilegeGroups row. Up builds the parent table before the child and then indexes
 * both foreign-key columns. Down removes the tables in the reverse order.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace DAL.Archive.Migrations
{
    public partial class AddArcPrivilegeGroup : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The identity starts at 1 and steps by 1. CreatedBy and CreationDate are required, so
            // every insert must supply a creator and a date. ModifiedBy and ModificationDate are
            // nullable and stay empty until an edit.
            migrationBuilder.CreateTable(
                name: "PrivilegeGroups",
                schema: "PrivaLor",
                columns: table => new
                {
                    PrivilegeGroupCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    EntityCode = table.Column<int>(type: "int", nullable: false),
                    SecurityGroupCode = table.Column<int>(type: "int", nullable: false),
                    AllUser = table.Column<bool>(type: "bit", nullable: false),
                    PrivilegeRelatedCode = table.Column<byte>(type: "tinyint", nullable: false),
                    CreatedBy = table.Column<int>(type: "int", nullable: false),
                    CreationDate = table.Column<DateTime>(type: "datetime", nullable: false),
                    ModifiedBy = table.Column<int>(type: "int", nullable: true),
                    ModificationDate = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PrivilegeGroups", x => x.PrivilegeGroupCode);
                    // Restrict makes deleting a SecurityGroup fail while any privilege group still
                    // references it, so those groups must be deleted first.
                    table.ForeignKey(
                        name: "FK_PrivilegeGroups_SecurityGroup_SecurityGroupCode",
                        column: x => x.SecurityGroupCode,
                        principalSchema: "dbo",
                        principalTable: "SecurityGroup",
                        principalColumn: "SecurityGroupCode",
                        onDelete: ReferentialAction.Restrict);
                });

            // This table is created second because its foreign key needs PrivilegeGroups to
            // already exist.
            migrationBuilder.CreateTable(
                name: "PrivilegeGroupUserDetails",
                schema: "PrivaLor",
                columns: table => new
                {
                    PrivilegeGroupDetailUserCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    UserCode = table.Column<int>(type: "int", nullable: false),
                    PrivilegeGroupCode = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PrivilegeGroupUserDetails", x => x.PrivilegeGroupDetailUserCode);
                    // Restrict blocks deleting a privilege group that still has user detail rows.
                    table.ForeignKey(
                        name: "FK_PrivilegeGroupUserDetails_PrivilegeGroups_PrivilegeGroupCode",
                        column: x => x.PrivilegeGroupCode,
                        principalSchema: "PrivaLor",
                        principalTable: "PrivilegeGroups",
                        principalColumn: "PrivilegeGroupCode",
                        onDelete: ReferentialAction.Restrict);
                });

            // This indexes the foreign-key column so lookups of privilege groups by security group
            // avoid a full table scan.
            migrationBuilder.CreateIndex(
                name: "IX_PrivilegeGroups_SecurityGroupCode",
                schema: "PrivaLor",
                table: "PrivilegeGroups",
                column: "SecurityGroupCode");

            // This index lets the user rows of one privilege group be found quickly.
            migrationBuilder.CreateIndex(
                name: "IX_PrivilegeGroupUserDetails_PrivilegeGroupCode",
                schema: "PrivaLor",
                table: "PrivilegeGroupUserDetails",
                column: "PrivilegeGroupCode");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The child table goes first, because PrivilegeGroups cannot be dropped while this
            // table's foreign key still references it.
            migrationBuilder.DropTable(
                name: "PrivilegeGroupUserDetails",
                schema: "PrivaLor");

            migrationBuilder.DropTable(
                name: "PrivilegeGroups",
                schema: "PrivaLor");
        }
    }
}
