// Stand-in for the maker's SharedKernel.Global.Dto: search and audit DTOs used by the API.
using DALTATO.ExtensionMethods.Paging;
using System;

namespace SharedKernel.Global.Dto
{
    public class QuickSearchDto
    {
        public bool IsQuickSearch { get; set; }
        public string SrchQuickSearch { get; set; }
        public PagingRequest PagingRequest { get; set; }
    }

    public enum FillOptions
    {
        Create,
        Edit,
        AddFiledOnly,
        ModifyFiledOnly,
    }

    public class CreationDto
    {
        public int CreatedBy { get; set; }
        public DateTime CreationDate { get; set; }
    }

    public class CreateModifyDto : CreationDto
    {
        public int? ModifiedBy { get; set; }
        public DateTime? ModificationDate { get; set; }

        /// <summary>
        /// Create and AddFiledOnly fill the creation fields, ModifyFiledOnly the modification
        /// fields, Edit both.
        /// </summary>
        public static CreateModifyDto CreateFactory(int actionBy, DateTime actionDate, FillOptions options)
        {
            var dto = new CreateModifyDto();
            if (options != FillOptions.ModifyFiledOnly)
            {
                dto.CreatedBy = actionBy;
                dto.CreationDate = actionDate;
            }
            if (options == FillOptions.Edit || options == FillOptions.ModifyFiledOnly)
            {
                dto.ModifiedBy = actionBy;
                dto.ModificationDate = actionDate;
            }
            return dto;
        }
    }

    public class EmployeeDto
    {
        public int EmployeeCode { get; set; }
        public string Name { get; set; }
        public string ArabicName { get; set; }
    }
}
