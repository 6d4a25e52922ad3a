/*
 * Contract for projects: lookup by id, paged search, add, edit, remove returning an int, a flat
 * project list, and the next serial as a string.
 */
using Models.Archive;
using DAL.Archive.Models;
using System.Collections.Generic;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.Archive._IAppServices
{
    public interface IProjectAppService : ILogData
    {
        ProjectByIdDto GetById(int id);
        PagingResult<ProjectGridDto> GetAllSearch(ArchiveCommonSearchDto search);
        void Add(ProjectDto model);
        void Edit(ProjectDto model);
        int Remove(int id);
        IList<ProjectListDto> GetProjectList();
        string GetNextSerial();
    }
}
