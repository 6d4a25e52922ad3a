namespace SharedKernel.Archive.Enums
{
    /// <summary>
    /// The kind of entity whose privilege groups are saved, edited or removed.
    /// </summary>
    public enum SaveAndEditPrivilegeRelatedCode
    {
        ProjectSecurity = 1,
    }
}
