/*
 * Describes one menu entry: its names, the controller action and HTTP method it points to, an
 * image, an ordering value and visibility flags.
 */
using System.ComponentModel.DataAnnotations;

namespace DAL.Archive.Entities
{
    public class SystemMenu
    {
        [Key]
        public int SystemMenuCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        /// <summary>
        /// Code of a parent entry. A null value leaves the entry with no parent.
        /// </summary>
        public int? ParentID { get; set; }
        public string ControllerName { get; set; }
        public string ActionName { get; set; }
        public string ImageURL { get; set; }
        public string HTTPMethod { get; set; }
        public int? Sequence { get; set; }
        public bool IsVisible { get; set; }
        public bool ShowInPrivilegePage { get; set; }
    }
}
