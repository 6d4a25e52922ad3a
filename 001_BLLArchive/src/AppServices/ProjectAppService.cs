/*
 * Manages archive projects: paged search, lookup, add, edit, remove, an active-project list and
 * the next serial number. Each write copies LogData onto the unit of work first and ends with one
 * Commit. A project's city and country come from its category on add and edit, not from the
 * incoming DTO. Removing a project also removes its project-security privilege groups in the same
 * commit.
 */
namespace BLL.Archive.AppServices
{
    #region Usings

    using AutoMapper;
    using BLL.Archive._IAppServices;
    using DAL.Archive;
    using DAL.Archive.Entities;
    using DAL.Archive.Models;
    using Models.Archive;
    using Models.Archive.Resource;
    using SharedKernel.Archive;
    using DALTATO.ExtensionMethods;
    using DALTATO.ExtensionMethods.Paging;
    using DALTATO.Exceptions;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    #endregion

    public class ProjectAppService : IProjectAppService, ILogData
    {
        #region Fields

        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;

        #endregion

        #region Construction

        public ProjectAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        #endregion
        public LogData LogData { get; set; }

        #region Implementation of IProjectAppService

        public DALTATO.ExtensionMethods.Paging.PagingResult<ProjectGridDto> GetAllSearch(ArchiveCommonSearchDto search)
        {

            var query = _unitOfWork.ProjectRepo.GetAllQueryable();

            // Quick search takes priority over the code filters. When it is on with non-empty
            // text, the country and city filters are ignored; when it is on but the text is empty,
            // the code filters apply. The text is matched as a substring against the project's
            // names and its country, city and category names in both languages.
            if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                query = query.WhereIf(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch), p =>
                        p.Arabic_Name.Contains(search.SrchQuickSearch) || p.Name.Contains(search.SrchQuickSearch) ||
                        p.Country.Name.Contains(search.SrchQuickSearch) ||
                        p.Country.Arabic_Name.Contains(search.SrchQuickSearch) ||
                        p.City.Name.Contains(search.SrchQuickSearch) ||
                        p.City.Arabic_Name.Contains(search.SrchQuickSearch) ||
                        p.Category.Name.Contains(search.SrchQuickSearch) ||
                        p.Category.Arabic_Name.Contains(search.SrchQuickSearch)).AsQueryable();
            }
            else
            {
                query = query.WhereIf(search.SerchCountryCode.HasValue,
                    p => p.CountryCode == search.SerchCountryCode);
                query = query.WhereIf(search.SerchCityCode.HasValue,
                    p => p.CityCode == search.SerchCityCode);
            }

            // Display names follow HeaderDataProperties.IsArabicLanguage, and ToPagingResult
            // applies the request's paging to the projected query.
            var paginglist = query.Select(p => new ProjectGridDto
            {
                ProjectCode = p.ProjectCode,
                Name = p.Name,
                Arabic_Name = p.Arabic_Name,
                SerialNo = p.SerialNo,
                IsActive = p.IsActive,
                CountryName = HeaderDataProperties.IsArabicLanguage ? p.Country.Arabic_Name : p.Country.Name,
                CityName = HeaderDataProperties.IsArabicLanguage ? p.City.Arabic_Name : p.City.Name,
                CategoryName = HeaderDataProperties.IsArabicLanguage ? p.Category.Arabic_Name : p.Category.Name,
            }).ToPagingResult(search.PagingRequest);

            return paginglist;
        }

        public ProjectByIdDto GetById(int id)
        {
            var entity = _unitOfWork.ProjectRepo.GetById(id);
            // A missing project yields an empty DTO instead of null or an exception. Country and
            // city codes are not part of this result.
            if (entity == null)
            {
                return new ProjectByIdDto();
            }

            return new ProjectByIdDto()
            {
                ProjectCode = entity.ProjectCode,
                Name = entity.Name,
                Arabic_Name = entity.Arabic_Name,
                IsActive = entity.IsActive,
                SerialNo=entity.SerialNo,
                CategoryCode =entity.CategoryCode

            };
        }

        public void Add(ProjectDto model)
        {
            _unitOfWork.LogData = LogData;
            var entity = _mapper.Map<ProjectDto, Project>(model);
            SetCategoryCountryAndCity(entity);
            _unitOfWork.ProjectRepo.Add(entity);
            _unitOfWork.Commit();
        }

        public void Edit(ProjectDto model)
        {
            _unitOfWork.LogData = LogData;
            // The mapped entity is a new object, not the stored one. The lookup below only checks
            // that the project exists, and the repository edit receives the mapped entity.
            var entity = _mapper.Map<ProjectDto, Project>(model);
            SetCategoryCountryAndCity(entity);

            var project = _unitOfWork.ProjectRepo.GetById(entity.ProjectCode);
            if (project == null)
            {
                throw new CustomException(ArchiveCommonRes.NotExistdata);
            }

            _unitOfWork.ProjectRepo.Edit(entity);
            _unitOfWork.Commit();
        }

        /// <summary>
        /// Looks up the project's category by CategoryCode and copies its city and country codes
        /// onto the project, replacing any mapped values. Add and Edit both call it before saving.
        /// </summary>
        private void SetCategoryCountryAndCity(Project entity)
        {
            var category = _unitOfWork.CategoryRepository.GetById(entity.CategoryCode);
            entity.CityCode = category.CityCode;
            entity.CountryCode = category.CountryCode;
        } 

        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;
            var entity = _unitOfWork.ProjectRepo.GetById(id);
            if (entity == null)
            {
                throw new CustomException(ArchiveCommonRes.NotExistdata);
            }
            // Privilege groups whose entity code is this project id and whose related code is
            // ProjectSecurity are removed first, so both removals go through in one commit.
            _unitOfWork.PrivilegeGroupRepo.RemoveByEntityCode(id, (byte)SharedKernel.Archive.Enums.SaveAndEditPrivilegeRelatedCode.ProjectSecurity);
            _unitOfWork.ProjectRepo.Remove(entity);
            return _unitOfWork.Commit();
        }

        public IList<ProjectListDto> GetProjectList()
        {
           // Only active projects are listed, each with its code and both names. When none are
           // active, the result is an empty list.
           var  projects= _unitOfWork.ProjectRepo.GetAllQueryable().Where(x=> x.IsActive).ToList();
            if (projects == null || !projects.Any())
                return new List<ProjectListDto>();
            return projects.Select(p => new ProjectListDto
            {
                ProjectCode = p.ProjectCode,
                Name = p.Name,
                Arabic_Name = p.Arabic_Name,
            }).ToList();
        }

      public string  GetNextSerial()
        {
            // The serial comes from the project with the highest ProjectCode, not the highest
            // serial. If it parses as an integer it is incremented, so "41" gives "42". With no
            // projects, or a non-numeric serial such as "A-7", the result is "1".
            var lastSerialNumber = _unitOfWork.ProjectRepo.GetAllQueryable().OrderByDescending(p => p.ProjectCode)
                .Select(p => p.SerialNo).FirstOrDefault();

            var nextNumber = int.TryParse(lastSerialNumber, out var number) ? number + 1 : 1;

            return nextNumber.ToString();
        }
        #endregion
    }
}
