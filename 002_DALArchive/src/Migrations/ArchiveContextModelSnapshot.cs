/*
 * Records the full current model of ArchiveContext for EF Core. The first blocks give each
 * entity's columns, keys, indexes and table. Later blocks add relationships, owned Audit values
 * and collection navigations, so the same entity name appears more than once. When a new migration
 * is added, EF compares the context's live model with this one and emits only the differences, so
 * this model has to match the schema as of the newest migration. Entities are named by string, not
 * by CLR type. Tables fall into the PrivaLor schema (categories, projects, their documents,
 * requests and privilege groups), dbo (cities, countries, security groups, user types) and the
 * default schema (employees, employee documents, users and menus).
 */
using System;
using DAL.Archive.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.SqlServer.Metadata;

#nullable disable

namespace DAL.Archive.Migrations
{
    [DbContext(typeof(ArchiveContext))]
    partial class ArchiveContextModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// EF runs this to build the snapshot's model, replaying each call below into modelBuilder.
        /// Hand edits change what the next migration is compared against. For example, a property
        /// deleted here but still present on the entity comes out as a new AddColumn in the next
        /// migration.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // UseIdentityColumns makes SQL Server IDENTITY the default value-generation strategy
            // for integer keys. MaxIdentifierLength 128 is SQL Server's identifier limit, and EF
            // shortens longer constraint and index names it builds to fit within it.
            modelBuilder
                .UseIdentityColumns()
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("ProductVersion", "5.0.1");

            // PrivaLor document types. This table is separate from ArcEmp_DocumentTypes even
            // though both name their key DocumentTypeCode, and each has its own identity sequence.
            // ProjectDocument and PrivaLorDocumentTypeUserType refer to this table, not to the
            // employee document types.
            modelBuilder.Entity("DAL.Archive.Entities.PrivaLorDocumentType", b =>
                {
                    // ValueGeneratedOnAdd makes EF leave the key out of the INSERT. The database
                    // assigns it, and EF reads it back into the entity after SaveChanges.
                    b.Property<int>("DocumentTypeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // IDENTITY(1,1): the first row gets 1 and each later insert adds 1, giving 1,
                    // 2, 3. A failed or rolled-back insert still uses up its number, and the gap
                    // is not filled later.
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("DocumentTypeCode"), 1L, 1);

                    b.Property<bool>("AllowMultipleFileUploads")
                        .HasColumnType("bit");

                    // IsRequired makes the column NOT NULL, and nvarchar(150) caps it at 150
                    // characters. SQL Server rejects a longer value with a truncation error
                    // instead of storing part of it.
                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<int?>("ExpiredReminderDays")
                        .HasColumnType("int");

                    // Non-nullable bool with no default in the model, so EF always sends a value.
                    // A flag left unset on a new entity is stored as false.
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

                    // SerialNo is required but has no unique index, so two document types may
                    // share the same serial. The same holds for SerialNo on Category, Project and
                    // ProjectDocument.
                    b.Property<string>("SerialNo")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<bool>("StartAndEndDate")
                        .HasColumnType("bit");

                    b.HasKey("DocumentTypeCode");

                    // The second argument is the schema, so this table is PrivaLor.DocumentTypes
                    // and stays there even if the context's default schema changes.
                    b.ToTable("DocumentTypes", "PrivaLor");
                });

