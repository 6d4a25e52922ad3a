/*
 * Holds a login user's account, display preferences, contact and notification settings. It also
 * holds optional codes that link the user to an employee, a user type, a default menu and a
 * storage limit.
 */
namespace DAL.Archive.Entities
{
    public class SecurityUser
    {
        public int SecurityUserCode { get; set; }

        /// <summary>
        /// SecurityGroupCode is a plain int with no navigation here, so a group's users cannot be
        /// reached from SecurityGroup.
        /// </summary>
        public int SecurityGroupCode { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        public bool IsActive { get; set; }

        public bool IsAdmin { get; set; }

        public string Lang { get; set; }

        public string Skin { get; set; }

        public string Name { get; set; }

        public string Arabic_Name { get; set; }

        public string UserImage { get; set; }

        public bool IsEditable { get; set; }

        public string Email { get; set; }

        public bool RecieveEmailNotifications { get; set; }

        public int? EmployeeCode { get; set; }

        public int? UserTypeCode { get; set; }

        public int? DefaultMenuCode { get; set; }

        public int? MaxStorageSize { get; set; }

        public int SecurityLevel { get; set; }

        public string SignaturePhoto { get; set; }

        /// <summary>
        /// IsFirstLogin is a nullable bool, so it has an unset state in addition to true and false.
        /// </summary>
        public bool? IsFirstLogin { get; set; }
    }
}
