using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;

namespace DAL.Archive.Migrations
{
    [DbContext(typeof(Archive.ApplicationContext.ArchiveContext))]
    [Migration("20210412094715_AddArcEmpDocumentTypeTable")]
    public class AddArcEmpDocumentTypeTable : Migration
    {
        #region Methods
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Creates the lookup of document types. Every data column except IsAvailableToEmployee
            // and the key may be null.
            _ = migrationBuilder.CreateTable(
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
                    // The primary key name must match the snapshot model's key for later
                    // migrations to diff cleanly.
                    _ = table.PrimaryKey("PK_ArcEmp_DocumentTypes", x => x.DocumentTypeCode);
                });
        }
        /// <summary>
        /// Down drops ArcEmp_DocumentTypes, the one table Up creates. SecurityUser and SystemMenu
        /// are in the model but not created here, so they stay.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            _ = migrationBuilder.DropTable(
                name: "ArcEmp_DocumentTypes");
        }
        /// <summary>
        /// This is the model as EF sees it after this step. The next migration is computed against
        /// it, so it must stay consistent with Up.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            _ = modelBuilder
                .UseIdentityColumns()
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("ProductVersion", "5.0.1");
            _ = modelBuilder.Entity("DAL.Archive.Entities.ArcEmpDocumentType", b =>
                {
                    _ = b.Property<int>("DocumentTypeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<string>("Arabic_Name")
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");
                    _ = b.Property<bool>("IsAvailableToEmployee")
                        .HasColumnType("bit");
                    _ = b.Property<string>("Name")
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");
                    _ = b.Property<string>("ShortName")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");
                    _ = b.HasKey("DocumentTypeCode");
                    _ = b.ToTable("ArcEmp_DocumentTypes");
                });
            _ = modelBuilder.Entity("DAL.Archive.Entities.SecurityUser", b =>
                {
                    _ = b.Property<int>("SecurityUserCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");
                    _ = b.Property<int?>("DefaultMenuCode")
                        .HasColumnType("int");
                    _ = b.Property<string>("Email")
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");
                    _ = b.Property<int?>("EmployeeCode")
                        .HasColumnType("int");
                    _ = b.Property<bool>("IsActive")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsAdmin")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsEditable")
                        .HasColumnType("bit");
                    // The CLR type is nullable, but the column is required. The database default
                    // of 1 fills the value when EF leaves it unset on insert.
                    _ = b.Property<bool?>("IsFirstLogin")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((1))");
                    // Lang and Skin rely on database defaults in the same way: required, yet
                    // filled by SQL Server when omitted.
                    _ = b.Property<string>("Lang")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)")
                        .HasDefaultValueSql("(N'ar')");
                    _ = b.Property<int?>("MaxStorageSize")
                        .HasColumnType("int");
                    _ = b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");
                    _ = b.Property<string>("Password")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");
                    _ = b.Property<bool>("RecieveEmailNotifications")
                        .HasColumnType("bit");
                    _ = b.Property<int>("SecurityGroupCode")
                        .HasColumnType("int");
                    _ = b.Property<int>("SecurityLevel")
                        .HasColumnType("int");
                    // IsUnicode(false) maps to varchar, so non-ASCII characters in SignaturePhoto
                    // are not stored as Unicode.
                    _ = b.Property<string>("SignaturePhoto")
                        .IsUnicode(false)
                        .HasColumnType("varchar(max)");
                    _ = b.Property<string>("Skin")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)")
                        .HasDefaultValueSql("(N'skin-2')");
                    _ = b.Property<string>("UserImage")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<string>("UserName")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)");
                    _ = b.Property<int?>("UserTypeCode")
                        .HasColumnType("int");
                    // The key constraint is named PK_SecurityUsers while the table is
                    // SecurityUser. Both names must stay in step with the database.
                    _ = b.HasKey("SecurityUserCode")
                        .HasName("PK_SecurityUsers");
                    // A unique index on UserName, so inserting a duplicate user name fails at the
                    // database.
                    _ = b.HasIndex(new[] { "UserName" }, "UC_UserName")
                        .IsUnique();
                    _ = b.ToTable("SecurityUser");
                });
            _ = modelBuilder.Entity("DAL.Archive.Entities.SystemMenu", b =>
                {
                    _ = b.Property<int>("SystemMenuCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<string>("ActionName")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<string>("Arabic_Name")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<string>("ControllerName")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<string>("HTTPMethod")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<string>("ImageURL")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<bool>("IsVisible")
                        .HasColumnType("bit");
                    _ = b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");
                    // ParentID has no foreign key configured. Any menu tree it forms is kept only
                    // by application code.
                    _ = b.Property<int?>("ParentID")
                        .HasColumnType("int");
                    _ = b.Property<int?>("Sequence")
                        .HasColumnType("int");
                    _ = b.Property<bool>("ShowInPrivilegePage")
                        .HasColumnType("bit");
                    _ = b.HasKey("SystemMenuCode");
                    _ = b.ToTable("SystemMenu");
                });
            // This second Entity call for the same type only adds the owned Audit mapping. It
            // merges with the earlier block rather than redefining the entity.
            _ = modelBuilder.Entity("DAL.Archive.Entities.ArcEmpDocumentType", b =>
                {
                    // The audit values are an owned type stored in the same ArcEmp_DocumentTypes
                    // row, so CreatedBy, CreationDate, ModifiedBy and ModificationDate appear as
                    // plain columns in Up rather than as a separate table.
                    _ = b.OwnsOne("DAL.Archive.Entities.CreateModify", "Audit", b1 =>
                        {
                            _ = b1.Property<int>("ArcEmpDocumentTypeDocumentTypeCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .UseIdentityColumn();
                            _ = b1.Property<int?>("CreatedBy")
                                .HasColumnType("int");
                            _ = b1.Property<DateTime?>("CreationDate")
                                .IsRequired()
                                .HasColumnType("datetime");
                            _ = b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime");
                            _ = b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int");
                            // The owned part is keyed by the owner's DocumentTypeCode. One audit
                            // value maps to exactly one document type row and is loaded through
                            // that row.
                            _ = b1.HasKey("ArcEmpDocumentTypeDocumentTypeCode");
                            _ = b1.ToTable("ArcEmp_DocumentTypes");
                            // The shadow key doubles as the foreign key back to the owner, so the
                            // audit part cannot exist without its document type.
                            _ = b1.WithOwner()
                                .HasForeignKey("ArcEmpDocumentTypeDocumentTypeCode");
                        });
                    // Declares Audit as the navigation that EF uses to reach the owned columns
                    // when it materializes a document type.
                    _ = b.Navigation("Audit");
                });
        }
        #endregion
    }
}
