/*
 * Holds a document type's security group and user codes, and also the matching SecurityGroupDto
 * and SecurityUserDto lists.
 */
using System.Collections.Generic;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;

#nullable enable
namespace Models.Archive
{
    public class DocumentTypeSecurityGroupAndUserDto
    {
        public int DocumentTypeCode { get; set; } 
        /// <summary>
        /// The code lists and the object lists are separate properties, and nothing here keeps them
        /// in step.
        /// </summary>
        public List<int>? SecurityGroupCodeList { get; set; }
        public List<int>? SecurityUserCodeList { get; set; }

        //custom data for details
        public List<SecurityGroupDto>? ListSecurityGroup { get; set; }
        public List<SecurityUserDto>? ListSecurityUser { get; set; }
    }
}
