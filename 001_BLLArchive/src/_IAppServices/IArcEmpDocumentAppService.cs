/*
 * Contract for employee archive documents, mixing synchronous and Task-based members: lookup by
 * id, client and branch, filtered and paged listing, single and batch saves, removal, and per-type
 * document counts for one employee.
 */
using Models.Archive;
using DAL.Archive.Models;
using System.Collections.Generic;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;
using System.Threading.Tasks;

namespace BLL.Archive._IAppServices
{
    public interface IArcEmpDocumentAppService : ILogData
    {
        Task<ArcEmpDocumentDto> GetById(int id, int clientCode, int branchId);
        IList<ArcEmpDocumentDto> GetAll(int employeeCode, int documentTypeCode, bool showDocumentNotAvailable, int userCoe);

        PagingResult<ArcEmpDocumentGridDto> GetAllEmpDocument(ArcEmpDocumentSearch search);

        /// <summary>
        /// Takes the same filters as GetAll plus client and branch, and returns asynchronously.
        /// </summary>
        Task<IList<ArcEmpDocumentDto>> GetForEmployeeProfile(int employeeCode, int documentTypeCode, int clientCode, int branchId, bool showDocumentNotAvailable);

        Task<int> Save(ArcEmpDocumentDto model, int id = 0);

        Task Save(List<ArcEmpDocumentDto> model);

        Task<int> Remove(int id, int clientCode, int branchId);

        List<ArcEmpDocumentTypeCountDto> GetArcEmpDocumentType(int employeeCode);
    }
}
