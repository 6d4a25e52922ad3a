/*
 * Holds a category's code, serial number and two names together with its city and country codes,
 * without the active flag.
 */
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;

#nullable enable
namespace Models.Archive
{
    public class CategoryListDto
    {
        public int CategoryCode { get; set; } 
        public string SerialNo { get; set; } 
        public string Name { get; set; } 
        public string Arabic_Name { get; set; } 
        public int CityCode { get; set; }       
        public int CountryCode { get; set; }
    }
}
