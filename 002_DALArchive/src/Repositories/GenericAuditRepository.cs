/*
 * Extends GenericRepository for entities that carry an Audit record. It overrides Edit so that an
 * update keeps the stored creation date and creator while copying every other value.
 */
using DAL.Archive.ApplicationContext;
using DAL.Archive.IRepositories;
using Microsoft.EntityFrameworkCore;
using SharedKernel.Global.Entities;
using System.Linq.Expressions;

namespace DAL.Archive.Repositories
{
    public class GenericAuditRepository<T> : GenericRepository<T>,  IGenericAuditRepository<T> where T : class, IAudit
    {
        public GenericAuditRepository(ArchiveContext context) : base(context)
        {
        }


        public override void Edit(int id, T entity)
        {
            T dbEntity = context.Set<T>().Find(id);
            // Find does not load navigations, so Audit is loaded explicitly before its creation
            // fields are read. It is then updated in its own SetValues call.
            context.Entry(dbEntity)
                .Reference<CreateModify>(m => m.Audit)
                .Load();
            // to keep creation date and created by with its old values
            entity.Audit.CreationDate = dbEntity.Audit.CreationDate;
            entity.Audit.CreatedBy = dbEntity.Audit.CreatedBy;
            context.Entry(dbEntity).CurrentValues.SetValues(entity);
            context.Entry(dbEntity.Audit).CurrentValues.SetValues(entity.Audit);
        }
    }
}
