namespace Models.Archive
{
    /// <summary>
    /// One row of the employee document grid, with the type and employee names in the request's
    /// language.
    /// </summary>
    public class ArcEmpDocumentGridDto
    {
        public int DocumentCode { get; set; }
        public int DocumentTypeCode { get; set; }
        public string DocumentTypeName { get; set; }
        public int EmployeeCode { get; set; }
        public string EmployeeName { get; set; }
        public string FileDescription { get; set; }
        public string FileName { get; set; }
        public string FileExtension { get; set; }
    }
}
