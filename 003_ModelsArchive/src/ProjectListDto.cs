/*
 * Holds a project's code, serial number, two names, active flag and category code, the same fields
 * as ProjectByIdDto.
 */
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;

#nullable enable
namespace Models.Archive
{
    public class ProjectListDto
    {
        public int ProjectCode { get; set; } 
        public string SerialNo { get; set; } 
        public string Name { get; set; } 
        public string Arabic_Name { get; set; } 
        public bool IsActive { get; set; } 
        public int CategoryCode { get; set; } 
    }
}
