/*
 * Defines the project fields shared by ProjectByIdDto and ProjectDto, and ProjectDto adds a
 * nullable code and CreateModifyDto audit data.
 */
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using SharedKernel.Global.Dto;

#nullable enable
namespace Models.Archive
{
    public class ProjectBaseDto
    {
        public string SerialNo { get; set; } 
        public string Name { get; set; } 
        public string Arabic_Name { get; set; } 
        public bool IsActive { get; set; } 
        public int CategoryCode { get; set; } 
    }

    public class ProjectDto : ProjectBaseDto
    {
        public int? ProjectCode { get; set; } 
        /// <summary>
        /// The default! value only silences the nullable warning, so Audit is null until assigned.
        /// </summary>
        public CreateModifyDto Audit { get; set; } = default!;
    }
}
