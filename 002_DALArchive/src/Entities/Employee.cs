/*
 * Holds a wide employee record of personal, identity, contract, payroll, tax and contact data.
 * Almost every field is nullable, so rows with missing values still load. Most lookups are kept as
 * plain byte or int codes with no navigation, and several dates have a separate string field
 * ending in Hijri. The only navigation is the ArcEmpDocument collection, whose rows point back
 * here through EmployeeCode.
 */
using System;
using System.Collections.Generic;

namespace DAL.Archive.Entities
{
    public class Employee
    {
        /// <summary>
        /// This key is the value that ArcEmpDocument rows use in EmployeeCode to reach this
        /// employee.
        /// </summary>
        public int EmployeeCode { get; set; }
        public string Name { get; set; }
        public string ArabicName { get; set; }
        public bool? Sex { get; set; }
        /// <summary>
        /// BirthDate and BirthDateHijri are separate fields. Nothing in this class derives one from
        /// the other, so setting one leaves the other unchanged. The same holds for every other
        /// date and Hijri pair below.
        /// </summary>
        public DateTime? BirthDate { get; set; }
        public string BirthDateHijri { get; set; }
        public int? BirthCityCode { get; set; }
        public string BirthDestination { get; set; }
        public string BirthDestinationArabic { get; set; }
        /// <summary>
        /// Like the other byte? codes here, this holds 0 to 255 or null when unset. This class
        /// gives none of these values a meaning.
        /// </summary>
        public byte? LocationCode { get; set; }
        public string DivisionCode { get; set; }
        public string DepartmentCode { get; set; }
        public string SectionCode { get; set; }
        public string PositionCode { get; set; }
        public byte? LevelCode { get; set; }
        public double? LokerNumber { get; set; }
        public byte? IdtypeCode { get; set; }
        public string IdIssueFrom { get; set; }
        public string IdIssueFromArabic { get; set; }
        public string IdNumber { get; set; }
        public string IdpoliceStation { get; set; }
        public int? IdCityCode { get; set; }
        public DateTime? IdIssueDate { get; set; }
        /// <summary>
        /// IdIssueDate and IdExpireDate are independent nullable values, and nothing here requires
        /// the issue date to come first.
        /// </summary>
        public DateTime? IdExpireDate { get; set; }
        public string Blood { get; set; }
        public byte? ChildrenNumber { get; set; }
        public byte? ContractCode { get; set; }
        public DateTime? HiringDate { get; set; }
        public string HiringDateHijri { get; set; }
        public DateTime? ContractDate { get; set; }
        public string ContractDateHijri { get; set; }
        public DateTime? ContractExpireDate { get; set; }
        public string ContractExpireDateHijri { get; set; }
        public DateTime? ProbationDate { get; set; }
        public string ProbationDateHijri { get; set; }
        public DateTime? ExperienceDate { get; set; }
        public string ExperienceDateHijri { get; set; }
        public DateTime? NextWageReviewDate { get; set; }
        public DateTime? LastWage { get; set; }
        public string LastWageHijri { get; set; }
        public DateTime? ChainDate { get; set; }
        public byte? InsuranceCode { get; set; }
        public double? InsuranceNumber { get; set; }
        public string InsureDateHijri { get; set; }
        public byte? ReligionCode { get; set; }
        public byte? NationalityCode { get; set; }
        /// <summary>
        /// The amount fields here and below are double? values with no computed link between them
        /// in this class. For example, TotalSalary is stored as given and is not summed from
        /// BasicSalary and the allowances.
        /// </summary>
        public double? TotalSalary { get; set; }
        public byte? MaritalCode { get; set; }
        public byte? RestaurantCode { get; set; }
        public byte? GeneralTypeCode { get; set; }
        public byte? CurrencyCode { get; set; }
        public double? TempValue { get; set; }
        public bool? New { get; set; }
        /// <summary>
        /// The resignation code, date, Hijri string and comment are independent nullable fields,
        /// and none of them requires the others.
        /// </summary>
        public byte? ResignationCode { get; set; }
        public DateTime? ResignationDate { get; set; }
        public string ResignationDateHijri { get; set; }
        public bool? Hirable { get; set; }
        public string ResignationComment { get; set; }
        public byte? BankCode { get; set; }
        public string BankAccountNumber { get; set; }
        public string MedicalId { get; set; }
        /// <summary>
        /// Active is a byte?, not a bool, so it can hold values other than 0 and 1.
        /// </summary>
        public byte? Active { get; set; }
        public byte? GuestCode { get; set; }
        public int? CityCode { get; set; }
        public string EngFullAddress { get; set; }
        public string ArabicFullAddress { get; set; }
        public string OldFullAddress { get; set; }
        public string Area { get; set; }
        public string PoliceStation { get; set; }
        public string EngArea { get; set; }
        public string EngPoliceStation { get; set; }
        public double? Minimum12 { get; set; }
        public double? FixedServeCharge { get; set; }
        public string MotherName { get; set; }
        public string Telephone { get; set; }
        public string Mobile { get; set; }
        public string Email { get; set; }
        public double? CurrPercent { get; set; }
        public bool? Hidden { get; set; }
        public bool? Transfer { get; set; }
        public byte? VacationCalcCode { get; set; }
        public double? DayRate { get; set; }
        public string AccountCode { get; set; }
        public string CostCenter { get; set; }
        public string AccountHours { get; set; }
        public double? OldSalary { get; set; }
        public string RoomNumber { get; set; }
        public bool? RetestMedical { get; set; }
        public double? Liveinsurance { get; set; }
        public double? BasicSalary { get; set; }
        public double? AutoGrossUpTo { get; set; }
        public double? ServiceFixedFactor { get; set; }
        public double? Cola { get; set; }
        public double? Otherallowance { get; set; }
        /// <summary>
        /// StopPayment, StopSalary and StopPaymentThisMonthOnly are separate nullable flags, and
        /// this class sets no precedence between them.
        /// </summary>
        public bool? StopPayment { get; set; }
        public bool? NotApplicableToHolidayAllowance { get; set; }
        public bool? TaskForce { get; set; }
        public double? ExSalary { get; set; }
        public byte? Security { get; set; }
        public bool? ColleagueBox { get; set; }
        public string StopSalaryReason { get; set; }
        public bool? NotApplicableToTransportationAllowance { get; set; }
        public bool? StopSalary { get; set; }
        public DateTime? ResignationPostingDate { get; set; }
        public string ResignationPostingDateHijri { get; set; }
        /// <summary>
        /// Each of these nullable tax and allowance flags has three states: true, false or unset.
        /// </summary>
        public bool? NoTaxAbsolution { get; set; }
        public bool? NoTaxes { get; set; }
        public bool? OutofattendanceMachine { get; set; }
        public bool? NoGrossForTaxes { get; set; }
        public bool? StopServiceCharge { get; set; }
        public bool? NoGrossForinsurance { get; set; }
        public bool? TaxsForNotResident { get; set; }
        public int? PensionCode { get; set; }
        public byte? GrossUpCode { get; set; }
        public bool? StopPaymentThisMonthOnly { get; set; }
        public string SpecialId { get; set; }
        public int? TimeRuleCode { get; set; }
        public byte? EmployeeType { get; set; }
        public double? WorkHoures { get; set; }
        public double? SickOld { get; set; }
        public int? TaxTypeCode { get; set; }
        public int? HrstatusCode { get; set; }
        public int? PayStatusCode { get; set; }
        public bool? KeepHimActiveForOneMonth { get; set; }
        public DateTime? PostingRecordDate { get; set; }
        public double? LastMyoffsetBoll { get; set; }
        public int? EmployeeGradeCode { get; set; }
        /// <summary>
        /// ProjectCode and OrganizationStructureCode are plain codes, and no navigation in this
        /// class links them to Project or to any other entity.
        /// </summary>
        public int? ProjectCode { get; set; }
        public int? OrganizationStructureCode { get; set; }

        #region Navigation_Properties
        /// <summary>
        /// Documents filed for this employee. The property is virtual so that EF Core lazy-loading
        /// proxies can override it when they are enabled.
        /// </summary>
        public virtual ICollection<ArcEmpDocument> Documents { get; set; }
        #endregion
    }
}