            // Rows pairing a PrivaLor document type with a user type code. Only DocumentTypeCode
            // takes part in a relationship, declared further down. UserTypeCode has no foreign key
            // or index in this model. No unique index covers the pair, so the same pairing can be
            // stored twice.
            modelBuilder.Entity("DAL.Archive.Entities.PrivaLorDocumentTypeUserType", b =>
                {
                    b.Property<int>("DocumentTypeUserTypeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("DocumentTypeUserTypeCode"), 1L, 1);

                    b.Property<int>("DocumentTypeCode")
                        .HasColumnType("int");

                    b.Property<int>("UserTypeCode")
                        .HasColumnType("int");

                    b.HasKey("DocumentTypeUserTypeCode");

                    // Non-unique index on the foreign key column; EF adds one for each foreign key
                    // by convention. SQL Server uses it to find dependent rows when it checks the
                    // Restrict rule on deleting a document type.
                    b.HasIndex("DocumentTypeCode");

                    b.ToTable("DocumentTypeUserTypes", "PrivaLor");
                });

            // Employee documents. Each row is tied to one ArcEmpDocumentType and one Employee
            // through the two int columns below, and holds the file's name, extension and
            // description. FileName takes at most 50 characters, so a longer name makes the save
            // fail.
            modelBuilder.Entity("DAL.Archive.Entities.ArcEmpDocument", b =>
                {
                    b.Property<int>("DocumentCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("DocumentCode"), 1L, 1);

                    b.Property<int>("DocumentTypeCode")
                        .HasColumnType("int");

                    // Non-nullable int, so every document carries an employee code. Together with
                    // the required relationship below, a code that matches no Employees row is
                    // rejected by the foreign key.
                    b.Property<int>("EmployeeCode")
                        .HasColumnType("int");

                    b.Property<string>("FileDescription")
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<string>("FileExtension")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<string>("FileName")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.HasKey("DocumentCode");

                    b.HasIndex("DocumentTypeCode");

                    // This index, together with the foreign key on EmployeeCode, is what
                    // AddDocumentRelationEmployee adds to the database.
                    b.HasIndex("EmployeeCode");

                    // No schema is given, so this table is created in the default schema. The
                    // PrivaLor tables name their schema explicitly.
                    b.ToTable("ArcEmp_Documents");
                });

            // Types for employee documents. Unlike the PrivaLor types, Name and Arabic_Name are
            // optional here (no IsRequired) and allow up to 250 characters.
            modelBuilder.Entity("DAL.Archive.Entities.ArcEmpDocumentType", b =>
                {
                    b.Property<int>("DocumentTypeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("DocumentTypeCode"), 1L, 1);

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

            // Categories in PrivaLor, each placed by a CityCode and a CountryCode. Both are
            // required foreign keys with Restrict, declared further down. The two keys are
            // independent: nothing in this model ties the city's own CountryCode to the category's
            // CountryCode.
            modelBuilder.Entity("DAL.Archive.Entities.Category", b =>
                {
                    b.Property<int>("CategoryCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("CategoryCode"), 1L, 1);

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

                    // One index per foreign key column, not a composite one. A query filtering on
                    // both city and country can use only one of them as its seek.
                    b.HasIndex("CityCode");

                    b.HasIndex("CountryCode");

                    b.ToTable("Categories", "PrivaLor");
                });

            // Cities live in dbo and are shared by Category, Project and ProjectDocument through
            // CityCode. Each city belongs to one Country through its own required CountryCode.
            modelBuilder.Entity("DAL.Archive.Entities.City", b =>
                {
                    b.Property<int>("CityCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("CityCode"), 1L, 1);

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

                    // The dbo schema is named explicitly, so this table does not move if a default
                    // schema is set on the context. Tables with no schema argument, such as
                    // Employees, would move.
                    b.ToTable("City", "dbo");
                });

            // Top of the location hierarchy: City, Category, Project and ProjectDocument all hold
            // a required CountryCode that points here.
            modelBuilder.Entity("DAL.Archive.Entities.Country", b =>
                {
                    b.Property<int>("CountryCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("CountryCode"), 1L, 1);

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

            // Employees table. EmployeeCode has neither ValueGeneratedOnAdd nor identity, so the
            // key is not generated. Each insert must supply it, and a code already in use fails on
            // the primary key.
            modelBuilder.Entity("DAL.Archive.Entities.Employee", b =>
                {
                    b.Property<int>("EmployeeCode")
                        .HasColumnType("int");

                    // HasDefaultValueSql makes the database fill the column when an INSERT leaves
                    // it out. ValueGeneratedOnAdd makes EF leave it out when the property holds
                    // its CLR default, which is null for a string. So a new employee with
                    // AccountCode null is stored with the int default 0 converted to the text '0'.
                    b.Property<string>("AccountCode")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(15)
                        .HasColumnType("nvarchar(15)")
                        .HasDefaultValueSql("((0))");

                    b.Property<string>("AccountHours")
                        .HasMaxLength(15)
                        .HasColumnType("nvarchar(15)");

                    // The same pattern on a nullable byte. Leaving Active null on a new employee
                    // makes the row start at 1. An explicit null cannot be inserted through EF,
                    // because null is the CLR default and is therefore left out.
                    b.Property<byte?>("Active")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("((1))");

                    b.Property<string>("ArabicFullAddress")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    // The property is ArabicName but the column is Arabic_Name. LINQ uses the
                    // property name, while raw SQL must use the column name. Email/EMail,
                    // EngPoliceStation/EngPolice_Station and the other HasColumnName pairs below
                    // follow the same split.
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

                    // float maps to double, a binary floating type. A value such as 0.1 is kept as
                    // the nearest double, not exactly, and sums over many rows carry that
                    // rounding.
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

                    // Hijri dates are kept as text of at most 10 characters beside their datetime
                    // columns. The model has no rule linking each pair, so the two values are
                    // stored independently.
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

                    // tinyint covers 0 to 255, the same range as C# byte, so any byte value fits.
                    // With ValueGeneratedOnAdd, a null ChildrenNumber on insert becomes 0.
                    b.Property<byte?>("ChildrenNumber")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("((0))")
                        .HasColumnName("Children_Number");

                    b.Property<int?>("CityCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasDefaultValueSql("((0))");

                    b.Property<double?>("Cola")
                        .HasColumnType("float");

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

                    // A string column with the int default 0, like AccountCode. A null CostCenter
                    // on insert is stored as '0'.
                    b.Property<string>("CostCenter")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)")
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

                    // Nullable, with no default and no ValueGeneratedOnAdd. Unlike the defaulted
                    // code columns around it, an omitted EmployeeType is stored as null.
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

                    // Only the property name is spelled Hrstatus; the column keeps the spelling
                    // HRStatusCode, and raw SQL must use that.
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

                    // Nullable bit with no default, so it has three states. Reading code must
                    // handle null apart from false.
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

                    // For bool? with ValueGeneratedOnAdd, EF leaves out only null. An unset New is
                    // stored as 0 through the database default, while an explicit false or true is
                    // sent as given.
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

                    // OrganizationStructureCode, PayStatusCode, PensionCode and ProjectCode are
                    // plain nullable ints with no relationship in this model. In particular,
                    // ProjectCode on Employee is not a foreign key to PrivaLor.Projects.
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

                    // TotalSalary is an ordinary column with default 0, not a computed column. The
                    // database does not derive it from BasicSalary or the allowance columns;
                    // whatever the application writes is stored.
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

                    // Keyed on EmployeeCode only. Because no schema is given, the table lands in
                    // the default schema.
                    b.HasKey("EmployeeCode");

                    b.ToTable("Employees");
                });

            // Links a SecurityGroup to an EntityCode with a PrivilegeRelatedCode byte and an
            // AllUser flag. Per-user rows hang off it in PrivilegeGroupUserDetails. EntityCode and
            // PrivilegeRelatedCode are not foreign keys, so the database does not check what they
            // point at.
            modelBuilder.Entity("DAL.Archive.Entities.PrivilegeGroup", b =>
                {
                    b.Property<int>("PrivilegeGroupCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("PrivilegeGroupCode"), 1L, 1);

                    b.Property<bool>("AllUser")
                        .HasColumnType("bit");

                    b.Property<int>("EntityCode")
                        .HasColumnType("int");

                    // Non-nullable tinyint with no default. An unset value is sent as 0.
                    b.Property<byte>("PrivilegeRelatedCode")
                        .HasColumnType("tinyint");

                    b.Property<int>("SecurityGroupCode")
                        .HasColumnType("int");

                    b.HasKey("PrivilegeGroupCode");

                    b.HasIndex("SecurityGroupCode");

                    b.ToTable("PrivilegeGroups", "PrivaLor");
                });

            // Per-user rows of a privilege group. Only PrivilegeGroupCode is constrained; UserCode
            // has no foreign key to SecurityUser and no index. No unique index covers the pair, so
            // a user can appear twice in one group.
            modelBuilder.Entity("DAL.Archive.Entities.PrivilegeGroupUserDetail", b =>
                {
                    b.Property<int>("PrivilegeGroupDetailUserCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("PrivilegeGroupDetailUserCode"), 1L, 1);

                    b.Property<int>("PrivilegeGroupCode")
                        .HasColumnType("int");

                    b.Property<int>("UserCode")
                        .HasColumnType("int");

                    b.HasKey("PrivilegeGroupDetailUserCode");

                    b.HasIndex("PrivilegeGroupCode");

                    b.ToTable("PrivilegeGroupUserDetails", "PrivaLor");
                });

            // Projects in PrivaLor. Each holds required Category, City and Country keys, and all
            // three relationships use Restrict. A category, city or country still used by a
            // project cannot be deleted until those projects are gone.
            modelBuilder.Entity("DAL.Archive.Entities.Project", b =>
                {
                    b.Property<int>("ProjectCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ProjectCode"), 1L, 1);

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

            // Documents filed under a project. The row carries its own category, city and country
            // keys beside ProjectCode, each with its own foreign key and index. The database
            // checks each key against its own table, but not against the values on the parent
            // project.
            modelBuilder.Entity("DAL.Archive.Entities.ProjectDocument", b =>
                {
                    b.Property<int>("ProjectDocumentCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ProjectDocumentCode"), 1L, 1);

                    b.Property<int>("CategoryCode")
                        .HasColumnType("int");

                    b.Property<int>("CityCode")
                        .HasColumnType("int");

                    b.Property<int>("CountryCode")
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<int>("DocumentTypeCode")
                        .HasColumnType("int");

                    // StartDate and EndDate are both nullable and independent in the model, and no
                    // check constraint relates them.
                    b.Property<DateTime?>("EndDate")
                        .HasColumnType("datetime");

                    // HasDefaultValue(false) on a non-nullable bool. EF leaves the column out when
                    // the value is false, the CLR default, and the database default then writes
                    // false, so the stored result is the same. Only true is sent explicitly.
                    b.Property<bool>("IsBlocked")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(false);

                    b.Property<string>("Note")
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.Property<int>("ProjectCode")
                        .HasColumnType("int");

                    b.Property<string>("SerialNo")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<DateTime?>("StartDate")
                        .HasColumnType("datetime");

                    b.HasKey("ProjectDocumentCode");

                    b.HasIndex("CategoryCode");

                    b.HasIndex("CityCode");

                    b.HasIndex("CountryCode");

                    b.HasIndex("DocumentTypeCode");

                    b.HasIndex("ProjectCode");

                    b.ToTable("ProjectDocuments", "PrivaLor");
                });

            // Files attached to a project document. Each file may also point at a RequestDocument
            // through the nullable RequestDocumentCode. FileName is required and limited to 50
            // characters.
            modelBuilder.Entity("DAL.Archive.Entities.ProjectDocumentFile", b =>
                {
                    b.Property<int>("ProjectDocumentFileCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ProjectDocumentFileCode"), 1L, 1);

                    b.Property<string>("FileDescription")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<string>("FileName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<bool>("IsActive")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(false);

                    b.Property<int>("ProjectDocumentCode")
                        .HasColumnType("int");

                    // A null RequestDocumentCode means the file is tied to no request, which is
                    // why the relationship declared later is optional.
                    b.Property<int?>("RequestDocumentCode")
                        .HasColumnType("int");

                    b.HasKey("ProjectDocumentFileCode");

                    b.HasIndex("ProjectDocumentCode");

                    b.HasIndex("RequestDocumentCode");

                    b.ToTable("ProjectDocumentFiles", "PrivaLor");
                });

            // Requests against a ProjectDocument. Each has a request part (RequestDate,
            // RequestStatus, UserCode, with approval date and user) and an upload part
            // (UploadeDate, UploadeStatus, with approval date and user). Only ProjectDocumentCode
            // is a foreign key; the user codes are plain ints.
            modelBuilder.Entity("DAL.Archive.Entities.RequestDocument", b =>
                {
                    b.Property<int>("RequestDocumentCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("RequestDocumentCode"), 1L, 1);

                    b.Property<DateTime?>("ApproveRequestDate")
                        .HasColumnType("datetime");

                    b.Property<int?>("ApproveRequestUserCode")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ApproveUploadeDate")
                        .HasColumnType("datetime");

                    b.Property<int?>("ApproveUploadeUserCode")
                        .HasColumnType("int");

                    b.Property<int>("ProjectDocumentCode")
                        .HasColumnType("int");

                    // A required datetime with no default. An unset DateTime is default(DateTime),
                    // which lies outside the datetime type's range, so such an insert fails with
                    // an out-of-range error.
                    b.Property<DateTime>("RequestDate")
                        .HasColumnType("datetime");

                    b.Property<byte>("RequestStatus")
                        .HasColumnType("tinyint");

                    b.Property<bool>("SendToManager")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("UploadeDate")
                        .HasColumnType("datetime");

                    // Nullable, unlike RequestStatus, so a request can exist with no upload
                    // status. An unset RequestStatus is stored as 0.
                    b.Property<byte?>("UploadeStatus")
                        .HasColumnType("tinyint");

                    b.Property<int>("UserCode")
                        .HasColumnType("int");

                    b.HasKey("RequestDocumentCode");

                    b.HasIndex("ProjectDocumentCode");

                    b.ToTable("RequestDocuments", "PrivaLor");
                });

            // Security groups in dbo. PrivilegeGroup depends on this table with Restrict, so a
            // group that still has privilege groups cannot be deleted. PasswordPolicyCode is a
            // plain nullable int.
            modelBuilder.Entity("DAL.Archive.Entities.SecurityGroup", b =>
                {
                    b.Property<int>("SecurityGroupCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("SecurityGroupCode"), 1L, 1);

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<bool>("IsDefault")
                        .HasColumnType("bit");

                    b.Property<bool>("IsEditable")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<int?>("PasswordPolicyCode")
                        .HasColumnType("int");

                    b.HasKey("SecurityGroupCode");

                    b.ToTable("SecurityGroup", "dbo");
                });

            // Login accounts. SecurityGroupCode, EmployeeCode, UserTypeCode and DefaultMenuCode
            // are plain int columns: no relationship is declared for any of them, so the database
            // keeps no foreign key on them.
            modelBuilder.Entity("DAL.Archive.Entities.SecurityUser", b =>
                {
                    b.Property<int>("SecurityUserCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("SecurityUserCode"), 1L, 1);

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

                    // Declared bool? but IsRequired, so the column is NOT NULL. With
                    // ValueGeneratedOnAdd, leaving the property null on a new user makes EF omit
                    // it and the database default 1 applies. An explicit false is sent as 0.
                    b.Property<bool?>("IsFirstLogin")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((1))");

                    // A required string with a database default. A new user whose Lang is null is
                    // saved with 'ar'; any other value is sent as given.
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

                    // Non-Unicode varchar(max). Characters outside the column's code page are not
                    // kept as written, so the value suits ASCII-only text.
                    b.Property<string>("SignaturePhoto")
                        .HasColumnType("varchar(max)")
                        .IsUnicode(false);

                    // The same default pattern as Lang: a null Skin on insert is stored as
                    // 'skin-2'.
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

                    // The key constraint is named PK_SecurityUsers rather than the name EF would
                    // build from the table, PK_SecurityUser. Any migration that drops or rebuilds
                    // this key must use PK_SecurityUsers.
                    b.HasKey("SecurityUserCode")
                        .HasName("PK_SecurityUsers");

                    // Unique index UC_UserName. Inserting a user, or renaming one, to an existing
                    // UserName fails with a duplicate-key error. Whether two names differing only
                    // in case collide depends on the column's collation.
                    b.HasIndex(new[] { "UserName" }, "UC_UserName")
                        .IsUnique();

                    b.ToTable("SecurityUser");
                });

            // Pairs a security user with an employee, plus a LocationCode byte and a FullOption
            // flag. Neither code has a relationship or index in this model, so the pairs are not
            // checked against SecurityUser or Employees, the same pair can be stored twice, and
            // lookups by either code read the whole table.
            modelBuilder.Entity("DAL.Archive.Entities.SecurityUserEmployee", b =>
                {
                    b.Property<int>("SecurityUserEmployeeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("SecurityUserEmployeeCode"), 1L, 1);

                    b.Property<int>("EmployeeCode")
                        .HasColumnType("int");

                    b.Property<bool>("FullOption")
                        .HasColumnType("bit");

                    b.Property<byte>("LocationCode")
                        .HasColumnType("tinyint");

                    b.Property<int>("SecurityUserCode")
                        .HasColumnType("int");

                    b.HasKey("SecurityUserEmployeeCode");

                    b.ToTable("SecurityUserEmployee");
                });

            // Menu entries. ParentID names another row's SystemMenuCode but is not a foreign key
            // here, so a null ParentID and a ParentID matching no row are both accepted.
            modelBuilder.Entity("DAL.Archive.Entities.SystemMenu", b =>
                {
                    b.Property<int>("SystemMenuCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("SystemMenuCode"), 1L, 1);

                    // With no HasMaxLength, these strings are nvarchar(max), which SQL Server does
                    // not allow as index key columns.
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

            // User types in dbo. The ArabicName property is stored in column Arabic_Name, and
            // HaveEmployee is a nullable bit with no default.
            modelBuilder.Entity("DAL.Archive.Entities.UserType", b =>
                {
                    b.Property<int>("UserTypeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("UserTypeCode"), 1L, 1);

                    b.Property<string>("ArabicName")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)")
                        .HasColumnName("Arabic_Name");

                    b.Property<bool?>("HaveEmployee")
                        .HasColumnType("bit");

                    // A non-nullable bool with database default 1. EF leaves the column out when
                    // the value is false, the CLR default, so a new UserType saved with IsVisible
                    // false is stored as 1. Only true is sent explicitly.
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

            // Second pass over PrivaLorDocumentType adds the owned Audit value. The owned type's
            // key is the owner's key, and ToTable("DocumentTypes") puts its four columns into the
            // same table (table splitting), not into a separate table.
            modelBuilder.Entity("DAL.Archive.Entities.PrivaLorDocumentType", b =>
                {
                    // CreateModify comes from SharedKernel.Global.Entities. Each audited entity
                    // configures its own copy of this owned type, so column names and nullability
                    // can differ per owner.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            // This key is also the foreign key to the owner (WithOwner below), so
                            // each Audit value shares the owner row's key rather than having rows
                            // of its own.
                            b1.Property<int>("PrivaLorDocumentTypeDocumentTypeCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int");

                            SqlServerPropertyBuilderExtensions.UseIdentityColumn(b1.Property<int>("PrivaLorDocumentTypeDocumentTypeCode"), 1L, 1);

                            // The explicit names drop the prefix EF would add by convention, so
                            // the PrivaLor tables hold plain CreatedBy, CreationDate,
                            // ModificationDate and ModifiedBy columns.
                            b1.Property<int>("CreatedBy")
                                .HasColumnType("int")
                                .HasColumnName("CreatedBy");

                            // CreatedBy and CreationDate are non-nullable in the CLR type, and
                            // Audit is required on this owner, so both columns are NOT NULL. An
                            // unset CreationDate is default(DateTime), which datetime rejects.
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

                            // Same table name as the owner. The schema is taken from the owner,
                            // PrivaLor.
                            b1.ToTable("DocumentTypes");

                            b1.WithOwner()
                                .HasForeignKey("PrivaLorDocumentTypeDocumentTypeCode");
                        });

                    // Marks Audit as a required dependent, which lets its non-nullable properties
                    // map to NOT NULL columns in the shared table.
                    b.Navigation("Audit")
                        .IsRequired();
                });

            modelBuilder.Entity("DAL.Archive.Entities.PrivaLorDocumentTypeUserType", b =>
                {
                    // With Restrict, deleting a PrivaLor document type that still has user-type
                    // rows fails; those rows must be deleted first.
                    b.HasOne("DAL.Archive.Entities.PrivaLorDocumentType", "DocumentType")
                        .WithMany("DocumentTypeUserTypes")
                        .HasForeignKey("DocumentTypeCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("DocumentType");
                });

            modelBuilder.Entity("DAL.Archive.Entities.ArcEmpDocument", b =>
                {
                    // Restrict, so an employee document type in use by any document cannot be
                    // deleted.
                    b.HasOne("DAL.Archive.Entities.ArcEmpDocumentType", "DocumentType")
                        .WithMany("Documents")
                        .HasForeignKey("DocumentTypeCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // NoAction, which matches the constraint AddDocumentRelationEmployee creates.
                    // SQL Server rejects deleting an employee who still has documents, so the
                    // documents must be removed or moved to another employee first.
                    b.HasOne("DAL.Archive.Entities.Employee", "Employee")
                        .WithMany("Documents")
                        .HasForeignKey("EmployeeCode")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    // Audit for employee documents has no HasColumnName calls, so its columns are
                    // named by EF's owned-type convention (navigation name plus property, e.g.
                    // Audit_CreatedBy), unlike the PrivaLor tables.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("ArcEmpDocumentDocumentCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int");

                            SqlServerPropertyBuilderExtensions.UseIdentityColumn(b1.Property<int>("ArcEmpDocumentDocumentCode"), 1L, 1);

                            b1.Property<int>("CreatedBy")
                                .HasColumnType("int");

                            // Here CreationDate carries no HasColumnName, unlike the PrivaLor
                            // owners, and its column is named by convention like the other three.
                            b1.Property<DateTime>("CreationDate")
                                .HasColumnType("datetime");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int");

                            b1.HasKey("ArcEmpDocumentDocumentCode");

                            b1.ToTable("ArcEmp_Documents");

                            b1.WithOwner()
                                .HasForeignKey("ArcEmpDocumentDocumentCode");
                        });

                    // Not marked required, unlike the PrivaLor owners. An employee document may
                    // have no audit, and then all four audit columns hold null; CreatedBy and
                    // CreationDate are nullable in the table for that reason.
                    b.Navigation("Audit");

                    b.Navigation("DocumentType");

                    b.Navigation("Employee");
                });

            modelBuilder.Entity("DAL.Archive.Entities.ArcEmpDocumentType", b =>
                {
                    // The same optional owned Audit as on employee documents, split into
                    // ArcEmp_DocumentTypes with convention column names. Without IsRequired on the
                    // navigation, all four columns allow null.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("ArcEmpDocumentTypeDocumentTypeCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int");

                            SqlServerPropertyBuilderExtensions.UseIdentityColumn(b1.Property<int>("ArcEmpDocumentTypeDocumentTypeCode"), 1L, 1);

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

                            b1.WithOwner()
                                .HasForeignKey("ArcEmpDocumentTypeDocumentTypeCode");
                        });

                    b.Navigation("Audit");
                });

            modelBuilder.Entity("DAL.Archive.Entities.Category", b =>
                {
                    // The navigation is named CityNavigation, not City. The Restrict rule means a
                    // city referenced by any category cannot be deleted.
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
                            b1.Property<int>("CategoryCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int");

                            SqlServerPropertyBuilderExtensions.UseIdentityColumn(b1.Property<int>("CategoryCode"), 1L, 1);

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

                            b1.WithOwner()
                                .HasForeignKey("CategoryCode");
                        });

                    // Required here, as on every PrivaLor owner, so a Category's audit columns are
                    // NOT NULL.
                    b.Navigation("Audit")
                        .IsRequired();

                    b.Navigation("CityNavigation");

                    b.Navigation("CountryNavigation");
                });

            modelBuilder.Entity("DAL.Archive.Entities.City", b =>
                {
                    // Cascade, the only cascading relationship in this model: deleting a country
                    // also deletes its cities in the same statement. Category, Project and
                    // ProjectDocument restrict on both City and Country, so if any of them still
                    // uses the country or one of its cities, the whole delete is rejected.
                    b.HasOne("DAL.Archive.Entities.Country", "Country")
                        .WithMany("Cities")
                        .HasForeignKey("CountryCode")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Country");
                });

            modelBuilder.Entity("DAL.Archive.Entities.PrivilegeGroup", b =>
                {
                    // Restrict: a SecurityGroup cannot be deleted while any PrivilegeGroup points
                    // to it.
                    b.HasOne("DAL.Archive.Entities.SecurityGroup", "SecurityGroup")
                        .WithMany("PrivilegeGroups")
                        .HasForeignKey("SecurityGroupCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("PrivilegeGroupCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int");

                            SqlServerPropertyBuilderExtensions.UseIdentityColumn(b1.Property<int>("PrivilegeGroupCode"), 1L, 1);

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

                            b1.HasKey("PrivilegeGroupCode");

                            b1.ToTable("PrivilegeGroups");

                            b1.WithOwner()
                                .HasForeignKey("PrivilegeGroupCode");
                        });

                    b.Navigation("Audit")
                        .IsRequired();

                    b.Navigation("SecurityGroup");
                });

            modelBuilder.Entity("DAL.Archive.Entities.PrivilegeGroupUserDetail", b =>
                {
                    // Restrict, so deleting a PrivilegeGroup needs its PrivilegeGroupUserDetails
                    // rows deleted first.
                    b.HasOne("DAL.Archive.Entities.PrivilegeGroup", "PrivilegeGroup")
                        .WithMany("PrivilegeGroupUserDetails")
                        .HasForeignKey("PrivilegeGroupCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("PrivilegeGroup");
                });

            modelBuilder.Entity("DAL.Archive.Entities.Project", b =>
                {
                    // Category, City and Country all use Restrict, so deleting any of them is
                    // rejected while a project still references it.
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

                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("ProjectCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int");

                            SqlServerPropertyBuilderExtensions.UseIdentityColumn(b1.Property<int>("ProjectCode"), 1L, 1);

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

                            b1.WithOwner()
                                .HasForeignKey("ProjectCode");
                        });

                    b.Navigation("Audit")
                        .IsRequired();

                    b.Navigation("Category");

                    b.Navigation("City");

                    b.Navigation("Country");
                });

            modelBuilder.Entity("DAL.Archive.Entities.ProjectDocument", b =>
                {
                    b.HasOne("DAL.Archive.Entities.Category", "Category")
                        .WithMany("ProjectDocuments")
                        .HasForeignKey("CategoryCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("DAL.Archive.Entities.City", "City")
                        .WithMany("ProjectDocuments")
                        .HasForeignKey("CityCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("DAL.Archive.Entities.Country", "Country")
                        .WithMany("ProjectDocuments")
                        .HasForeignKey("CountryCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Points at the PrivaLor document types, not at ArcEmp_DocumentTypes. Restrict
                    // blocks deleting a type that project documents still use.
                    b.HasOne("DAL.Archive.Entities.PrivaLorDocumentType", "DocumentType")
                        .WithMany("ProjectDocuments")
                        .HasForeignKey("DocumentTypeCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Restrict, so a project with documents cannot be deleted until its documents
                    // are gone.
                    b.HasOne("DAL.Archive.Entities.Project", "Project")
                        .WithMany("ProjectDocuments")
                        .HasForeignKey("ProjectCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("ProjectDocumentCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int");

                            SqlServerPropertyBuilderExtensions.UseIdentityColumn(b1.Property<int>("ProjectDocumentCode"), 1L, 1);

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

                            b1.HasKey("ProjectDocumentCode");

                            b1.ToTable("ProjectDocuments");

                            b1.WithOwner()
                                .HasForeignKey("ProjectDocumentCode");
                        });

                    b.Navigation("Audit")
                        .IsRequired();

                    b.Navigation("Category");

                    b.Navigation("City");

                    b.Navigation("Country");

                    b.Navigation("DocumentType");

                    b.Navigation("Project");
                });

            // Delete order for one project document, forced by the Restrict rules: first its
            // ProjectDocumentFiles, then its RequestDocuments, then the ProjectDocument. Deleting
            // a request before the files that point at it is rejected.
            modelBuilder.Entity("DAL.Archive.Entities.ProjectDocumentFile", b =>
                {
                    b.HasOne("DAL.Archive.Entities.ProjectDocument", "ProjectDocument")
                        .WithMany("ProjectDocumentFiles")
                        .HasForeignKey("ProjectDocumentCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // No IsRequired, matching the nullable RequestDocumentCode, so a file may
                    // belong to no request. Restrict still applies: the database rejects deleting
                    // a request that still has files attached.
                    b.HasOne("DAL.Archive.Entities.RequestDocument", "RequestDocument")
                        .WithMany("ProjectDocumentFiles")
                        .HasForeignKey("RequestDocumentCode")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("ProjectDocument");

                    b.Navigation("RequestDocument");
                });

            modelBuilder.Entity("DAL.Archive.Entities.RequestDocument", b =>
                {
                    // Restrict, so a ProjectDocument with requests cannot be deleted until the
                    // requests are gone.
                    b.HasOne("DAL.Archive.Entities.ProjectDocument", "ProjectDocument")
                        .WithMany("RequestDocuments")
                        .HasForeignKey("ProjectDocumentCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("ProjectDocument");
                });

            // The collection ends of the relationships above. Each name here must match the
            // WithMany name used earlier; for PrivaLorDocumentType these are DocumentTypeUserTypes
            // and ProjectDocuments.
            modelBuilder.Entity("DAL.Archive.Entities.PrivaLorDocumentType", b =>
                {
                    b.Navigation("DocumentTypeUserTypes");

                    b.Navigation("ProjectDocuments");
                });

            modelBuilder.Entity("DAL.Archive.Entities.ArcEmpDocumentType", b =>
                {
                    b.Navigation("Documents");
                });

            modelBuilder.Entity("DAL.Archive.Entities.Category", b =>
                {
                    b.Navigation("ProjectDocuments");

                    b.Navigation("Projects");
                });

            // City is the principal of three collections: Categories, ProjectDocuments and
            // Projects.
            modelBuilder.Entity("DAL.Archive.Entities.City", b =>
                {
                    b.Navigation("Categories");

                    b.Navigation("ProjectDocuments");

                    b.Navigation("Projects");
                });

            // Country is the principal of four collections. Only Cities is reached by Cascade; the
            // other three use Restrict.
            modelBuilder.Entity("DAL.Archive.Entities.Country", b =>
                {
                    b.Navigation("Categories");

                    b.Navigation("Cities");

                    b.Navigation("ProjectDocuments");

                    b.Navigation("Projects");
                });

            // The collection end of the EmployeeCode relationship on ArcEmpDocument.
            modelBuilder.Entity("DAL.Archive.Entities.Employee", b =>
                {
                    b.Navigation("Documents");
                });

            modelBuilder.Entity("DAL.Archive.Entities.PrivilegeGroup", b =>
                {
                    b.Navigation("PrivilegeGroupUserDetails");
                });

            modelBuilder.Entity("DAL.Archive.Entities.Project", b =>
                {
                    b.Navigation("ProjectDocuments");
                });

            // Two collections: files attached directly to the document, and requests raised
            // against it.
            modelBuilder.Entity("DAL.Archive.Entities.ProjectDocument", b =>
                {
                    b.Navigation("ProjectDocumentFiles");

                    b.Navigation("RequestDocuments");
                });

            // The files attached to this request through the optional RequestDocumentCode.
            modelBuilder.Entity("DAL.Archive.Entities.RequestDocument", b =>
                {
                    b.Navigation("ProjectDocumentFiles");
                });

            // The privilege groups tied to this security group, which block deleting it.
            modelBuilder.Entity("DAL.Archive.Entities.SecurityGroup", b =>
                {
                    b.Navigation("PrivilegeGroups");
                });
#pragma warning restore 612, 618
        }
    }
}
