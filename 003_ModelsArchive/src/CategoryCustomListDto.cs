/*
 * Holds a category's code and two names, with its city and country given as names rather than
 * codes.
 */
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;

#nullable enable
namespace Models.Archive
{
    public class CategoryCustomListDto
    {
        public int CategoryCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public string CityName { get; set; }
        public string CountryName { get; set; }
    }
}
