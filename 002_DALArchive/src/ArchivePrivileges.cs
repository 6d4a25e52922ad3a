/*
 * Defines the archive module's numeric privilege codes and the aliases built on them.
 * ArchivePrivileges is the single source of the numbers. Permissions turns some of them into int
 * constants, and ArcPrivilegeDataEntry renames the project-document ones. PrivilegeRelatedCodeType
 * carries the PrivilegeRelated values as bytes, and RequestDocomentStatus lists request states.
 * Renumbering an ArchivePrivileges member changes every alias derived from it.
 */
namespace DAL.Archive
{
    /// <summary>
    /// Codes come in consecutive blocks per screen, usually View, Add, Edit, Delete and Save; for
    /// example, CategoryView 9050 through CategorySave 9054. Values are explicit and not in
    /// declaration order (9082 is declared before 9080), so moving members keeps their codes.
    /// </summary>
    public enum ArchivePrivileges
    {
        CategoryView = 9050,
        CategoryAdd = 9051,
        CategoryEdit = 9052,
        CategoryDelete = 9053,
        CategorySave = 9054,
        ProjectView = 9058,
        ProjectAdd = 9059,
        ProjectEdit = 9060,
        ProjectDelete = 9061,
        ProjectSave = 9062,
        PrivaLorDocumentTypeView = 9064,
        PrivaLorDocumentTypeAdd = 9065,
        PrivaLorDocumentTypeEdit = 9066,
        PrivaLorDocumentTypeDelete = 9067,
        PrivaLorDocumentTypeSave = 9068,
        ProjectDocumentView = 9070,
        ProjectDocumentAdd = 9071,
        ProjectDocumentEdit = 9072,
        ProjectDocumentDelete = 9073,
        ProjectDocumentSave = 9074,
        DocumentModificationRequestSave = 9082,
        RequestDocumentView = 9080,
        RequestDocumentSave = 9081,
        ApproveDocumentView = 9077,
        ApproveDocumentSave = 9078,
        ArcEmpDocumentTypeView = 9019,
        ArcEmpDocumentTypeAdd = 9020,
        ArcEmpDocumentTypeEdit = 9021,
        ArcEmpDocumentTypeDelete = 9022,
        ArcEmpDocumentTypeSave = 9023,
        ArcEmpDocumentView = 9025,
        ArcEmpDocumentAdd = 9026,
        ArcEmpDocumentEdit = 9027,
        ArcEmpDocumentDelete = 9028,
        ArcEmpDocumentSave = 9029,
        ArcEmpDocumentImportEmployeefile = 9030,
        ArcShowDocumentTypeNotAvailable = 9031,
        ArcDelegationView = 9033,
        ArcDelegationAdd = 9034,
        ArcDelegationEdit = 9035,
        ArcDelegationDelete = 9036,
        ArcDelegationSave = 9037,
        ArcTageView = 9039,
        ArcTageAdd = 9040,
        ArcTageEdit = 9041,
        ArcTageDelete = 9042,
        ArcTageSave = 9043,
        ArcViewEmployeeRequest=9045,
        ArcViewUsersTermsAndCondition = 9046
    }
    /// <summary>
    /// Values run from 0 to 2, so an unset int of 0 reads as Pending.
    /// </summary>
    public enum RequestDocomentStatus
    {
        Pending = 0,
        Approved = 1,
        Refused = 2,
    }

    /// <summary>
    /// Numbered from 1, so 0 matches neither member.
    /// </summary>
    public enum PrivilegeRelated
    {
        Project = 1,
        DecomentType = 2,
    }

    /// <summary>
    /// Privilege codes named by the controllers' attributes; each takes the ArchivePrivileges
    /// code that means the same.
    /// </summary>
    public static class Permissions
    {
        /// <summary>
        /// Each constant is a compile-time int cast of an ArchivePrivileges member; for example,
        /// ArcCategoryAdd is 9051. The Chiled names take the Edit codes, and the PrivegeSetting and
        /// SettingAuthority names take the Save codes.
        /// </summary>
        public const int ArcCategoryAdd = (int)ArchivePrivileges.CategoryAdd;
        public const int ArcCategoryChiled = (int)ArchivePrivileges.CategoryEdit;
        public const int ArcCategoryDelete = (int)ArchivePrivileges.CategoryDelete;
        public const int ArcProjectShow = (int)ArchivePrivileges.ProjectView;
        public const int ArcProjectAdd = (int)ArchivePrivileges.ProjectAdd;
        public const int ArcProjectChiled = (int)ArchivePrivileges.ProjectEdit;
        public const int ArcProjectDelete = (int)ArchivePrivileges.ProjectDelete;
        public const int ArcProjectPrivegeSetting = (int)ArchivePrivileges.ProjectSave;
        public const int PrivaLorDocumentTypeList = (int)ArchivePrivileges.PrivaLorDocumentTypeView;
        public const int PrivaLorDocumentTypeAdd = (int)ArchivePrivileges.PrivaLorDocumentTypeAdd;
        public const int PrivaLorDocumentTypeChiled = (int)ArchivePrivileges.PrivaLorDocumentTypeEdit;
        public const int PrivaLorDocumentTypeDelete = (int)ArchivePrivileges.PrivaLorDocumentTypeDelete;
        public const int PrivaLorDocumentTypeSettingAuthority = (int)ArchivePrivileges.PrivaLorDocumentTypeSave;
    }

    public enum ArcPrivilegeDataEntry
    {
        /// <summary>
        /// Each member shares its ArchivePrivileges number; for example, ProjectDocumentShow is
        /// 9070. ProjectDocumentReport takes ArcEmpDocumentView, 9025, and the two request members
        /// take 9080 and 9081.
        /// </summary>
        ProjectDocumentShow = ArchivePrivileges.ProjectDocumentView,
        ProjectDocumentAdd = ArchivePrivileges.ProjectDocumentAdd,
        ProjectDocumentEdit = ArchivePrivileges.ProjectDocumentEdit,
        ProjectDocumentDelete = ArchivePrivileges.ProjectDocumentDelete,
        ProjectDocumentAdmin = ArchivePrivileges.ProjectDocumentSave,
        ProjectDocumentReport = ArchivePrivileges.ArcEmpDocumentView,
        ProjectRequestDocumentShow = ArchivePrivileges.RequestDocumentView,
        ProjectRequestDocumentAdminisrator = ArchivePrivileges.RequestDocumentSave,
    }

    /// <summary>
    /// PrivilegeRelated as the byte that privilege groups store.
    /// </summary>
    public static class PrivilegeRelatedCodeType
    {
        /// <summary>
        /// The byte cast keeps the values 1 and 2 unchanged.
        /// </summary>
        public const byte Project = (byte)PrivilegeRelated.Project;
        public const byte DocumentType = (byte)PrivilegeRelated.DecomentType;
    }
}
