/*
 * Contract for privilege groups: grid rows filtered by an entity code and a byte related code,
 * member user codes, add and edit from one DTO, and removal by code.
 */
using Models.Archive;
using System.Collections.Generic;

namespace BLL.Archive._IAppServices
{
    public interface IPrivilegeGroupAppService : ILogData
    {
        List<PrivilegeGroupGridDto> GetAllGridPrivilegeGroup(int entityCode, byte privilegeRelatedCode);
        List<int> GetListPrivilegeGroupUserCode(int privilegeGroupCode);
        void AddPrivilegeGroup(PrivilegeGroupAddDto dto);
        void EditPrivilegeGroup(PrivilegeGroupAddDto dto);
        int RemovePrivilegeGroup(int privilegeGroupCode);
    }
}
