/*
 * Contract for category maintenance: lookup by id, full and filtered lists, paged search, add,
 * edit, remove returning an int, the next serial as a string, and a list combining country and
 * city data.
 */
using Models.Archive;
using DAL.Archive.Models;
using System.Collections.Generic;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.Archive._IAppServices
{
    public interface ICategoryAppService : ILogData
    {
        CategoryByIdDto GetById(int id);
        IList<CategoryListDto> GetAll();
        PagingResult<CategoryGridDto> GetAllSearch(ArchiveCommonSearchDto search);
        void Add(CategoryDto model);
        void Edit(CategoryDto model);
        IList<CategoryListDto> GetCategoryList();
        int Remove(int id);
        string GetNextSerial();

        IList<CategoryCustomListDto> GetCategoryWithContryAndCityList();
    }
}
