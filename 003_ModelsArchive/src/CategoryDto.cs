/*
 * Holds a category together with CreateModifyDto audit data, and CategoryValidator checks its
 * names and codes.
 */
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using SharedKernel.Global.Dto;


#nullable enable
namespace Models.Archive
{
    public class CategoryDto
    {
        /// <summary>
        /// Nullable here, so the code can be null, while the read-side category DTOs always carry
        /// an int.
        /// </summary>
        public int? CategoryCode { get; set; } 
        public string? SerialNo { get; set; } 
        public string? Name { get; set; } 
        public string? Arabic_Name { get; set; } 
        public bool IsActive { get; set; } 
        public int CountryCode { get; set; } 
        public int CityCode { get; set; } 
        /// <summary>
        /// The default! value only silences the nullable warning, so Audit stays null until a
        /// caller sets it.
        /// </summary>
        public CreateModifyDto Audit { get; set; } = default!;
    }
}
