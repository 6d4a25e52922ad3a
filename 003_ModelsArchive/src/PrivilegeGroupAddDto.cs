/*
 * Holds a privilege group: entity and security group codes, a byte related code, a list of user
 * codes and CreateModifyDto audit data.
 */
using System.Collections.Generic;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using SharedKernel.Global.Dto;

#nullable enable
namespace Models.Archive
{
    public class PrivilegeGroupAddDto
    {
        /// <summary>
        /// Nullable here, unlike in PrivilegeGroupGridDto.
        /// </summary>
        public int? PrivilegeGroupCode { get; set; } 
        public int EntityCode { get; set; } 
        public byte PrivilegeRelatedCode { get; set; } 
        public int SecurityGroupCode { get; set; }
        public List<int>? PrivilegeGroupUserDetails { get; set; }

        public virtual CreateModifyDto Audit { get; set; } = default!;
    }
}
