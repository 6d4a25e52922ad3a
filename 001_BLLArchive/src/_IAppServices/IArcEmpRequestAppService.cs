/*
 * Contract with a single asynchronous paged search over employee requests; unlike its siblings, it
 * does not extend ILogData.
 */
using Models.Archive;
using DALTATO.ExtensionMethods.Paging;
using System.Threading.Tasks;

namespace BLL.Archive._IAppServices
{
    public interface IArcEmpRequestAppService
    {
        Task<PagingResult<ArcEmpRequestDto>> GetAllEmpRequest(ArcEmpRequestSearch search);
    }
}
