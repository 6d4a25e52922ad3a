/*
 * Contract for employee document types: get one by id, list all or run a paged quick search, save
 * with an optional id defaulting to 0, and remove by id.
 */
using Models.Archive;
using DAL.Archive.Models;
using System.Collections.Generic;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.Archive._IAppServices
{
    public interface IArcEmpDocumentTypeAppService : ILogData
    {
        ArcEmpDocumentTypeDto GetById(int id);
        IList<ArcEmpDocumentTypeDto> GetAll();
        PagingResult<ArcEmpDocumentTypeDto> GetAll(QuickSearchDto search);
        int Save(ArcEmpDocumentTypeDto model,int id = 0);
        int Remove(int id);
    }
}
