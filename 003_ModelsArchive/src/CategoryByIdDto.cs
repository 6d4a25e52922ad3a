/*
 * Holds one category's code, serial number, two names, active flag, and country and city codes,
 * all declared as non-nullable values.
 */
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;

#nullable enable
namespace Models.Archive
{
    public class CategoryByIdDto
    {
        public int CategoryCode { get; set; } 
        public string SerialNo { get; set; } 
        public string Name { get; set; } 
        public string Arabic_Name { get; set; } 
        public bool IsActive { get; set; } 
        public int CountryCode { get; set; } 
        public int CityCode { get; set; } 
    }
}
