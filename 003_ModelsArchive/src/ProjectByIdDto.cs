/*
 * Adds a non-nullable project code to the shared project fields of ProjectBaseDto.
 */
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;

#nullable enable
namespace Models.Archive
{
    public class ProjectByIdDto:ProjectBaseDto
    {
        public int ProjectCode { get; set; } 
    }
}
