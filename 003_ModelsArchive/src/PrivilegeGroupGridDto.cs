/*
 * Holds one privilege group row: its code, its security group's code and name, and an AllUser
 * flag.
 */
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;

#nullable enable
namespace Models.Archive
{
    public class PrivilegeGroupGridDto
    {
        public int PrivilegeGroupCode { get; set; }
        public int SecurityGroupCode { get; set; }
        public string SecurityGroupName { get; set; }
        public bool AllUser { get; set; }
    }
}
