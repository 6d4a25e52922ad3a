/*
 * Exposes two fixed database schema names as read-only static properties.
 */
namespace SharedKernel.Archive
{
    public static class DatabaseSettingsFields
    {
        public static string ArchivecompanySchema => "PrivaLor";
        public static string DboSchema => "dbo";
    }
}
