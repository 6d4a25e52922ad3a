/*
 * Ties a security group to an entity code with privilege settings, and lists the users attached
 * through PrivilegeGroupUserDetail rows.
 */
using SharedKernel.Global.Entities;
using System.Collections.Generic;

namespace DAL.Archive.Entities
{
    public class PrivilegeGroup : IAudit
    {
        public int PrivilegeGroupCode { get; set; }
        public int EntityCode { get; set; }
        public int SecurityGroupCode { get; set; }
        /// <summary>
        /// AllUser is stored beside the detail rows, and this class does not change those rows when
        /// the flag is set.
        /// </summary>
        public bool AllUser { get; set; }
        public byte PrivilegeRelatedCode { get; set; }
        public virtual CreateModify Audit { get; set; }
        public SecurityGroup SecurityGroup { get; set; }
        public virtual ICollection<PrivilegeGroupUserDetail> PrivilegeGroupUserDetails { get; set; }
    }
}
