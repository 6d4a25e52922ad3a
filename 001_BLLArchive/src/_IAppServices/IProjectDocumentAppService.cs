/*
 * Contract for project documents: create, read, update, delete, paged search and next serial, plus
 * lookups filtered by the acting user's privileges and cascading lists from country to city to
 * category to project.
 */
using Models.Archive;
using DAL.Archive.Models;
using System.Collections.Generic;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;
using DAL.Archive;

namespace BLL.Archive._IAppServices
{
    public interface IProjectDocumentAppService : ILogData
    {
        ProjectDocumentByIdDto GetById(int id);
        /// <summary>
        /// actionBy identifies the acting user and is passed with searches and writes.
        /// </summary>
        PagingResult<ProjectDocumentGridDto> GetAllSearch(ArchiveCommonSearchDto search, int actionBy);
        void Add(ProjectDocumentDto model, int actionBy);
        void Edit(ProjectDocumentDto model, int actionBy);
        void Remove(int id);
        string GetNextSerial();

        ProjectDocumentDetailDto GetDetail(int id);
        List<ProjectListDto> GetProjectListByPrivileg(int actionBy);
        List<PrivaLorDocumentTypeListDto> GetDocomentTypeListByPrivileg(int actionBy);
        ProjectDocumentCustomDataDto GetProjectDocumentCustomData(int actionBy);
        /// <summary>
        /// Cities are narrowed by both the acting user and a country code.
        /// </summary>
        List<CityDto> GetCityListByCountryAndPrivileg(int actionBy , int countryCode);
        List<CategoryDto> GetCategoryListByCity(int cityCode);
        
        List<ProjectDto> GetProjectListByCategory(int categoryCode);
    }
}
