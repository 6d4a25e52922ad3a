/*
 * Holds one file of a project document: optional codes, description, name, extension and raw byte
 * content.
 */
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using SharedKernel.Global.Dto;

#nullable enable
namespace Models.Archive
{
    public class ProjectDocumentFileDto
    {
        public int? ProjectDocumentFileCode { get; set; }
        public int? ProjectDocumentCode { get; set; }
        public string? FileDescription { get; set; }
        public string? FileName { get; set; }
        public string? Extention { get; set; }
        /// <summary>
        /// Holds the whole file as a byte array, and may be null.
        /// </summary>
        public byte[]? Content { get; set; }

    }
}
