/*
 * Links one document type code to lists of security group and user codes, with CreationDto audit
 * data.
 */
using System.Collections.Generic;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using SharedKernel.Global.Dto;

#nullable enable
namespace Models.Archive
{
    public class DocumentTypeSecurityGroupAndUserAddDto
    {
        public int DocumentTypeCode { get; set; }
        /// <summary>
        /// Either list may be null as well as empty.
        /// </summary>
        public List<int>? SecurityGroupCodeList { get; set; }
        public List<int>? SecurityUserCodeList { get; set; }

        public virtual CreationDto Audit { get; set; } = default!;
    }
}
