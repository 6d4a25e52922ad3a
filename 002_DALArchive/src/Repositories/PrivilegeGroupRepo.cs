/*
 * Stages changes to PrivilegeGroup rows and their PrivilegeGroupUserDetail rows on the given
 * ArchiveContext, and leaves the save to the caller. Edits replace all detail rows of a group with
 * a list passed in separately. Removals delete details before their groups, either for one loaded
 * group or for every group matching an entity code and privilege-related code.
 */
using DAL.Archive.ApplicationContext;
using DAL.Archive.Entities;
using DAL.Archive.IRepositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAL.Archive.Repositories
{
    public class PrivilegeGroupRepo : IPrivilegeGroupRepo<PrivilegeGroup>, IDisposable
    {
        private ArchiveContext _context;

        public PrivilegeGroupRepo(ArchiveContext context)
        {
            _context = context;
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            if (!disposing)
                return;
            if (_context == null) return;
            _context.Dispose();
            _context = null;
        }
        public void Add(PrivilegeGroup entity)
        {
            _context.PrivilegeGroups.Add(entity);
        }
        public IQueryable<PrivilegeGroup> GetAllQueryable()
        {
            return _context.PrivilegeGroups.AsQueryable();
        }

        /// <summary>
        /// Marks the group and its Audit as fully Modified, so every column is written on save,
        /// including values the caller left unset.
        /// </summary>
        public void Edit(PrivilegeGroup entity, List<PrivilegeGroupUserDetail> privilegeGroupUserDetails)
        {
            _context.Entry(entity).State = EntityState.Modified;
            _context.Entry(entity.Audit).State = EntityState.Modified;

            // Existing details are read from the database by group code rather than taken from
            // entity.PrivilegeGroupUserDetails, so the replacement does not depend on what was
            // loaded.
            var list = _context.PrivilegeGroupUserDetails.Where(p => p.PrivilegeGroupCode == entity.PrivilegeGroupCode).ToList();
            _context.PrivilegeGroupUserDetails.RemoveRange(list);

            if (privilegeGroupUserDetails != null && privilegeGroupUserDetails.Count > 0)
            {
                _context.PrivilegeGroupUserDetails.AddRange(privilegeGroupUserDetails);
            }
        }
        public PrivilegeGroup GetById(int id)
        {
            return _context.PrivilegeGroups.Include(P => P.PrivilegeGroupUserDetails).FirstOrDefault(p => p.PrivilegeGroupCode == id);
        }

        public void Remove(PrivilegeGroup entity)
        {
            // Details are removed only when loaded and non-empty. For a group fetched without
            // them, only its own row is removed here.
            if (entity.PrivilegeGroupUserDetails != null && entity.PrivilegeGroupUserDetails.Any())
            {
                _context.PrivilegeGroupUserDetails.RemoveRange(entity.PrivilegeGroupUserDetails);
            }
            _context.PrivilegeGroups.Remove(entity);
        }

        public List<int> GetListPrivilegeGroupUserCode(int id)
        {
            // Returns the user codes of one group, or an empty list when it has no details.
            return _context.PrivilegeGroupUserDetails.Where(p => p.PrivilegeGroupCode == id)
                                                     .Select(p => p.UserCode).ToList();
        }

        public void RemoveByEntityCode(int entityCode, byte privilegeRelatedCode)
        {
            var availGroups = _context.PrivilegeGroups.Where(p => p.EntityCode == entityCode &&
                                                                   p.PrivilegeRelatedCode == privilegeRelatedCode);

            // availGroups is a query, so it runs twice: once here to collect the details, and
            // again when RemoveRange enumerates it for the groups.
            _context.PrivilegeGroupUserDetails.RemoveRange(availGroups.SelectMany(p => p.PrivilegeGroupUserDetails).ToList());
            _context.PrivilegeGroups.RemoveRange(availGroups);
        }
    }
}
