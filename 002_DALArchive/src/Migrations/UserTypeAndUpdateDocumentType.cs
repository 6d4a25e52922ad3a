/*
 * Defines an Entity Framework Core migration for the archive context that adds a nullable UserType
 * text column to the PrivaLor.DocumentTypes table and drops it again on rollback. The migrations
 * runner calls Up to move the database forward past this migration and Down to move it back before
 * it. BuildTargetModel only describes metadata and touches no database. It records the entire
 * model as it stands once Up has run, which EF uses as this migration's target model, so it has to
 * agree with the entity configuration. It builds in three passes: first columns, keys, indexes and
 * tables for each entity, then relationships and owned audit types, then the collection
 * navigations on the principal side.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using DAL.Archive.ApplicationContext;
using System;

namespace DAL.Archive.Migrations
{
    /// <summary>
    /// The attribute ties the migration to ArchiveContext, and the string is its migration id. EF
    /// orders migrations by this id and writes it to the history table once Up succeeds, so
    /// changing the id makes EF treat the migration as not yet applied and try to run Up again.
    /// </summary>
    [DbContext(typeof(ArchiveContext))]
    [Migration("20250223105353_UserTypeAndUpdateDocumentType")]
    public class UserTypeAndUpdateDocumentType : Migration
    {
        /// <summary>
        /// Because the column is nullable, SQL Server can add it to a table that already holds rows
        /// without any default, and each existing document type gets NULL. The nvarchar(150) type
        /// and length here must match the UserType property configured in BuildTargetModel. If they
        /// drift apart, the next generated migration will carry an AlterColumn to reconcile them.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // maxLength feeds EF's model, while the type string is what ends up in the ALTER TABLE
            // statement. Both say 150, so a value longer than 150 characters is rejected by SQL
            // Server on save rather than being cut by EF.
            migrationBuilder.AddColumn<string>(
                name: "UserType",
                table: "DocumentTypes",
                type: "nvarchar(150)",
                maxLength: 150,
                schema: "PrivaLor",
                nullable: true);
        }

        /// <summary>
        /// Down reverses Up by dropping the column. Any UserType values written since Up ran are
        /// lost and cannot be restored by running Up again, which only recreates the empty column.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Schema PrivaLor must be named here as in Up. Without it the drop targets the default
            // schema and the column is not found.
            migrationBuilder.DropColumn(
                name: "UserType",
                table: "DocumentTypes",
                schema: "PrivaLor");
        }

        /// <summary>
        /// Every entity, property and related type is named by string here rather than by CLR type.
        /// This keeps the description valid even if the entity classes are later renamed or
        /// changed. Each entity name appears in up to three blocks, and EF merges the blocks for
        /// the same name into one entity type.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder, 1L, 1)
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("ProductVersion", "5.0.1");

            // This is the first pass for PrivaLorDocumentType, covering scalar columns, key and
            // table. Its owned Audit part is added in the second block for the same name further
            // down.
            modelBuilder.Entity("DAL.Archive.Entities.PrivaLorDocumentType", b =>
                {
                    // DocumentTypeCode is an identity column: SQL Server assigns it on insert and
                    // EF reads it back into the entity. Code adding a document type therefore
                    // leaves the key at 0 and gets, for example, 7 back after SaveChanges if six
                    // rows were inserted before.
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("DocumentTypeCode")
                        .ValueGeneratedOnAdd().HasColumnType("int"), 1L, 1);

                    b.Property<bool>("AllowMultipleFileUploads")
                        .HasColumnType("bit");

                    // IsRequired turns the column into NOT NULL, so saving a document type with a
                    // null Arabic_Name fails in the database. Strings without IsRequired, such as
                    // UserType below, map to nullable columns.
                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // ExpiredReminderDays is int? and therefore nullable. The bit flags around it
                    // are non-nullable bool properties, so every row must hold true or false for
                    // each of them.
                    b.Property<int?>("ExpiredReminderDays")
                        .HasColumnType("int");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<bool>("IsReminder")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<bool>("NeedApprove")
                        .HasColumnType("bit");

                    // SerialNo is a required nvarchar(100). No unique index is declared on it in
                    // this model, so the database accepts two document types with the same serial
                    // number.
                    b.Property<string>("SerialNo")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<bool>("StartAndEndDate")
                        .HasColumnType("bit");

                    // UserType is the property that Up adds as a column. It has no IsRequired,
                    // which matches nullable: true, and its length of 150 matches the AddColumn
                    // call. It is free text and not a key into the UserType table defined further
                    // down, so the database keeps no link between the two.
                    b.Property<string>("UserType")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.HasKey("DocumentTypeCode");

                    // The second argument puts the table in the PrivaLor schema, which is the same
                    // schema that Up and Down name when they change the column.
                    b.ToTable("DocumentTypes", "PrivaLor");
                });

            // Each ArcEmp_Documents row carries a DocumentTypeCode and an EmployeeCode. Both are
            // plain int columns in this pass and become enforced required relationships in the
            // second pass below.
            modelBuilder.Entity("DAL.Archive.Entities.ArcEmpDocument", b =>
                {
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("DocumentCode")
                        .ValueGeneratedOnAdd().HasColumnType("int"), 1L, 1);

                    b.Property<int>("DocumentTypeCode")
                        .HasColumnType("int");

                    b.Property<int>("EmployeeCode")
                        .HasColumnType("int");

                    b.Property<string>("FileDescription")
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<string>("FileExtension")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    // FileName is capped at 50 characters and FileExtension at 10, and both may be
                    // null. EF does not shorten longer values itself, so a 60-character file name
                    // reaches SQL Server and fails the insert there.
                    b.Property<string>("FileName")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.HasKey("DocumentCode");

                    // Indexes on both foreign key columns serve lookups of all documents for one
                    // type or one employee. They also serve the checks SQL Server runs when a type
                    // or employee row is deleted.
                    b.HasIndex("DocumentTypeCode");

                    b.HasIndex("EmployeeCode");

                    // No schema is given, so this table lands in the context's default schema,
                    // unlike the PrivaLor tables.
                    b.ToTable("ArcEmp_Documents");
                });

            // ArcEmpDocumentType is a separate lookup table from PrivaLor.DocumentTypes, with its
            // own identity key. The relationship in the second pass points ArcEmp_Documents at
            // this table and not at PrivaLorDocumentType.
            modelBuilder.Entity("DAL.Archive.Entities.ArcEmpDocumentType", b =>
                {
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("DocumentTypeCode")
                        .ValueGeneratedOnAdd().HasColumnType("int"), 1L, 1);

                    // Unlike the PrivaLor entities, none of the text columns here is marked
                    // required. Arabic_Name, Name and ShortName may therefore all be null.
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

                    // No schema is given, so this table also goes to the context's default schema.
                    b.ToTable("ArcEmp_DocumentTypes");
                });

            // Category needs both a city and a country, held as required int columns that each get
            // an index. Their relationships and Restrict delete rules are declared in the second
            // pass.
            modelBuilder.Entity("DAL.Archive.Entities.Category", b =>
                {
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("CategoryCode")
                        .ValueGeneratedOnAdd().HasColumnType("int"), 1L, 1);

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<int>("CityCode")
                        .HasColumnType("int");

                    b.Property<int>("CountryCode")
                        .HasColumnType("int");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<string>("SerialNo")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.HasKey("CategoryCode");

                    b.HasIndex("CityCode");

                    b.HasIndex("CountryCode");

                    b.ToTable("Categories", "PrivaLor");
                });

            // City and Country are placed explicitly in the dbo schema, while Category and Project
            // sit in PrivaLor. The foreign keys declared below therefore run across the two
            // schemas.
            modelBuilder.Entity("DAL.Archive.Entities.City", b =>
                {
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("CityCode")
                        .ValueGeneratedOnAdd().HasColumnType("int"), 1L, 1);

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<int>("CountryCode")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.HasKey("CityCode");

                    b.HasIndex("CountryCode");

                    b.ToTable("City", "dbo");
                });

            modelBuilder.Entity("DAL.Archive.Entities.Country", b =>
                {
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("CountryCode")
                        .ValueGeneratedOnAdd().HasColumnType("int"), 1L, 1);

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.HasKey("CountryCode");

                    b.ToTable("Country", "dbo");
                });

            // Employee maps to the Employees table in the default schema. Every property except
            // EmployeeCode has a nullable type and no IsRequired, so EmployeeCode is the only
            // column a new employee must fill. Many of the other columns take a database default
            // instead.
            modelBuilder.Entity("DAL.Archive.Entities.Employee", b =>
                {
                    // EmployeeCode has neither UseIdentityColumn nor ValueGeneratedOnAdd, so the
                    // database generates no value for it. The code inserting an employee must
                    // supply a unique key, and inserting the same code twice fails on the primary
                    // key.
                    b.Property<int>("EmployeeCode")
                        .HasColumnType("int");

                    // ValueGeneratedOnAdd with HasDefaultValueSql makes EF leave the column out of
                    // the INSERT while the property still holds its CLR default, which is null
                    // here. EF then reads back the value the database filled in. For this nvarchar
                    // column the default expression is the number 0, which SQL Server stores as
                    // the text '0'.
                    b.Property<string>("AccountCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("nvarchar(15)")
                        .HasMaxLength(15)
                        .HasDefaultValueSql("((0))");

                    b.Property<string>("AccountHours")
                        .HasMaxLength(15)
                        .HasColumnType("nvarchar(15)");

                    // For a nullable property, null means "let the database decide." An employee
                    // added with Active left null comes back with 1, while an explicit 0 is sent
                    // as written and kept.
                    b.Property<byte?>("Active")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("((1))");

                    b.Property<string>("ArabicFullAddress")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    // The property name and the column name differ here: ArabicName maps to the
                    // column Arabic_Name. LINQ queries use the property name, but raw SQL against
                    // Employees must use the column name. The same applies to the other
                    // HasColumnName mappings in this entity.
                    b.Property<string>("ArabicName")
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)")
                        .HasColumnName("Arabic_Name");

                    b.Property<string>("Area")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<double?>("AutoGrossUpTo")
                        .HasColumnType("float");

                    b.Property<string>("BankAccountNumber")
                        .HasMaxLength(40)
                        .HasColumnType("nvarchar(40)");

                    b.Property<byte?>("BankCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("((0))");

                    b.Property<double?>("BasicSalary")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("float")
                        .HasDefaultValueSql("((0))");

                    b.Property<int?>("BirthCityCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasDefaultValueSql("((0))");

                    b.Property<DateTime?>("BirthDate")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("(((1)/(1))/(1970))");

                    b.Property<string>("BirthDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<string>("BirthDestination")
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)");

                    b.Property<string>("BirthDestinationArabic")
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)");

                    b.Property<string>("Blood")
                        .HasMaxLength(2)
                        .HasColumnType("nvarchar(2)");

                    b.Property<DateTime?>("ChainDate")
                        .HasColumnType("datetime");

                    // tinyint maps to byte, so ChildrenNumber and the other byte codes can only
                    // hold values from 0 to 255.
                    b.Property<byte?>("ChildrenNumber")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("((0))")
                        .HasColumnName("Children_Number");

                    // CityCode, like ProjectCode, PensionCode and the other code columns on
                    // Employee, is a plain nullable int. No relationship is declared for it in
                    // this model, so the database does not check it against City or the other
                    // tables.
                    b.Property<int?>("CityCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasDefaultValueSql("((0))");

                    b.Property<double?>("Cola")
                        .HasColumnType("float");

                    // For the bool? flags with a ((0)) default, leaving the property null on
                    // insert makes the database store false, and the entity then holds false
                    // rather than null. The default applies only to inserts, so setting a flag to
                    // null later in an update does store NULL.
                    b.Property<bool?>("ColleagueBox")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<byte?>("ContractCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("((1))");

                    b.Property<DateTime?>("ContractDate")
                        .HasColumnType("datetime");

                    b.Property<string>("ContractDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<DateTime?>("ContractExpireDate")
                        .HasColumnType("datetime");

                    b.Property<string>("ContractExpireDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<string>("CostCenter")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("nvarchar(30)")
                        .HasMaxLength(30)
                        .HasDefaultValueSql("((0))");

                    b.Property<double?>("CurrPercent")
                        .HasColumnType("float");

                    b.Property<byte?>("CurrencyCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("((0))");

                    b.Property<double?>("DayRate")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("float")
                        .HasDefaultValueSql("((0))");

                    b.Property<string>("DepartmentCode")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<string>("DivisionCode")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<string>("Email")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasColumnName("EMail");

                    b.Property<int?>("EmployeeGradeCode")
                        .HasColumnType("int");

                    b.Property<byte?>("EmployeeType")
                        .HasColumnType("tinyint");

                    b.Property<string>("EngArea")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("EngFullAddress")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<string>("EngPoliceStation")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)")
                        .HasColumnName("EngPolice_Station");

                    b.Property<double?>("ExSalary")
                        .HasColumnType("float");

                    b.Property<DateTime?>("ExperienceDate")
                        .HasColumnType("datetime");

                    b.Property<string>("ExperienceDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<double?>("FixedServeCharge")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("float")
                        .HasDefaultValueSql("((0))");

                    b.Property<byte?>("GeneralTypeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("((1))");

                    b.Property<byte?>("GrossUpCode")
                        .HasColumnType("tinyint");

                    b.Property<byte?>("GuestCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("Hidden")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("Hirable")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<DateTime?>("HiringDate")
                        .HasColumnType("datetime");

                    b.Property<string>("HiringDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<int?>("HrstatusCode")
                        .HasColumnType("int")
                        .HasColumnName("HRStatusCode");

                    b.Property<int?>("IdCityCode")
                        .HasColumnType("int");

                    b.Property<DateTime?>("IdExpireDate")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("IdIssueDate")
                        .HasColumnType("datetime");

                    b.Property<string>("IdIssueFrom")
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)");

                    b.Property<string>("IdIssueFromArabic")
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)");

                    b.Property<string>("IdNumber")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<string>("IdpoliceStation")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)")
                        .HasColumnName("IDpolice_station");

                    b.Property<byte?>("IdtypeCode")
                        .HasColumnType("tinyint")
                        .HasColumnName("IDTypeCode");

                    b.Property<byte?>("InsuranceCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("((0))");

                    b.Property<double?>("InsuranceNumber")
                        .HasColumnType("float");

                    b.Property<string>("InsureDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<bool?>("KeepHimActiveForOneMonth")
                        .HasColumnType("bit");

                    b.Property<double?>("LastMyoffsetBoll")
                        .HasColumnType("float");

                    b.Property<DateTime?>("LastWage")
                        .HasColumnType("datetime");

                    b.Property<string>("LastWageHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<byte?>("LevelCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("((0))");

                    b.Property<double?>("Liveinsurance")
                        .HasColumnType("float");

                    b.Property<byte?>("LocationCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("((1))");

                    b.Property<double?>("LokerNumber")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("float")
                        .HasDefaultValueSql("((0))");

                    b.Property<byte?>("MaritalCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("((1))");

                    b.Property<string>("MedicalId")
                        .HasMaxLength(15)
                        .HasColumnType("nvarchar(15)");

                    b.Property<double?>("Minimum12")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("float")
                        .HasDefaultValueSql("((0))");

                    b.Property<string>("Mobile")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("MotherName")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("Name")
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.Property<byte?>("NationalityCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("((1))");

                    b.Property<bool?>("New")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<DateTime?>("NextWageReviewDate")
                        .HasColumnType("datetime");

                    b.Property<bool?>("NoGrossForTaxes")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("NoGrossForinsurance")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("NoTaxAbsolution")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("NoTaxes")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("NotApplicableToHolidayAllowance")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("NotApplicableToTransportationAllowance")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<string>("OldFullAddress")
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.Property<double?>("OldSalary")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("float")
                        .HasDefaultValueSql("((0))");

                    b.Property<int?>("OrganizationStructureCode")
                        .HasColumnType("int");

                    b.Property<double?>("Otherallowance")
                        .HasColumnType("float");

                    b.Property<bool?>("OutofattendanceMachine")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<int?>("PayStatusCode")
                        .HasColumnType("int");

                    b.Property<int?>("PensionCode")
                        .HasColumnType("int");

                    b.Property<string>("PoliceStation")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)")
                        .HasColumnName("Police_Station");

                    b.Property<string>("PositionCode")
                        .HasMaxLength(3)
                        .HasColumnType("nvarchar(3)");

                    b.Property<DateTime?>("PostingRecordDate")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("ProbationDate")
                        .HasColumnType("datetime");

                    b.Property<string>("ProbationDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<int?>("ProjectCode")
                        .HasColumnType("int");

                    b.Property<byte?>("ReligionCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("((1))");

                    b.Property<byte?>("ResignationCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("((0))");

                    b.Property<string>("ResignationComment")
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.Property<DateTime?>("ResignationDate")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("(((12)/(12))/(2112))");

                    b.Property<string>("ResignationDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<DateTime?>("ResignationPostingDate")
                        .HasColumnType("datetime");

                    b.Property<string>("ResignationPostingDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<byte?>("RestaurantCode")
                        .HasColumnType("tinyint");

                    b.Property<bool?>("RetestMedical")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<string>("RoomNumber")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("SectionCode")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<byte?>("Security")
                        .HasColumnType("tinyint");

                    b.Property<double?>("ServiceFixedFactor")
                        .HasColumnType("float");

                    b.Property<bool?>("Sex")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<double?>("SickOld")
                        .HasColumnType("float");

                    b.Property<string>("SpecialId")
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)")
                        .HasColumnName("SpecialID");

                    b.Property<bool?>("StopPayment")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("StopPaymentThisMonthOnly")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("StopSalary")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<string>("StopSalaryReason")
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)");

                    b.Property<bool?>("StopServiceCharge")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("TaskForce")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<int?>("TaxTypeCode")
                        .HasColumnType("int");

                    b.Property<bool?>("TaxsForNotResident")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<string>("Telephone")
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)");

                    b.Property<double?>("TempValue")
                        .HasColumnType("float");

                    b.Property<int?>("TimeRuleCode")
                        .HasColumnType("int");

                    b.Property<double?>("TotalSalary")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("float")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("Transfer")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<byte?>("VacationCalcCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("((0))");

                    b.Property<double?>("WorkHoures")
                        .HasColumnType("float");

                    // The primary key is the only constraint and the only index declared on
                    // Employees in this model.
                    b.HasKey("EmployeeCode");

                    b.ToTable("Employees");
                });

            // A project references a category, a city and a country through three required int
            // columns, each with its own index. The second pass sets all three relationships to
            // Restrict.
            modelBuilder.Entity("DAL.Archive.Entities.Project", b =>
                {
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ProjectCode")
                        .ValueGeneratedOnAdd().HasColumnType("int"), 1L, 1);

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<int>("CategoryCode")
                        .HasColumnType("int");

                    b.Property<int>("CityCode")
                        .HasColumnType("int");

                    b.Property<int>("CountryCode")
                        .HasColumnType("int");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<string>("SerialNo")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.HasKey("ProjectCode");

                    b.HasIndex("CategoryCode");

                    b.HasIndex("CityCode");

                    b.HasIndex("CountryCode");

                    b.ToTable("Projects", "PrivaLor");
                });

            // SecurityUser maps to the SecurityUser table in the default schema. Its text and
            // default-value columns follow the same rules as described for Employee.
            modelBuilder.Entity("DAL.Archive.Entities.SecurityUser", b =>
                {
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("SecurityUserCode")
                        .ValueGeneratedOnAdd().HasColumnType("int"), 1L, 1);

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<int?>("DefaultMenuCode")
                        .HasColumnType("int");

                    b.Property<string>("Email")
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    // A security user may carry an EmployeeCode, but this model declares no
                    // relationship for it, so the database does not check the value against
                    // Employees. A null value is allowed.
                    b.Property<int?>("EmployeeCode")
                        .HasColumnType("int");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<bool>("IsAdmin")
                        .HasColumnType("bit");

                    b.Property<bool>("IsEditable")
                        .HasColumnType("bit");

                    // IsFirstLogin is a bool? yet IsRequired, so the column is NOT NULL while the
                    // property can still be null in memory. Null on insert lets the ((1)) default
                    // apply, so a new user starts with true. Saving null in a later update is
                    // rejected by the NOT NULL column.
                    b.Property<bool?>("IsFirstLogin")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((1))");

                    // Lang and Skin follow the same pattern with string defaults. A user inserted
                    // with Lang left null gets 'ar' from the database, and one with Skin left null
                    // gets 'skin-2'.
                    b.Property<string>("Lang")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("nvarchar(10)")
                        .HasMaxLength(10)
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

                    // IsUnicode(false) with varchar(max) stores the signature as single-byte
                    // characters with no length cap. UserImage below uses nvarchar(max), which is
                    // also uncapped but Unicode.
                    b.Property<string>("SignaturePhoto")
                        .IsUnicode(false)
                        .HasColumnType("varchar(max)");

                    b.Property<string>("Skin")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("nvarchar(10)")
                        .HasMaxLength(10)
                        .HasDefaultValueSql("(N'skin-2')");

                    b.Property<string>("UserImage")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("UserName")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)");

                    b.Property<int?>("UserTypeCode")
                        .HasColumnType("int");

                    // HasName gives the key constraint the explicit name PK_SecurityUsers. Without
                    // it, EF would name the constraint after the table, giving PK_SecurityUser.
                    b.HasKey("SecurityUserCode")
                        .HasName("PK_SecurityUsers");

                    // UC_UserName is a unique index, so inserting a second user with an existing
                    // UserName fails with a duplicate key error from SQL Server. An update that
                    // changes a UserName to one already taken fails the same way.
                    b.HasIndex(new[] { "UserName" }, "UC_UserName")
                        .IsUnique();

                    b.ToTable("SecurityUser");
                });

            // Each row holds an EmployeeCode, a SecurityUserCode, a LocationCode and a FullOption
            // flag, all non-nullable. No relationship, index or unique constraint is declared on
            // them, so the database checks none of the codes and accepts the same combination more
            // than once.
            modelBuilder.Entity("DAL.Archive.Entities.SecurityUserEmployee", b =>
                {
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("SecurityUserEmployeeCode")
                        .ValueGeneratedOnAdd().HasColumnType("int"), 1L, 1);

                    b.Property<int>("EmployeeCode")
                        .HasColumnType("int");

                    b.Property<bool>("FullOption")
                        .HasColumnType("bit");

                    // LocationCode here is a non-nullable byte, while Employee's LocationCode is a
                    // nullable byte with a default. A row in this table must therefore always
                    // state a location from 0 to 255.
                    b.Property<byte>("LocationCode")
                        .HasColumnType("tinyint");

                    b.Property<int>("SecurityUserCode")
                        .HasColumnType("int");

                    b.HasKey("SecurityUserEmployeeCode");

                    b.ToTable("SecurityUserEmployee");
                });

            // SystemMenu maps to the SystemMenu table in the default schema, with an identity key.
            modelBuilder.Entity("DAL.Archive.Entities.SystemMenu", b =>
                {
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("SystemMenuCode")
                        .ValueGeneratedOnAdd().HasColumnType("int"), 1L, 1);

                    // Every text column in this entity is nvarchar(max) with no IsRequired, so any
                    // of them may be null and none has a length limit.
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

                    // ParentID and Sequence are nullable ints. ParentID has no declared
                    // relationship, so the database does not check that it refers to an existing
                    // SystemMenuCode.
                    b.Property<int?>("ParentID")
                        .HasColumnType("int");

                    b.Property<int?>("Sequence")
                        .HasColumnType("int");

                    b.Property<bool>("ShowInPrivilegePage")
                        .HasColumnType("bit");

                    b.HasKey("SystemMenuCode");

                    b.ToTable("SystemMenu");
                });

            // UserType sits in the dbo schema. Its ArabicName property maps to the Arabic_Name
            // column, and both names are required up to 150 characters.
            modelBuilder.Entity("DAL.Archive.Entities.UserType", b =>
                {
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("UserTypeCode")
                        .ValueGeneratedOnAdd().HasColumnType("int"), 1L, 1);

                    b.Property<string>("ArabicName")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)")
                        .HasColumnName("Arabic_Name");

                    b.Property<bool?>("HaveEmployee")
                        .HasColumnType("bit");

                    // IsVisible is a non-nullable bool with a ((1)) database default. For a
                    // non-nullable bool, EF treats the CLR default false as "not set" and leaves
                    // the column out of the INSERT. A new row created with IsVisible false is
                    // therefore stored as true, while true is stored as sent.
                    b.Property<bool>("IsVisible")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((1))");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<int?>("OrganizationCategoryCode")
                        .HasColumnType("int");

                    b.HasKey("UserTypeCode");

                    b.ToTable("UserType", "dbo");
                });

            // This is the second pass for PrivaLorDocumentType. The audit fields are an owned
            // CreateModify stored in the owner's own DocumentTypes row, so reading or saving a
            // document type reads or writes its audit columns in the same statement.
            modelBuilder.Entity("DAL.Archive.Entities.PrivaLorDocumentType", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            // The owned type's key is a shadow property that also serves as its
                            // foreign key to the owner. Because the two share one table row, it
                            // uses the owner's key column, so the identity value generated for the
                            // document type also keys its audit part.
                            SqlServerPropertyBuilderExtensions.UseIdentityColumn(b1.Property<int>("PrivaLorDocumentTypeDocumentTypeCode")
                                .ValueGeneratedOnAdd().HasColumnType("int"), 1L, 1);

                            // The explicit column names keep these columns as CreatedBy,
                            // CreationDate, ModificationDate and ModifiedBy. Without them, EF
                            // would prefix the navigation name, giving Audit_CreatedBy and so on.
                            b1.Property<int>("CreatedBy")
                                .HasColumnType("int")
                                .HasColumnName("CreatedBy");

                            // CreatedBy and CreationDate are non-nullable, while ModifiedBy and
                            // ModificationDate are nullable. A row therefore must carry the
                            // creation pair but may hold NULL in the modification pair.
                            b1.Property<DateTime>("CreationDate")
                                .HasColumnType("datetime")
                                .HasColumnName("CreationDate");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime")
                                .HasColumnName("ModificationDate");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int")
                                .HasColumnName("ModifiedBy");

                            b1.HasKey("PrivaLorDocumentTypeDocumentTypeCode");

                            b1.ToTable("DocumentTypes");

                            // WithOwner(null) means CreateModify has no navigation back to its
                            // owner. The link exists only through the shadow key declared on the
                            // next line.
                            b1.WithOwner(null)
                                .HasForeignKey("PrivaLorDocumentTypeDocumentTypeCode");
                        });

                    // Marking Audit required tells EF the audit part is always present on a
                    // document type. EF materializes it with every row instead of treating it as
                    // absent when its columns are null.
                    b.Navigation("Audit")
                        .IsRequired();
                });

            // This second pass for ArcEmpDocument declares its two required relationships and its
            // owned audit part.
            modelBuilder.Entity("DAL.Archive.Entities.ArcEmpDocument", b =>
                {
                    // With Restrict, deleting an ArcEmpDocumentType that still has documents is
                    // refused, and EF does not change the documents' DocumentTypeCode itself. The
                    // documents must be removed or reassigned first.
                    b.HasOne("DAL.Archive.Entities.ArcEmpDocumentType", "DocumentType")
                        .WithMany("Documents")
                        .HasForeignKey("DocumentTypeCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // NoAction leaves the check to SQL Server, so deleting an employee who still
                    // has documents fails on the foreign key. Both relationships are required, so
                    // every document's DocumentTypeCode and EmployeeCode must match existing rows
                    // when it is saved.
                    b.HasOne("DAL.Archive.Entities.Employee", "Employee")
                        .WithMany("Documents")
                        .HasForeignKey("EmployeeCode")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    // The audit columns here carry no explicit column names, unlike
                    // PrivaLorDocumentType. They follow EF's default naming for owned properties,
                    // so renaming the property changes the column names.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            // As with the document types, the owned key maps to the owner's
                            // DocumentCode column, so the audit part shares the document's
                            // identity value.
                            SqlServerPropertyBuilderExtensions.UseIdentityColumn(b1.Property<int>("ArcEmpDocumentDocumentCode")
                                .ValueGeneratedOnAdd().HasColumnType("int"), 1L, 1);

                            b1.Property<int>("CreatedBy")
                                .HasColumnType("int");

                            b1.Property<DateTime>("CreationDate")
                                .HasColumnType("datetime");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int");

                            b1.HasKey("ArcEmpDocumentDocumentCode");

                            b1.ToTable("ArcEmp_Documents");

                            b1.WithOwner(null)
                                .HasForeignKey("ArcEmpDocumentDocumentCode");
                        });

                    // Audit is not marked required here, and the same holds for ArcEmpDocumentType
                    // below, unlike PrivaLorDocumentType, Category and Project. EF treats this
                    // audit part as optional, so a document whose audit columns are all null loads
                    // with Audit as null.
                    b.Navigation("Audit");

                    b.Navigation("DocumentType");

                    b.Navigation("Employee");
                });

            modelBuilder.Entity("DAL.Archive.Entities.ArcEmpDocumentType", b =>
                {
                    // Since no column names are given, these properties follow EF's owned-type
                    // naming. CreatedBy, for example, is stored in a column named Audit_CreatedBy
                    // on ArcEmp_DocumentTypes.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            SqlServerPropertyBuilderExtensions.UseIdentityColumn(b1.Property<int>("ArcEmpDocumentTypeDocumentTypeCode")
                                .ValueGeneratedOnAdd().HasColumnType("int"), 1L, 1);

                            b1.Property<int>("CreatedBy")
                                .HasColumnType("int");

                            b1.Property<DateTime>("CreationDate")
                                .HasColumnType("datetime");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int");

                            b1.HasKey("ArcEmpDocumentTypeDocumentTypeCode");

                            b1.ToTable("ArcEmp_DocumentTypes");

                            b1.WithOwner(null)
                                .HasForeignKey("ArcEmpDocumentTypeDocumentTypeCode");
                        });

                    b.Navigation("Audit");
                });

            // Both links use Restrict, so a city or a country cannot be deleted while any category
            // still points at it.
            modelBuilder.Entity("DAL.Archive.Entities.Category", b =>
                {
                    b.HasOne("DAL.Archive.Entities.City", "CityNavigation")
                        .WithMany("Categories")
                        .HasForeignKey("CityCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("DAL.Archive.Entities.Country", "CountryNavigation")
                        .WithMany("Categories")
                        .HasForeignKey("CountryCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            // Here the owned key property reuses the owner's key name
                            // CategoryCode, where the document type entities use a prefixed name.
                            // In both cases it is the owner's key column in the shared table.
                            SqlServerPropertyBuilderExtensions.UseIdentityColumn(b1.Property<int>("CategoryCode")
                                .ValueGeneratedOnAdd().HasColumnType("int"), 1L, 1);

                            b1.Property<int>("CreatedBy")
                                .HasColumnType("int")
                                .HasColumnName("CreatedBy");

                            b1.Property<DateTime>("CreationDate")
                                .HasColumnType("datetime")
                                .HasColumnName("CreationDate");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime")
                                .HasColumnName("ModificationDate");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int")
                                .HasColumnName("ModifiedBy");

                            b1.HasKey("CategoryCode");

                            b1.ToTable("Categories");

                            b1.WithOwner(null)
                                .HasForeignKey("CategoryCode");
                        });

                    // Category's audit part is required, with explicit column names, in the same
                    // way as PrivaLorDocumentType.
                    b.Navigation("Audit")
                        .IsRequired();

                    b.Navigation("CityNavigation");

                    b.Navigation("CountryNavigation");
                });

            modelBuilder.Entity("DAL.Archive.Entities.City", b =>
                {
                    // Cascade makes SQL Server delete a country's cities along with the country.
                    // The whole delete is still refused if any category or project points at one
                    // of those cities or at the country, because those links use Restrict. For
                    // example, deleting a country that has one city with one category fails and
                    // removes nothing.
                    b.HasOne("DAL.Archive.Entities.Country", "Country")
                        .WithMany("Cities")
                        .HasForeignKey("CountryCode")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Country");
                });

            modelBuilder.Entity("DAL.Archive.Entities.Project", b =>
                {
                    // All three required links on Project use Restrict, so none of its category,
                    // city or country can be deleted while the project exists. A project stores
                    // its own CityCode and CountryCode next to its category, and nothing in this
                    // model checks that they match the category's city and country.
                    b.HasOne("DAL.Archive.Entities.Category", "Category")
                        .WithMany("Projects")
                        .HasForeignKey("CategoryCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("DAL.Archive.Entities.City", "City")
                        .WithMany("Projects")
                        .HasForeignKey("CityCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("DAL.Archive.Entities.Country", "Country")
                        .WithMany("Projects")
                        .HasForeignKey("CountryCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Project's audit part follows the same pattern as Category's: the key is
                    // named after the owner's key, the column names are explicit, and the
                    // navigation is required.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            SqlServerPropertyBuilderExtensions.UseIdentityColumn(b1.Property<int>("ProjectCode")
                                .ValueGeneratedOnAdd().HasColumnType("int"), 1L, 1);

                            b1.Property<int>("CreatedBy")
                                .HasColumnType("int")
                                .HasColumnName("CreatedBy");

                            b1.Property<DateTime>("CreationDate")
                                .HasColumnType("datetime")
                                .HasColumnName("CreationDate");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime")
                                .HasColumnName("ModificationDate");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int")
                                .HasColumnName("ModifiedBy");

                            b1.HasKey("ProjectCode");

                            b1.ToTable("Projects");

                            b1.WithOwner(null)
                                .HasForeignKey("ProjectCode");
                        });

                    b.Navigation("Audit")
                        .IsRequired();

                    b.Navigation("Category");

                    b.Navigation("City");

                    b.Navigation("Country");
                });

            // This third pass registers the collection navigations on the principal side. Each one
            // is the inverse of a HasOne...WithMany declared above, and its name must match the
            // string given to that WithMany.
            modelBuilder.Entity("DAL.Archive.Entities.ArcEmpDocumentType", b =>
                {
                    b.Navigation("Documents");
                });

            modelBuilder.Entity("DAL.Archive.Entities.Category", b =>
                {
                    b.Navigation("Projects");
                });

            // City is principal for Categories and Projects, and both use Restrict. Its own delete
            // is therefore blocked while either collection is non-empty.
            modelBuilder.Entity("DAL.Archive.Entities.City", b =>
                {
                    b.Navigation("Categories");

                    b.Navigation("Projects");
                });

            // Country is principal to three relationships, named Categories, Cities and Projects.
            // They match the three WithMany calls that point at Country.
            modelBuilder.Entity("DAL.Archive.Entities.Country", b =>
                {
                    b.Navigation("Categories");

                    b.Navigation("Cities");

                    b.Navigation("Projects");
                });

            // Employee's only relationship in this model is the Documents collection from
            // ArcEmpDocument. None of its other code columns carries a declared relationship.
            modelBuilder.Entity("DAL.Archive.Entities.Employee", b =>
                {
                    b.Navigation("Documents");
                });
#pragma warning restore 612, 618
        }
    }
}
