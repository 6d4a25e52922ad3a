/*
 * Repository contract for employee document types. Its GetAll has an unfiltered overload and a
 * paged overload driven by a QuickSearchDto.
 */
using System;
using System.Collections.Generic;
using DALTATO.ExtensionMethods.Paging;
using SharedKernel.Global.Dto;
using DALTATO.ArchitectureBase.IRepositories;

namespace DAL.Archive.IRepositories
{
    public interface IArcEmpDocumentTypeRepo<TArcEmpDocumentType>: IDisposable, IDomainRepository<TArcEmpDocumentType>
     {
        IEnumerable<TArcEmpDocumentType> GetAll();
        PagingResult<TArcEmpDocumentType> GetAll(QuickSearchDto search);
        TArcEmpDocumentType GetById(int id);
    }

}
