namespace SharedKernel.Archive.ArchiveEntities
{
    /// <summary>
    /// A row of the ERP's Branches table: where a branch keeps its files and its databases.
    /// </summary>
    public class BranchModel
    {
        public int BranchId { get; set; }
        public string DCenterFolderName { get; set; }
        public string PayrollServerName { get; set; }
        public string PayrollDataBaseName { get; set; }
        public string LogDatabaseName { get; set; }
    }
}
