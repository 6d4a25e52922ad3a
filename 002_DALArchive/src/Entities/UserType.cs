/*
 * Describes a user type with its names, a visibility flag and optional employee and organization
 * category settings.
 */
namespace DAL.Archive.Entities
{
    public class UserType
    {
        public int UserTypeCode { get; set; }
        public string Name { get; set; }
        public string ArabicName { get; set; }
        public bool? HaveEmployee { get; set; }
        public int? OrganizationCategoryCode { get; set; }
        public bool IsVisible { get; set; }
    }
}
