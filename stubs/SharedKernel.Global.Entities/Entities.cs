// Stand-in for the maker's SharedKernel.Global.Entities: the owned audit types.
using System;

namespace SharedKernel.Global.Entities
{
    public class Creation
    {
        public int CreatedBy { get; set; }
        public DateTime CreationDate { get; set; }
    }

    public class CreateModify : Creation
    {
        public int? ModifiedBy { get; set; }
        public DateTime? ModificationDate { get; set; }
    }

    public interface IAudit
    {
        CreateModify Audit { get; set; }
    }
}
