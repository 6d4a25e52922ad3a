using SharedKernel.Global.Entities;

namespace DAL.Archive.IRepositories
{
    /// <summary>
    /// Generic repository for audited entities; Edit keeps the stored creation data.
    /// </summary>
    public interface IGenericAuditRepository<T> : IGenericRepository<T> where T : class, IAudit
    {
    }
}
