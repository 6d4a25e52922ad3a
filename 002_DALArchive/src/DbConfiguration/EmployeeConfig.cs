/*
 * Tells EF Core how the Employee entity maps to its table: the primary key, string column lengths,
 * column names that differ from property names, datetime store types and server-side default
 * expressions. EF Core calls Configure once while it builds the model, and the result shapes
 * queries, the INSERTs issued by SaveChanges and any schema generated from the model. The class
 * keeps no state of its own. The order of the statements does not matter, because each chain only
 * configures the one property it names.
 */
using DAL.Archive.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DAL.Archive.DbConfiguration
{
    /// <summary>
    /// The mapping takes effect only once it is applied to the model builder. EF Core then calls
    /// Configure and caches the model, so changes here also need a schema migration to reach the
    /// database.
    /// </summary>
    public class EmployeeConfig : IEntityTypeConfiguration<Employee>
    {
        public void Configure(EntityTypeBuilder<Employee> builder)
        {
            // EmployeeCode alone is the key, so change tracking and Find identify an Employee by
            // it. Attaching two instances with the same code to one context throws.
            builder.HasKey(e => e.EmployeeCode);

            // With no value generation, the caller must set EmployeeCode before adding an
            // Employee, and EF sends that value unchanged in the INSERT.
            builder.Property(e => e.EmployeeCode).ValueGeneratedNever();

            // A default from HasDefaultValueSql is applied by the database only when EF leaves the
            // column out of the INSERT. EF does that whenever the property still holds its CLR
            // default. For example, an AccountCode left null is omitted, and the column gets the
            // server default.
            builder.Property(e => e.AccountCode)
                    .HasMaxLength(15)
                    .HasDefaultValueSql("((0))");

            // HasMaxLength sets the column size in the generated schema. A longer string is not
            // cut short by EF; the database rejects the row when changes are saved.
            builder.Property(e => e.AccountHours).HasMaxLength(15);

            // Because a value equal to the CLR default is never sent, a non-nullable Active
            // holding false or 0 at insert ends up as the database default of 1. The same rule
            // holds for every property below that defaults to ((1)).
            builder.Property(e => e.Active).HasDefaultValueSql("((1))");

            builder.Property(e => e.ArabicFullAddress).HasMaxLength(200);

            // LINQ queries still use the property name ArabicName. Only the SQL that EF generates
            // refers to Arabic_Name.
            builder.Property(e => e.ArabicName)
                    .HasMaxLength(500)
                    .HasColumnName("Arabic_Name");

            builder.Property(e => e.Area).HasMaxLength(50);

            builder.Property(e => e.BankAccountNumber).HasMaxLength(40);

            builder.Property(e => e.BankCode).HasDefaultValueSql("((0))");

            builder.Property(e => e.BasicSalary).HasDefaultValueSql("((0))");

            builder.Property(e => e.BirthCityCode).HasDefaultValueSql("((0))");

            // EF does not interpret the default expression; the database evaluates it. Properties
            // with a SQL default are marked as generated on add, so after SaveChanges EF reads the
            // stored value back into BirthDate.
            builder.Property(e => e.BirthDate)
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("(((1)/(1))/(1970))");

            // The Hijri dates are kept as free text of up to 10 characters, next to the datetime
            // columns. Nothing in this mapping keeps the two forms consistent with each other.
            builder.Property(e => e.BirthDateHijri).HasMaxLength(10);

            builder.Property(e => e.BirthDestination).HasMaxLength(30);

            builder.Property(e => e.BirthDestinationArabic).HasMaxLength(30);

            builder.Property(e => e.Blood).HasMaxLength(2);

            // The datetime store type, on SQL Server, holds nothing earlier than the year 1753 and
            // rounds to about a third of a millisecond. An uninitialised DateTime
            // (DateTime.MinValue) therefore fails when saved, and round-tripped values can differ
            // slightly.
            builder.Property(e => e.ChainDate).HasColumnType("datetime");

            builder.Property(e => e.ChildrenNumber)
                    .HasColumnName("Children_Number")
                    .HasDefaultValueSql("((0))");

            builder.Property(e => e.CityCode).HasDefaultValueSql("((0))");

            builder.Property(e => e.ColleagueBox).HasDefaultValueSql("((0))");

            builder.Property(e => e.ContractCode).HasDefaultValueSql("((1))");

            builder.Property(e => e.ContractDate).HasColumnType("datetime");

            builder.Property(e => e.ContractDateHijri).HasMaxLength(10);

            builder.Property(e => e.ContractExpireDate).HasColumnType("datetime");

            builder.Property(e => e.ContractExpireDateHijri).HasMaxLength(10);

            builder.Property(e => e.CostCenter)
                    .HasMaxLength(30)
                    .HasDefaultValueSql("((0))");

            builder.Property(e => e.CurrencyCode).HasDefaultValueSql("((0))");

            builder.Property(e => e.DayRate).HasDefaultValueSql("((0))");

            builder.Property(e => e.DepartmentCode).HasMaxLength(20);

            builder.Property(e => e.DivisionCode).HasMaxLength(20);

            builder.Property(e => e.Email)
                    .HasMaxLength(100)
                    .HasColumnName("EMail");

            builder.Property(e => e.EngArea).HasMaxLength(50);

            builder.Property(e => e.EngFullAddress).HasMaxLength(200);
            
            builder.Property(e => e.EngPoliceStation)
                .HasMaxLength(50)
                .HasColumnName("EngPolice_Station");

            builder.Property(e => e.ExperienceDate).HasColumnType("datetime");

            builder.Property(e => e.ExperienceDateHijri).HasMaxLength(10);

            builder.Property(e => e.FixedServeCharge).HasDefaultValueSql("((0))");

            builder.Property(e => e.GeneralTypeCode).HasDefaultValueSql("((1))");

            builder.Property(e => e.GuestCode).HasDefaultValueSql("((0))");

            builder.Property(e => e.Hidden).HasDefaultValueSql("((0))");

            builder.Property(e => e.Hirable).HasDefaultValueSql("((0))");

            builder.Property(e => e.HiringDate).HasColumnType("datetime");

            builder.Property(e => e.HiringDateHijri).HasMaxLength(10);

            // Only the casing of the column name differs from the property name, and that alone
            // needs an explicit mapping.
            builder.Property(e => e.HrstatusCode).HasColumnName("HRStatusCode");

            builder.Property(e => e.IdExpireDate).HasColumnType("datetime");

            builder.Property(e => e.IdIssueDate).HasColumnType("datetime");

            builder.Property(e => e.IdIssueFrom).HasMaxLength(30);

            builder.Property(e => e.IdIssueFromArabic).HasMaxLength(30);

            builder.Property(e => e.IdNumber).HasMaxLength(20);

            builder.Property(e => e.IdpoliceStation)
                .HasMaxLength(50)
                .HasColumnName("IDpolice_station");

            builder.Property(e => e.IdtypeCode).HasColumnName("IDTypeCode");

            builder.Property(e => e.InsuranceCode).HasDefaultValueSql("((0))");

            builder.Property(e => e.InsureDateHijri).HasMaxLength(10);

            builder.Property(e => e.LastWage).HasColumnType("datetime");

            builder.Property(e => e.LastWageHijri).HasMaxLength(10);

            builder.Property(e => e.LevelCode).HasDefaultValueSql("((0))");

            builder.Property(e => e.LocationCode).HasDefaultValueSql("((1))");

            builder.Property(e => e.LokerNumber).HasDefaultValueSql("((0))");

            builder.Property(e => e.MaritalCode).HasDefaultValueSql("((1))");

            builder.Property(e => e.MedicalId).HasMaxLength(15);

            builder.Property(e => e.Minimum12).HasDefaultValueSql("((0))");

            builder.Property(e => e.Mobile).HasMaxLength(50);

            builder.Property(e => e.MotherName).HasMaxLength(50);

            builder.Property(e => e.Name).HasMaxLength(500);

            builder.Property(e => e.NationalityCode).HasDefaultValueSql("((1))");

            builder.Property(e => e.New).HasDefaultValueSql("((0))");

            builder.Property(e => e.NextWageReviewDate).HasColumnType("datetime");

            builder.Property(e => e.NoGrossForTaxes).HasDefaultValueSql("((0))");

            builder.Property(e => e.NoGrossForinsurance).HasDefaultValueSql("((0))");

            builder.Property(e => e.NoTaxAbsolution).HasDefaultValueSql("((0))");

            builder.Property(e => e.NoTaxes).HasDefaultValueSql("((0))");

            builder.Property(e => e.NotApplicableToHolidayAllowance).HasDefaultValueSql("((0))");

            builder.Property(e => e.NotApplicableToTransportationAllowance).HasDefaultValueSql("((0))");

            builder.Property(e => e.OldFullAddress).HasMaxLength(255);

            builder.Property(e => e.OldSalary).HasDefaultValueSql("((0))");

            builder.Property(e => e.OutofattendanceMachine).HasDefaultValueSql("((0))");

            builder.Property(e => e.PoliceStation).HasMaxLength(50)
                .HasColumnName("Police_Station");

            // PositionCode is limited to three characters, so codes longer than that are rejected
            // when changes are saved.
            builder.Property(e => e.PositionCode).HasMaxLength(3);

            builder.Property(e => e.PostingRecordDate).HasColumnType("datetime");

            builder.Property(e => e.ProbationDate).HasColumnType("datetime");

            builder.Property(e => e.ProbationDateHijri).HasMaxLength(10);

            builder.Property(e => e.ReligionCode).HasDefaultValueSql("((1))");

            builder.Property(e => e.ResignationCode).HasDefaultValueSql("((0))");

            builder.Property(e => e.ResignationComment).HasMaxLength(255);

            // As with BirthDate, the expression is evaluated on the server when the column is
            // omitted from the INSERT, and the stored result is read back into ResignationDate
            // after SaveChanges.
            builder.Property(e => e.ResignationDate)
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("(((12)/(12))/(2112))");

            builder.Property(e => e.ResignationDateHijri).HasMaxLength(10);

            builder.Property(e => e.ResignationPostingDate).HasColumnType("datetime");

            builder.Property(e => e.ResignationPostingDateHijri).HasMaxLength(10);

            builder.Property(e => e.RetestMedical).HasDefaultValueSql("((0))");

            builder.Property(e => e.RoomNumber).HasMaxLength(50);

            builder.Property(e => e.SectionCode).HasMaxLength(20);

            builder.Property(e => e.Sex).HasDefaultValueSql("((0))");

            // SpecialId maps to the SpecialID column, with up to 255 characters.
            builder.Property(e => e.SpecialId)
                .HasMaxLength(255)
                .HasColumnName("SpecialID");

            builder.Property(e => e.StopPayment).HasDefaultValueSql("((0))");

            builder.Property(e => e.StopPaymentThisMonthOnly).HasDefaultValueSql("((0))");

            builder.Property(e => e.StopSalary).HasDefaultValueSql("((0))");

            builder.Property(e => e.StopSalaryReason).HasMaxLength(30);

            builder.Property(e => e.StopServiceCharge).HasDefaultValueSql("((0))");

            builder.Property(e => e.TaskForce).HasDefaultValueSql("((0))");

            builder.Property(e => e.TaxsForNotResident).HasDefaultValueSql("((0))");

            builder.Property(e => e.Telephone).HasMaxLength(30);

            builder.Property(e => e.TotalSalary).HasDefaultValueSql("((0))");

            builder.Property(e => e.Transfer).HasDefaultValueSql("((0))");

            // VacationCalcCode follows the same rule as the other ((0)) defaults: leaving it at
            // its CLR default at insert lets the database fill in its default.
            builder.Property(e => e.VacationCalcCode).HasDefaultValueSql("((0))");
        }
    }
}
