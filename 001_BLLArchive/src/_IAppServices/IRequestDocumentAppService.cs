/*
 * Contract for document requests: paged search for the acting user, creating a request for a
 * project document on a date, saving its files, and loading custom data by request code.
 */
using Models.Archive;
using DAL.Archive.Models;
using System;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.Archive._IAppServices
{
    public interface IRequestDocumentAppService : ILogData
    {
        PagingResult<RequestDocumentGridDto> GetAllSearch(ArchiveCommonSearchDto search, int actionBy);

        void AddRequest(int projectDocumentCode, DateTime date, int actionBy);

        void SaveRequestFiles(RequestDocumentSaveDto requestDocument, int actionBy);

        RequestDocumentCustomDataDto GetRequestDocumentCustomData(int requestDocumentCode);
    }
}
