/*
 * Bundles lists of countries, projects and categories in one object, with each list using its own
 * DTO shape.
 */
using System.Collections.Generic;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;

#nullable enable
namespace Models.Archive
{
    public class ProjectDocumentCustomDataDto
    {
        public List<CountryDto> Countries { get; set; }
        public List<ProjectListDto> Projects { get; set; }
        public List<CategoryDto> Categories { get; set; }
    }
}
