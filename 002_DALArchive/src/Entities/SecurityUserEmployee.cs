/*
 * Links a security user code to an employee code and a location code, with a FullOption flag.
 */
namespace DAL.Archive.Entities
{
    public class SecurityUserEmployee
    {
        public int SecurityUserEmployeeCode { get; set; }
        public int SecurityUserCode { get; set; }
        public int EmployeeCode { get; set; }
        public byte LocationCode { get; set; }
        public bool FullOption { get; set; }
    }
}
