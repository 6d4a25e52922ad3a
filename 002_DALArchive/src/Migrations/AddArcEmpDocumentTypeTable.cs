/*
 * An Entity Framework Core migration that adds the ArcEmp_DocumentTypes table to the SQL Server
 * archive database and removes it on rollback. Up creates the table with an identity key, three
 * name columns, an employee-availability flag and four nullable audit columns. BuildTargetModel
 * describes the whole model as it stands after this migration. That includes SecurityUser and
 * SystemMenu, which Up leaves untouched, and the audit columns mapped as an owned Audit object
 * stored in the same table. The tooling compares this model with the next migration's model, and
 * this method runs no SQL.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;

namespace DAL.Archive.Migrations
{
    /// <summary>
    /// The DbContext attribute binds the migration to ArchiveContext. EF applies migrations in the
    /// order of the Migration ID and records applied IDs in its history table, so changing the ID
    /// makes EF treat this migration as not yet applied.
    /// </summary>
    [DbContext(typeof(Archive.ApplicationContext.ArchiveContext))]
    [Migration("20210412094715_AddArcEmpDocumentTypeTable")]
    public class AddArcEmpDocumentTypeTable : Migration
    {
        #region Methods
        /// <summary>
        /// Runs when the database is migrated forward past this ID. It creates exactly one table
        /// and adds no foreign keys, so it has no ordering dependency on other tables.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The identity annotation "1, 1" means seed 1 and increment 1, so the first inserted
            // row gets code 1 and the next gets 2. IsAvailableToEmployee is non-nullable with no
            // default, so every insert must supply it. The four audit columns are created flat
            // here, although the model maps them through the owned Audit type.
            migrationBuilder.CreateTable(
                name: "ArcEmp_DocumentTypes",
                columns: table => new
                {
                    DocumentTypeCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(250)", maxLength: 250, nullable: true),
                    Arabic_Name = table.Column<string>(type: "nvarchar(250)", maxLength: 250, nullable: true),
                    ShortName = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
                    IsAvailableToEmployee = table.Column<bool>(type: "bit", nullable: false),
                    CreatedBy = table.Column<int>(type: "int", nullable: true),
                    CreationDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    ModifiedBy = table.Column<int>(type: "int", nullable: true),
                    ModificationDate = table.Column<DateTime>(type: "datetime", nullable: true)
                }, constraints: table =>
                {
                    // Down drops the whole table, and the primary key constraint named here goes
                    // with it.
                    table.PrimaryKey("PK_ArcEmp_DocumentTypes", x => x.DocumentTypeCode);
                });
        }
        /// <summary>
        /// Down drops ArcEmp_DocumentTypes, the one table Up creates. SecurityUser and SystemMenu
        /// are in the model but not created here, so they stay.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "ArcEmp_DocumentTypes");
        }
        /// <summary>
        /// Records the model snapshot after Up. Each entity below must match its actual mapping, or
        /// the next generated migration will contain unintended alter operations.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // UseIdentityColumns makes SQL Server identity the default generation strategy for
            // integer keys. The 128 limit matches SQL Server's maximum identifier length.
            modelBuilder
                .UseIdentityColumns()
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("ProductVersion", "5.0.1");
            // Only the document type's own columns appear here. The audit columns are added
            // further down through the owned Audit type of the same entity.
            modelBuilder.Entity("DAL.Archive.Entities.ArcEmpDocumentType", b =>
                {
                    // ValueGeneratedOnAdd with an identity column means EF omits the key from
                    // INSERT statements and reads the generated value back into the entity.
                    b.Property<int>("DocumentTypeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    b.Property<string>("Arabic_Name")
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");
                    b.Property<bool>("IsAvailableToEmployee")
                        .HasColumnType("bit");
                    b.Property<string>("Name")
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");
                    b.Property<string>("ShortName")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");
                    b.HasKey("DocumentTypeCode");
                    b.ToTable("ArcEmp_DocumentTypes");
                });
            // SecurityUser is described as already existing. Any difference between this block and
            // the next snapshot would produce operations against that table.
            modelBuilder.Entity("DAL.Archive.Entities.SecurityUser", b =>
                {
                    b.Property<int>("SecurityUserCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");
                    b.Property<int?>("DefaultMenuCode")
                        .HasColumnType("int");
                    b.Property<string>("Email")
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");
                    b.Property<int?>("EmployeeCode")
                        .HasColumnType("int");
                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");
                    b.Property<bool>("IsAdmin")
                        .HasColumnType("bit");
                    b.Property<bool>("IsEditable")
                        .HasColumnType("bit");
                    // With a store default and ValueGeneratedOnAdd, EF leaves the column out of
                    // the INSERT when the property holds its CLR default, which is null here. For
                    // example, a new user with IsFirstLogin null is stored as 1.
                    b.Property<bool?>("IsFirstLogin")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((1))");
                    // A new user whose Lang is null gets 'ar' from the database default. Skin
                    // below works the same way and defaults to 'skin-2'.
                    b.Property<string>("Lang")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)")
                        .HasDefaultValueSql("(N'ar')");
                    b.Property<int?>("MaxStorageSize")
                        .HasColumnType("int");
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");
                    b.Property<string>("Password")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");
                    b.Property<bool>("RecieveEmailNotifications")
                        .HasColumnType("bit");
                    b.Property<int>("SecurityGroupCode")
                        .HasColumnType("int");
                    b.Property<int>("SecurityLevel")
                        .HasColumnType("int");
                    // IsUnicode(false) maps this column to varchar(max), while UserImage stays
                    // nvarchar(max).
                    b.Property<string>("SignaturePhoto")
                        .IsUnicode(false)
                        .HasColumnType("varchar(max)");
                    b.Property<string>("Skin")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)")
                        .HasDefaultValueSql("(N'skin-2')");
                    b.Property<string>("UserImage")
                        .HasColumnType("nvarchar(max)");
                    b.Property<string>("UserName")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)");
                    b.Property<int?>("UserTypeCode")
                        .HasColumnType("int");
                    // The key constraint name is set explicitly because it differs from the table
                    // name SecurityUser.
                    b.HasKey("SecurityUserCode")
                        .HasName("PK_SecurityUsers");
                    // The unique index UC_UserName makes the database reject a second user with
                    // the same UserName on insert or update.
                    b.HasIndex(new[] { "UserName" }, "UC_UserName")
                        .IsUnique();
                    b.ToTable("SecurityUser");
                });
            modelBuilder.Entity("DAL.Archive.Entities.SystemMenu", b =>
                {
                    // Every string column of SystemMenu is nvarchar(max) with no length limit, and
                    // only the key and the two bit columns are non-nullable.
                    b.Property<int>("SystemMenuCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    b.Property<string>("ActionName")
                        .HasColumnType("nvarchar(max)");
                    b.Property<string>("Arabic_Name")
                        .HasColumnType("nvarchar(max)");
                    b.Property<string>("ControllerName")
                        .HasColumnType("nvarchar(max)");
                    b.Property<string>("HTTPMethod")
                        .HasColumnType("nvarchar(max)");
                    b.Property<string>("ImageURL")
                        .HasColumnType("nvarchar(max)");
                    b.Property<bool>("IsVisible")
                        .HasColumnType("bit");
                    b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");
                    b.Property<int?>("ParentID")
                        .HasColumnType("int");
                    b.Property<int?>("Sequence")
                        .HasColumnType("int");
                    b.Property<bool>("ShowInPrivilegePage")
                        .HasColumnType("bit");
                    b.HasKey("SystemMenuCode");
                    b.ToTable("SystemMenu");
                });
            // A second Entity call for the same type extends the configuration begun above. Here
            // it adds the owned Audit object and maps it to ArcEmp_DocumentTypes, so its fields
            // live in the columns Up created rather than in a separate table.
            modelBuilder.Entity("DAL.Archive.Entities.ArcEmpDocumentType", b =>
                {
                    b.OwnsOne("DAL.Archive.Entities.CreateModify", "Audit", b1 =>
                        {
                            // This shadow property is both the owned object's key and its foreign
                            // key to the owner. As a result, each document type has at most one
                            // Audit, identified by the same code.
                            b1.Property<int>("ArcEmpDocumentTypeDocumentTypeCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .UseIdentityColumn();
                            b1.Property<int?>("CreatedBy")
                                .HasColumnType("int");
                            b1.Property<DateTime?>("CreationDate")
                                .IsRequired()
                                .HasColumnType("datetime");
                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime");
                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int");
                            b1.HasKey("ArcEmpDocumentTypeDocumentTypeCode");
                            b1.ToTable("ArcEmp_DocumentTypes");
                            b1.WithOwner()
                                .HasForeignKey("ArcEmpDocumentTypeDocumentTypeCode");
                        });
                    // Declares Audit as the owner's navigation property, which EF uses to load and
                    // save the audit fields together with the document type.
                    b.Navigation("Audit");
                });
        }
        #endregion
    }
}
