/*
 * Contract for maintaining PrivaLor document types: lookup by id, paged search, add, edit, remove
 * returning an int, a flat list of types, and the next serial as a string.
 */
using Models.Archive;
using DAL.Archive.Models;
using System.Collections.Generic;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.Archive._IAppServices
{
    public interface IPrivaLorDocumentTypeAppService : ILogData
    {
        PrivaLorDocumentTypeByIdDto GetById(int id);
        PagingResult<PrivaLorDocumentTypeGridDto> GetAllSearch(ArchiveCommonSearchDto search);
        void Add(PrivaLorDocumentTypeDto model);
        void Edit(PrivaLorDocumentTypeDto model);
        int Remove(int id);
        IList<PrivaLorDocumentTypeListDto> GetPrivaLorDocumentTypeList();
        string GetNextSerial();
    }
}
