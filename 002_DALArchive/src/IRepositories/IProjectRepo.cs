/*
 * Contract for projects with a type parameter named Project; GetAll and GetAllQueryable both
 * return IQueryable.
 */
using DALTATO.ArchitectureBase.IRepositories;
using System;
using System.Linq;

namespace DAL.Archive.IRepositories
{
    public interface IProjectRepo<Project> : IDisposable, IDomainRepository<Project>
    {
        IQueryable<Project> GetAll();
        IQueryable<Project> GetAllQueryable();
        Project GetById(int id);

    }

}
