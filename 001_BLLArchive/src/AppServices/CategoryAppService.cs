/*
 * Serves category records for the archive module: listing, paged searching, lookup by id, create,
 * edit, delete and the next serial number, all through the injected unit of work's category
 * repository. Read methods project entities straight into DTOs. The search and custom-list methods
 * pick Arabic or default country and city names from HeaderDataProperties.CurrentLanguage. Each
 * write method first hands the caller-set LogData to the unit of work, then stages the change and
 * commits. Most reads signal "no data" by throwing CustomException with the NotExistdata message,
 * but GetCategoryWithContryAndCityList returns an empty list instead.
 */
using AutoMapper;
using BLL.Archive._IAppServices;
using DAL.Archive;
using DAL.Archive.Entities;
using DAL.Archive.Models;
using Microsoft.EntityFrameworkCore;
using Models.Archive;
using Models.Archive.Resource;
using SharedKernel.Archive;
using SharedKernel.Global;
using DALTATO.ExtensionMethods;
using DALTATO.ExtensionMethods.Paging;
using DALTATO.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BLL.Archive.AppServices
{
    /// <summary>
    /// Implements ILogData so the caller can set LogData before a write call; Add, Edit and Remove
    /// copy it onto the shared unit of work before staging their change.
    /// </summary>
    public class CategoryAppService : ICategoryAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;

        public LogData LogData { get; set; }

        public CategoryAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        /// <summary>
        /// Returns every category, active or not, as code, names and serial number; an empty table
        /// throws NotExistdata instead of returning an empty list.
        /// </summary>
        public IList<CategoryListDto> GetAll()
        {
            var cat = _unitOfWork.CategoryRepository.GetAllQueryable()
            .Select(p => new CategoryListDto
            {
                CategoryCode = p.CategoryCode,
                Name = p.Name,
                Arabic_Name = p.Arabic_Name,
                SerialNo = p.SerialNo
            }).ToList();

            if (cat == null || !cat.Any())
            {
                throw new CustomException(Resource.ArchiveCommonRes.NotExistdata);
            }

            return cat;
        }

        /// <summary>
        /// Quick search and the country/city filters never combine: when IsQuickSearch is set with
        /// a non-empty term only the text match applies, otherwise the country and city codes
        /// filter instead; grid names follow the current header language, and an empty page throws
        /// NotExistdata.
        /// </summary>
        public PagingResult<CategoryGridDto> GetAllSearch(ArchiveCommonSearchDto search)
        {
            var data = _unitOfWork.CategoryRepository.GetAllQueryable().Include(p => p.CityNavigation).Include(p => p.CountryNavigation).AsQueryable();

            if(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                // The term is matched as a substring of the category's Arabic or default name or
                // of its country's or city's names, so "Cai" matches a category whose city is
                // named "Cairo".
                data = data.WhereIf(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch), p=> p.Arabic_Name.Contains(search.SrchQuickSearch) || p.Name.Contains(search.SrchQuickSearch) || p.CountryNavigation.Name.Contains(search.SrchQuickSearch) || p.CountryNavigation.Arabic_Name.Contains(search.SrchQuickSearch) || p.CityNavigation.Name.Contains(search.SrchQuickSearch) || p.CityNavigation.Arabic_Name.Contains(search.SrchQuickSearch)).AsQueryable();
            }
            else
            {
                // Each code filter takes its own HasValue flag as the WhereIf condition, so the
                // country and city filters are controlled independently and can be used together.
                data = data.WhereIf(search.SerchCountryCode.HasValue, p => p.CountryCode == search.SerchCountryCode);
                data = data.WhereIf(search.SerchCityCode.HasValue, p => p.CityCode == search.SerchCityCode);
            }

            var result = data.Select(p => new CategoryGridDto
            {
                CategoryCode = p.CategoryCode,
                Name = p.Name,
                Arabic_Name = p.Arabic_Name,
                SerialNo = p.SerialNo,
                IsActive = p.IsActive,
                CountryName = HeaderDataProperties.CurrentLanguage == Languages.Arabic ? p.CountryNavigation.Arabic_Name : p.CountryNavigation.Name,
                CityName = HeaderDataProperties.CurrentLanguage == Languages.Arabic ? p.CityNavigation.Arabic_Name : p.CityNavigation.Name,
            }).ToPagingResult(search.PagingRequest);

            // The null-conditional makes a null Items list count the same as an empty one, so both
            // cases throw.
            if (result.Items?.Any() != true)
            {
                throw new CustomException(Resource.ArchiveCommonRes.NotExistdata);
            }

            return result;
        }

        /// <summary>
        /// Unlike GetCategoryList, this returns a category whether or not it is active, and
        /// includes its country and city codes and active flag.
        /// </summary>
        public CategoryByIdDto GetById(int id)
        {
            var cat = _unitOfWork.CategoryRepository.GetById(id);

            if (cat == null)
            {
                throw new CustomException(Resource.ArchiveCommonRes.NotExistdata);
            }

            return new CategoryByIdDto
            {
                CategoryCode = cat.CategoryCode,
                Name = cat.Name,
                Arabic_Name = cat.Arabic_Name,
                CountryCode = cat.CountryCode,
                CityCode = cat.CityCode,
                IsActive = cat.IsActive,
                SerialNo = cat.SerialNo
            };
        }

        /// <summary>
        /// Returns whatever Commit returns; an unknown id throws NotExistdata before anything is
        /// removed.
        /// </summary>
        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;
            var cat = _unitOfWork.CategoryRepository.GetById(id);

            if (cat == null)
            {
                throw new CustomException(Resource.ArchiveCommonRes.NotExistdata);
            }

            _unitOfWork.CategoryRepository.Remove(cat);

            return _unitOfWork.Commit();
        }

        public void Add(CategoryDto model)
        {
            _unitOfWork.LogData = LogData;

            var cat = _mapper.Map<CategoryDto, Category>(model);

            _unitOfWork.CategoryRepository.Add(cat);

            _unitOfWork.Commit();
        }

        /// <summary>
        /// The existence check and the Edit call both key off the DTO's CategoryCode; a null code
        /// becomes 0 through GetValueOrDefault when passed to Edit.
        /// </summary>
        public void Edit(CategoryDto model)
        {
            _unitOfWork.LogData = LogData;

            var cat = _mapper.Map<CategoryDto, Category>(model);

            var dataFromDb = _unitOfWork.CategoryRepository.GetById(cat.CategoryCode);

            if (dataFromDb == null)
            {
                throw new CustomException(Resource.ArchiveCommonRes.NotExistdata);
            }

            _unitOfWork.CategoryRepository.Edit(model.CategoryCode.GetValueOrDefault(), cat);

            _unitOfWork.Commit();
        }

        public IList<CategoryListDto> GetCategoryList()
        {
            // Only active categories are loaded and materialised before projection; unlike the
            // custom list, finding none throws NotExistdata.
            var data = _unitOfWork.CategoryRepository.GetAllQueryable().Where(x => x.IsActive)?.ToList();

            if (data == null || !data.Any())
            {
                throw new CustomException(Resource.ArchiveCommonRes.NotExistdata);
            }

            return data.Select(p => new CategoryListDto
            {
                CategoryCode = p.CategoryCode,
                Name = p.Name,
                Arabic_Name = p.Arabic_Name,
                CityCode = p.CityCode,
                CountryCode = p.CountryCode
            }).ToList();
        }

        /// <summary>
        /// Takes the SerialNo of the category with the highest CategoryCode, not the highest
        /// serial; a serial of "41" yields "42", while no rows or a non-numeric serial leave serial
        /// at 0 and yield "1".
        /// </summary>
        public string GetNextSerial()
        {
            int.TryParse(_unitOfWork.CategoryRepository.GetAllQueryable().OrderByDescending(p => p.CategoryCode).Select(p => p.SerialNo).FirstOrDefault(), out int serial);

            serial = serial + 1;

            return serial.ToString();
        }

        /// <summary>
        /// Loads active categories with their country and city and picks Arabic or default names
        /// from the current header language; no matches give an empty list rather than an
        /// exception.
        /// </summary>
        public IList<CategoryCustomListDto> GetCategoryWithContryAndCityList()
        {
            var data = _unitOfWork.CategoryRepository.GetAllQueryable().Include(p => p.CountryNavigation).Include(p => p.CityNavigation).Where(x => x.IsActive)?.ToList();

            if (data == null || !data.Any())
            {
                return new List<CategoryCustomListDto>();
            }

            return data.Select(p => new CategoryCustomListDto
            {
                CategoryCode = p.CategoryCode,
                Name = p.Name,
                Arabic_Name = p.Arabic_Name,
                CountryName = HeaderDataProperties.CurrentLanguage == Languages.Arabic ? p.CountryNavigation.Arabic_Name : p.CountryNavigation.Name,
                CityName = HeaderDataProperties.CurrentLanguage == Languages.Arabic ? p.CityNavigation.Arabic_Name : p.CityNavigation.Name,
            }).ToList();

        }
    }
}
