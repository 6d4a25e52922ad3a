/*
 * Records a migration step for the archive database whose Up and Down run no operations. Applying
 * or reverting it changes no tables. What it carries is the complete model that BuildTargetModel
 * describes: six entity types and an owned audit type, each mapped to a SQL Server table with
 * column types, lengths, defaults and keys. Entity types come first, then the two document
 * relationships and the owned Audit values, and last the Documents collections, because a
 * navigation can only be named once the relationship behind it is declared. The attributes bind
 * the step to ArchiveContext and give it the ID that EF uses to order and record it.
 */
using System;
using DAL.Archive.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace DAL.Archive.Migrations
{
    /// <summary>
    /// The DbContext attribute makes the migrations tooling pick this class only for
    /// ArchiveContext. EF compares the Migration ID with its history table to decide whether the
    /// step still has to run, and it applies pending migrations in ID order.
    /// </summary>
    [DbContext(typeof(ArchiveContext))]
    [Migration("20210509150210_AddSecurityUserEmployee")]
    public class AddSecurityUserEmployee : Migration
    {
        /// <summary>
        /// Up holds no operations, so applying this step only marks its ID as applied; no table,
        /// column or index is created or altered here.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Down is also empty, so reverting past this step removes only its history record and
        /// leaves the schema as it is.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Describes the whole model as it stands once this step is applied, which EF exposes as
        /// the migration's TargetModel. Entity types are named by string rather than by CLR type,
        /// so this description does not depend on how the entity classes look later.
        /// </summary>
        protected override void BuildTargetModel(Microsoft.EntityFrameworkCore.ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Warnings 612 and 618, the C# warnings for use of obsolete members, are silenced
            // around this body. UseIdentityColumns makes SQL Server IDENTITY the default key
            // generation for the model. MaxIdentifierLength 128 matches SQL Server's limit on
            // names, so EF shortens any constraint or index name it builds to fit.
            modelBuilder
                .UseIdentityColumns()
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("ProductVersion", "5.0.1");

            // First pass over ArcEmpDocument covers only its own columns, key and indexes; its
            // foreign keys and owned Audit values are added further down, once every entity type
            // exists.
            modelBuilder.Entity("DAL.Archive.Entities.ArcEmpDocument", b =>
                {
                    // DocumentCode is an IDENTITY key. On insert EF leaves it out while it still
                    // holds 0, SQL Server assigns the next number, and EF reads that number back
                    // into the entity.
                    b.Property<int>("DocumentCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // DocumentTypeCode is a non-nullable int, so every document must name a type;
                    // the relationship below turns it into a foreign key to ArcEmp_DocumentTypes.
                    b.Property<int>("DocumentTypeCode")
                        .HasColumnType("int");

                    // EmployeeCode is likewise non-nullable and becomes the foreign key to
                    // Employees, so a document cannot exist without an employee.
                    b.Property<int>("EmployeeCode")
                        .HasColumnType("int");

                    // The file columns are nullable nvarchar with fixed limits. EF does not check
                    // lengths on save, so a FileDescription longer than 250 characters is rejected
                    // by SQL Server with a truncation error at SaveChanges rather than being cut.
                    b.Property<string>("FileDescription")
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<string>("FileExtension")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    // FileName allows at most 50 characters, fewer than FileDescription's 250.
                    b.Property<string>("FileName")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    // DocumentCode alone forms the primary key.
                    b.HasKey("DocumentCode");

                    // Indexes on the two foreign key columns let queries for one type's or one
                    // employee's documents, and the foreign key checks when a parent row is
                    // deleted, avoid scanning the whole table.
                    b.HasIndex("DocumentTypeCode");

                    b.HasIndex("EmployeeCode");

                    // The table name is set explicitly, so renaming the entity class would not
                    // rename the table.
                    b.ToTable("ArcEmp_Documents");
                });

            // ArcEmpDocumentType maps to ArcEmp_DocumentTypes; its owned Audit values and its
            // Documents collection are declared in later blocks.
            modelBuilder.Entity("DAL.Archive.Entities.ArcEmpDocumentType", b =>
                {
                    // The type key is an IDENTITY column, filled by SQL Server on insert and read
                    // back by EF.
                    b.Property<int>("DocumentTypeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // The property itself is named Arabic_Name, so no HasColumnName is needed. On
                    // Employee the same column name comes from the ArabicName property instead.
                    b.Property<string>("Arabic_Name")
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    // IsAvailableToEmployee is a non-nullable bit with no database default. EF
                    // always writes the CLR value, so a type saved without setting it stores
                    // false.
                    b.Property<bool>("IsAvailableToEmployee")
                        .HasColumnType("bit");

                    // Name and ShortName are nullable, because neither is marked required.
                    b.Property<string>("Name")
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<string>("ShortName")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    // DocumentTypeCode is the primary key and the target of the document foreign
                    // key declared below.
                    b.HasKey("DocumentTypeCode");

                    b.ToTable("ArcEmp_DocumentTypes");
                });

            // Employee maps to Employees. Many of its nullable columns carry SQL defaults that
            // take effect only when EF leaves the column out of the INSERT.
            modelBuilder.Entity("DAL.Archive.Entities.Employee", b =>
                {
                    // EmployeeCode is the key but has neither ValueGeneratedOnAdd nor an identity,
                    // so EF never expects the database to create it. Every new Employee must carry
                    // its own code, and a second row with the same code fails on the primary key.
                    b.Property<int>("EmployeeCode")
                        .HasColumnType("int");

                    // AccountCode is text with the numeric default 0, which SQL Server converts to
                    // the string '0'. ValueGeneratedOnAdd means that when the property is null on
                    // insert, EF omits the column, the default fills it, and EF reads the stored
                    // value back.
                    b.Property<string>("AccountCode")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(15)
                        .HasColumnType("nvarchar(15)")
                        .HasDefaultValueSql("((0))");

                    // AccountHours is plain nullable text: with no default, a null stays null.
                    b.Property<string>("AccountHours")
                        .HasMaxLength(15)
                        .HasColumnType("nvarchar(15)");

                    // Active is a nullable tinyint (0 to 255) that defaults to 1. Because null is
                    // what triggers the default, a new employee saved with Active unset gets 1,
                    // while an explicit 0 is sent as 0.
                    b.Property<byte?>("Active")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("((1))");

                    b.Property<string>("ArabicFullAddress")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    // Several properties are mapped with HasColumnName to a differently spelled
                    // column, here ArabicName to Arabic_Name. Raw SQL must use the column names,
                    // not the property names.
                    b.Property<string>("ArabicName")
                        .HasColumnName("Arabic_Name")
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.Property<string>("Area")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    // SQL float maps to double on the CLR side; AutoGrossUpTo has no default, so a
                    // null stays null.
                    b.Property<double?>("AutoGrossUpTo")
                        .HasColumnType("float");

                    b.Property<string>("BankAccountNumber")
                        .HasMaxLength(40)
                        .HasColumnType("nvarchar(40)");

                    // BankCode follows the default pattern: null on insert lets SQL Server store
                    // 0, which EF then reads back.
                    b.Property<byte?>("BankCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("((0))");

                    // BasicSalary defaults to 0 when left null on insert, so a new employee never
                    // starts with a null salary unless it is set to null later by an update.
                    b.Property<double?>("BasicSalary")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("float")
                        .HasDefaultValueSql("((0))");

                    b.Property<int?>("BirthCityCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasDefaultValueSql("((0))");

                    // The BirthDate default is an SQL expression, not a date literal. With integer
                    // operands, SQL Server works (1/1)/1970 out as 1/1970, which is 0, and stores
                    // that number converted to datetime whenever EF omits a null BirthDate.
                    b.Property<DateTime?>("BirthDate")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("(((1)/(1))/(1970))");

                    // Hijri dates are kept as separate nvarchar(10) text beside the datetime
                    // columns. Nothing in the model ties the two together, so both must be written
                    // to stay in step.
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

                    // The column name Children_Number is set after the default here. The order of
                    // these fluent calls does not matter, because each sets one facet of the
                    // property.
                    b.Property<byte?>("ChildrenNumber")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("((0))")
                        .HasColumnName("Children_Number");

                    // CityCode and BirthCityCode are plain int codes that default to 0. No
                    // relationship is declared for them, so the database accepts any value.
                    b.Property<int?>("CityCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasDefaultValueSql("((0))");

                    b.Property<double?>("Cola")
                        .HasColumnType("float");

                    // For a bool? with a ((0)) default, null on insert lets the database store 0,
                    // read back as false. An explicit true or false is sent as given, because only
                    // null counts as unset.
                    b.Property<bool?>("ColleagueBox")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    // ContractCode defaults to 1, unlike most of the code columns around it, which
                    // default to 0.
                    b.Property<byte?>("ContractCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("((1))");

                    b.Property<DateTime?>("ContractDate")
                        .HasColumnType("datetime");

                    b.Property<string>("ContractDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    // ContractExpireDate has no default, so an employee inserted without it keeps
                    // null.
                    b.Property<DateTime?>("ContractExpireDate")
                        .HasColumnType("datetime");

                    b.Property<string>("ContractExpireDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    // CostCenter behaves like AccountCode: text whose numeric default 0 is stored
                    // as '0' when the property is null on insert.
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

                    // DepartmentCode, DivisionCode and SectionCode are text codes up to 20
                    // characters, with no default and no relationship in this model.
                    b.Property<string>("DepartmentCode")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<string>("DivisionCode")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    // Email is stored in the EMail column and is limited to 100 characters.
                    // SecurityUser below keeps its own 250-character Email, and nothing links the
                    // two values.
                    b.Property<string>("Email")
                        .HasColumnName("EMail")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    // EmployeeGradeCode and EmployeeType are nullable without defaults, so they
                    // stay null unless set.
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
                        .HasColumnName("EngPolice_Station")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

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

                    // HiringDate has no default; its Hijri text twin sits on the next property.
                    b.Property<DateTime?>("HiringDate")
                        .HasColumnType("datetime");

                    b.Property<string>("HiringDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    // HrstatusCode, IdpoliceStation, IdtypeCode and SpecialId are also mapped to
                    // columns spelled differently from the property.
                    b.Property<int?>("HrstatusCode")
                        .HasColumnName("HRStatusCode")
                        .HasColumnType("int");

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
                        .HasColumnName("IDpolice_station")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<byte?>("IdtypeCode")
                        .HasColumnName("IDTypeCode")
                        .HasColumnType("tinyint");

                    b.Property<byte?>("InsuranceCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("((0))");

                    b.Property<double?>("InsuranceNumber")
                        .HasColumnType("float");

                    b.Property<string>("InsureDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    // KeepHimActiveForOneMonth has no default, so unlike the neighbouring flags a
                    // null is stored as null.
                    b.Property<bool?>("KeepHimActiveForOneMonth")
                        .HasColumnType("bit");

                    b.Property<double?>("LastMyoffsetBoll")
                        .HasColumnType("float");

                    b.Property<DateTime?>("LastWage")
                        .HasColumnType("datetime");

                    b.Property<string>("LastWageHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    // LevelCode defaults to 0 and LocationCode to 1 when null on insert; both are
                    // tinyint, so values above 255 do not fit.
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

                    // MaritalCode, NationalityCode and ReligionCode share the default 1 when left
                    // null on insert.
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

                    // New is a bool? property whose name is also a C# keyword; as a string in this
                    // model it needs no escaping.
                    b.Property<bool?>("New")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<DateTime?>("NextWageReviewDate")
                        .HasColumnType("datetime");

                    // The tax and insurance exclusion flags all default to 0, so a new employee
                    // starts with each one false unless it is set explicitly.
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
                        .HasColumnName("Police_Station")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    // PositionCode allows at most three characters.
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

                    // ResignationDate uses the same kind of expression default: (12/12)/2112
                    // becomes 1/2112, which integer division makes 0, then converted to datetime.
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

                    // RestaurantCode has no default, unlike most other tinyint codes here, so it
                    // stays null when unset.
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

                    // SpecialId maps to SpecialID and allows 255 characters.
                    b.Property<string>("SpecialId")
                        .HasColumnName("SpecialID")
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    // StopPayment, StopPaymentThisMonthOnly, StopSalary and StopServiceCharge are
                    // independent bits, each defaulting to 0. The database does not tie them to
                    // StopSalaryReason.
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

                    // TotalSalary is not computed from the other salary columns by the database.
                    // It holds whatever the application writes, or 0 when left null on insert.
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

                    // EmployeeCode is the key; no other index is declared on Employees.
                    b.HasKey("EmployeeCode");

                    b.ToTable("Employees");
                });

            // SecurityUser maps to the SecurityUser table, with an explicitly named key and a
            // unique index on UserName.
            modelBuilder.Entity("DAL.Archive.Entities.SecurityUser", b =>
                {
                    // SecurityUserCode is an IDENTITY key that SQL Server assigns and EF reads
                    // back after insert.
                    b.Property<int>("SecurityUserCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // Arabic_Name, Name, Password and UserName are required strings with no
                    // default. Saving a user with any of them null fails on the NOT NULL column.
                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // DefaultMenuCode is an optional int with no relationship to SystemMenu in
                    // this model.
                    b.Property<int?>("DefaultMenuCode")
                        .HasColumnType("int");

                    b.Property<string>("Email")
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    // EmployeeCode is an optional int with no relationship in this model. The
                    // database does not check it against Employees, and a user may have none.
                    b.Property<int?>("EmployeeCode")
                        .HasColumnType("int");

                    // The non-nullable bit flags have no default, so EF always writes the CLR
                    // value and an unset flag is stored as false.
                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<bool>("IsAdmin")
                        .HasColumnType("bit");

                    b.Property<bool>("IsEditable")
                        .HasColumnType("bit");

                    // IsFirstLogin is nullable in the model but required in the table. Leaving it
                    // null on insert makes EF omit it, SQL Server fills in 1, and the value read
                    // back is true; setting it to null in a later update would break the NOT NULL
                    // column.
                    b.Property<bool?>("IsFirstLogin")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((1))");

                    // Lang and Skin are required text with the server defaults 'ar' and 'skin-2'.
                    // A null on insert is replaced by the default, while any non-null value is
                    // sent as given.
                    b.Property<string>("Lang")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)")
                        .HasDefaultValueSql("(N'ar')");

                    // MaxStorageSize is nullable with no default, so null is stored when it is
                    // unset.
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

                    // SecurityGroupCode and SecurityLevel are required ints with no default and no
                    // relationship; an unset value is written as 0.
                    b.Property<int>("SecurityGroupCode")
                        .HasColumnType("int");

                    b.Property<int>("SecurityLevel")
                        .HasColumnType("int");

                    // SignaturePhoto is non-Unicode varchar(max), so characters outside the
                    // database code page are not preserved. UserImage below is nvarchar(max) and
                    // keeps any Unicode text.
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

                    // UserTypeCode is a nullable int with no relationship declared.
                    b.Property<int?>("UserTypeCode")
                        .HasColumnType("int");

                    // The key constraint gets the explicit name PK_SecurityUsers instead of the
                    // PK_SecurityUser that EF would build from the table name.
                    b.HasKey("SecurityUserCode")
                        .HasName("PK_SecurityUsers");

                    // UC_UserName is a unique index, so a second user with an existing UserName
                    // fails at SaveChanges with a duplicate key error.
                    b.HasIndex(new[] { "UserName" }, "UC_UserName")
                        .IsUnique();

                    b.ToTable("SecurityUser");
                });

            // SecurityUserEmployee pairs a user with an employee and a location, but declares no
            // foreign keys or indexes. SecurityUserCode and EmployeeCode are plain ints that the
            // database does not check, and nothing prevents the same pair from being stored twice.
            modelBuilder.Entity("DAL.Archive.Entities.SecurityUserEmployee", b =>
                {
                    b.Property<int>("SecurityUserEmployeeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // EmployeeCode is required here, unlike the optional EmployeeCode on
                    // SecurityUser.
                    b.Property<int>("EmployeeCode")
                        .HasColumnType("int");

                    // FullOption and LocationCode are required with no default; left unset they
                    // are written as false and 0.
                    b.Property<bool>("FullOption")
                        .HasColumnType("bit");

                    // LocationCode is a non-nullable tinyint (0 to 255). On Employee the same name
                    // is nullable and defaults to 1.
                    b.Property<byte>("LocationCode")
                        .HasColumnType("tinyint");

                    b.Property<int>("SecurityUserCode")
                        .HasColumnType("int");

                    // The surrogate identity key is the only key; the user and employee pair is
                    // not unique.
                    b.HasKey("SecurityUserEmployeeCode");

                    b.ToTable("SecurityUserEmployee");
                });

            // SystemMenu maps to its own table, with an identity key and nullable text columns.
            modelBuilder.Entity("DAL.Archive.Entities.SystemMenu", b =>
                {
                    b.Property<int>("SystemMenuCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // The text columns are nvarchar(max) with no length limit, and all are
                    // nullable because none is marked required.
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

                    // IsVisible and ShowInPrivilegePage are non-nullable bits with no default, so
                    // an unset flag is stored as false.
                    b.Property<bool>("IsVisible")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");

                    // ParentID is a nullable int with no self-referencing foreign key, so menus
                    // are linked by value only. The database accepts a ParentID that matches no
                    // SystemMenuCode.
                    b.Property<int?>("ParentID")
                        .HasColumnType("int");

                    // Sequence is nullable, so two menus may share a value or have none.
                    b.Property<int?>("Sequence")
                        .HasColumnType("int");

                    b.Property<bool>("ShowInPrivilegePage")
                        .HasColumnType("bit");

                    b.HasKey("SystemMenuCode");

                    b.ToTable("SystemMenu");
                });

            // Second pass over ArcEmpDocument adds its relationships and owned audit values, now
            // that every entity type above exists.
            modelBuilder.Entity("DAL.Archive.Entities.ArcEmpDocument", b =>
                {
                    // Each document requires exactly one document type, and the type's inverse is
                    // its Documents collection. Restrict means the foreign key does not cascade,
                    // so a type that documents still reference cannot be deleted.
                    b.HasOne("DAL.Archive.Entities.ArcEmpDocumentType", "DocumentType")
                        .WithMany("Documents")
                        .HasForeignKey("DocumentTypeCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // The employee relationship is also required and does not cascade either. With
                    // NoAction, the database foreign key blocks deleting an Employee row that
                    // documents still point to.
                    b.HasOne("DAL.Archive.Entities.Employee", "Employee")
                        .WithMany("Documents")
                        .HasForeignKey("EmployeeCode")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    // Audit is an owned CreateModify stored in the same ArcEmp_Documents table.
                    // Its key ArcEmpDocumentDocumentCode is both its primary key and its foreign
                    // key back to the owning document, so each document has at most one Audit,
                    // loaded with the row.
                    b.OwnsOne("DAL.Archive.Entities.CreateModify", "Audit", b1 =>
                        {
                            // The identity settings mirror the owner's DocumentCode, which the
                            // owned part shares; no separate number is generated for the audit
                            // values.
                            b1.Property<int>("ArcEmpDocumentDocumentCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .UseIdentityColumn();

                            // CreatedBy and ModifiedBy are bare int? values with no relationship
                            // to SecurityUser in this model.
                            b1.Property<int?>("CreatedBy")
                                .HasColumnType("int");

                            // CreationDate is the only audit value marked required. The other
                            // three may stay null; for example, a document never edited has no
                            // ModificationDate or ModifiedBy.
                            b1.Property<DateTime?>("CreationDate")
                                .IsRequired()
                                .HasColumnType("datetime");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int");

                            b1.HasKey("ArcEmpDocumentDocumentCode");

                            // Mapping the owned type to the owner's table keeps the audit values
                            // as columns of each document row, not in a table of their own.
                            b1.ToTable("ArcEmp_Documents");

                            // WithOwner names the shared key as the foreign key, tying each Audit
                            // to exactly one document.
                            b1.WithOwner()
                                .HasForeignKey("ArcEmpDocumentDocumentCode");
                        });

                    // These Navigation entries attach the three navigations to the relationships
                    // and the owned type declared just above, so they must follow those
                    // declarations.
                    b.Navigation("Audit");

                    b.Navigation("DocumentType");

                    b.Navigation("Employee");
                });

            // ArcEmpDocumentType gets the same owned Audit in ArcEmp_DocumentTypes, keyed by
            // ArcEmpDocumentTypeDocumentTypeCode, which mirrors DocumentTypeCode. Its rules match
            // the document audit above, including the required CreationDate.
            modelBuilder.Entity("DAL.Archive.Entities.ArcEmpDocumentType", b =>
                {
                    b.OwnsOne("DAL.Archive.Entities.CreateModify", "Audit", b1 =>
                        {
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

                    b.Navigation("Audit");
                });

            modelBuilder.Entity("DAL.Archive.Entities.ArcEmpDocumentType", b =>
                {
                    // The Documents collections on ArcEmpDocumentType and Employee are the inverse
                    // sides named in WithMany above. They can only be named after those
                    // relationships exist, which is why these blocks come last.
                    b.Navigation("Documents");
                });

            modelBuilder.Entity("DAL.Archive.Entities.Employee", b =>
                {
                    // Employee's Documents collection holds every document whose EmployeeCode
                    // matches this employee's key.
                    b.Navigation("Documents");
                });
#pragma warning restore 612, 618
        }
    }
}
