/*
 * Attaches one user code to a PrivilegeGroup. PrivilegeGroupCode is the foreign key behind the
 * PrivilegeGroup navigation.
 */
namespace DAL.Archive.Entities
{
    public class PrivilegeGroupUserDetail
    {
        public int PrivilegeGroupDetailUserCode { get; set; }
        public int PrivilegeGroupCode { get; set; }
        public int UserCode { get; set; }

        #region Navigation_Properties
        public PrivilegeGroup PrivilegeGroup { get; set; }
        #endregion
    }
}
