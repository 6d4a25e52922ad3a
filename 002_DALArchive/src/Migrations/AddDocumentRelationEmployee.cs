/*
 * Links each ArcEmp_Documents row to its employee in the database. Up adds a non-unique index on
 * EmployeeCode and then a foreign key to Employees.EmployeeCode. Down removes the two in reverse
 * order.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace DAL.Archive.Migrations
{
    public partial class AddDocumentRelationEmployee : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateIndex(
                name: "IX_ArcEmp_Documents_EmployeeCode",
                table: "ArcEmp_Documents",
                column: "EmployeeCode");

            // No onDelete argument is passed, so the constraint takes no action on delete. SQL
            // Server rejects deleting an employee who still has documents. Up fails if an existing
            // EmployeeCode matches no Employees row.
            migrationBuilder.AddForeignKey(
                name: "FK_ArcEmp_Documents_Employees_EmployeeCode",
                table: "ArcEmp_Documents",
                column: "EmployeeCode",
                principalTable: "Employees",
                principalColumn: "EmployeeCode");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_ArcEmp_Documents_Employees_EmployeeCode",
                table: "ArcEmp_Documents");

            migrationBuilder.DropIndex(
                name: "IX_ArcEmp_Documents_EmployeeCode",
                table: "ArcEmp_Documents");
        }
    }
}
