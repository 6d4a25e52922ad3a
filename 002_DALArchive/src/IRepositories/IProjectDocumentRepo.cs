/*
 * Contract for project documents whose type parameter shadows the entity name. Besides lookups, it
 * updates one file's status from a ProjectDocumentFile and sets a document's block flag by its
 * code.
 */
using System;
using System.Linq;
using DAL.Archive.Entities;
using DALTATO.ArchitectureBase.IRepositories;

namespace DAL.Archive.IRepositories
{
    public interface IProjectDocumentRepo<ProjectDocument> : IDisposable, IDomainRepository<ProjectDocument>
    {
        IQueryable<ProjectDocument> GetAllQueryable();
        ProjectDocument GetById(int id);
        ProjectDocument GetByIdWithRelation(int id);
        void UpdateFileStatus(ProjectDocumentFile entity);
        void UpdateProjectDocumentBlockeStatus(int projectDocumentCode, bool isBlocke);

    }

}
