/*
 * Numbers the user types with explicit values that skip ranges; 3 to 9 and 14 have no member, so a
 * stored code there has no name. Employee is 0, which is also the value of an unset field.
 */
namespace DAL.Archive
{
    public enum UserTypeEnum
    {
        Employee = 0,
        SectionManager = 1,
        DirectManager = 2,
        HRManager = 10,
        FCManager = 11,
        GM = 12,
        CEO = 13,
        SpecifiedUser = 15,
        DepartmentManager = 16,
        DivisionManager = 17,
        LocationManager = 18,
        OtherSectionManager = 19,
        OtherDepartmentManager = 20,
        OtherDivisionManager = 21,
        StoreKeeper = 22,
        DivisionPersonalManager = 23,
        DivisionHRManager = 24,
        DivisionChiefAccountant = 25,
        DivisionFinancialControler = 26,
        DivisionGeneralManager = 27,
        GovernmentRelationsOfficer = 28,
        DirectorOfHumanResources = 29,
        /// <summary>
        /// Org4 to Org9 take the consecutive values 30 to 35.
        /// </summary>
        Org4 = 30,
        Org5 = 31,
        Org6 = 32,
        Org7 = 33,
        Org8 = 34,
        Org9 = 35,
        GeneralType = 36,
        ProjectManager = 37,
        Accountant = 38,
        PayrollDivisionManager = 39,
        EmployeeRequest = 40,
        SectionManager2 = 41,
        DirectManager2 = 42,
    }
}
