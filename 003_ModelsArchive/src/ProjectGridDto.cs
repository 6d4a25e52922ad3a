/*
 * Holds one project row for display, with country, city and category given as names and an
 * IsActive flag.
 */
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;

#nullable enable
namespace Models.Archive
{
    public class ProjectGridDto
    {
        public int ProjectCode { get; set; } 
        public string SerialNo { get; set; } 
        public string Name { get; set; } 
        public string Arabic_Name { get; set; }
        public string CountryName { get; set; }
        public string CityName { get; set; }
        public string CategoryName { get; set; }
        public bool IsActive { get; set; } 
    }
}
