/*
 * A user type with names, a visibility flag, an optional organization category code and an
 * employee flag that may be null.
 */
namespace Models.Archive
{
    public class UserTypeDto
    {
        public int UserTypeCode { get; set; }
        public string Name { get; set; }
        public string ArabicName { get; set; }
        public bool? HaveEmployee { get; set; }
        public int?  OrganizationCategoryCode { get; set; }
        public bool IsVisible { get; set; }
    }
}
