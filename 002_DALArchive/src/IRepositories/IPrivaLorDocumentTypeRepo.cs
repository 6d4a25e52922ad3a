/*
 * The type parameter is named PrivaLorDocumentType, so inside this contract that name is the
 * generic parameter, not an entity class. GetAll and GetAllQueryable both return IQueryable.
 */
using DALTATO.ArchitectureBase.IRepositories;
using System;
using System.Linq;

namespace DAL.Archive.IRepositories
{
    public interface IPrivaLorDocumentTypeRepo<PrivaLorDocumentType> : IDisposable, IDomainRepository<PrivaLorDocumentType>
    {
        IQueryable<PrivaLorDocumentType> GetAll();
        IQueryable<PrivaLorDocumentType> GetAllQueryable();
        PrivaLorDocumentType GetById(int id);

    }

}
