/*
 * The type parameter named PrivilegeGroup hides the entity of that name, while
 * PrivilegeGroupUserDetail is the entity class. Edit takes a list of user details along with the
 * group. RemoveByEntityCode takes a byte code such as those in PrivilegeRelatedCodeType.
 */
using DAL.Archive.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAL.Archive.IRepositories
{
    public interface IPrivilegeGroupRepo<PrivilegeGroup> : IDisposable
     {
        IQueryable<PrivilegeGroup> GetAllQueryable();
        PrivilegeGroup GetById(int id);
        void Add(PrivilegeGroup entity);
        void Edit(PrivilegeGroup entity, List<PrivilegeGroupUserDetail> privilegeGroupUserDetails);
        void Remove(PrivilegeGroup entity);
        List<int> GetListPrivilegeGroupUserCode(int id);
        void RemoveByEntityCode(int entityCode, byte privilegeRelatedCode );
    }


}
