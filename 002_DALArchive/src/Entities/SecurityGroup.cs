/*
 * Describes a security group with its names, editable and default flags, an optional password
 * policy code and its privilege groups.
 */
using System.Collections.Generic;

namespace DAL.Archive.Entities
{
    public class SecurityGroup
    {
        public int SecurityGroupCode { get; set; }

        public string Name { get; set; }

        public string Arabic_Name { get; set; }

        public bool IsEditable { get; set; }

        public bool IsDefault { get; set; }

        public int? PasswordPolicyCode { get; set; }

        public virtual ICollection<PrivilegeGroup> PrivilegeGroups { get; set; }
    }
}
