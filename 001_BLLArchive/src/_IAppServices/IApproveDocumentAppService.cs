/*
 * Contract for approving document requests: a paged search scoped to the acting user, recording an
 * approval with a date and actor, and loading custom data by code.
 */
using Models.Archive;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;
using System;
using DAL.Archive.Models;

namespace BLL.Archive._IAppServices
{
    public interface IApproveDocumentAppService : ILogData
    {
        PagingResult<ApproveDocumentGridDto> GetAllSearch(ArchiveCommonSearchDto search, int actionBy);

        void ApproveRequest(ApproveDocumentDto approveDocument,DateTime date, int actionBy);

        ApproveDocumentCustomDataDto GetApproveDocumentCustomData(int approveDocument);
    }
}
