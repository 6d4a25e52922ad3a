/*
 * Manages archived project documents and their uploaded files on top of a unit of work, an
 * AutoMapper mapper and local folder storage. Each user's visibility comes from privilege groups
 * that grant project codes and document-type codes, and the search, lookup and dropdown methods
 * filter by those lists. Add and Edit follow one order: validate against the document type, give
 * new uploads GUID file names, map and commit the row, then write the file contents into a folder
 * named after the committed document code. Remove and Edit can also delete that folder, so
 * database rows and disk contents are kept in step after each commit.
 */
using DAL.Archive;
using DAL.Archive.Entities;
using Models.Archive;
using Models.Archive.Resource;
using SharedKernel.Archive;
using SharedKernel.BLL;
using DALTATO.ExtensionMethods;
using DALTATO.ExtensionMethods.Paging;
using DALTATO.Exceptions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AutoMapper;
using BLL.Archive._IAppServices;
using DAL.Archive.Models;
using Microsoft.EntityFrameworkCore;

namespace BLL.Archive.AppServices
{
    public class ProjectDocumentAppService : IProjectDocumentAppService, ILogData
    {
        /// <summary>
        /// Copied into the unit of work at the start of Add, Edit and Remove, before any repository
        /// call in those methods.
        /// </summary>
        public LogData LogData { get; set; }
        /// <summary>
        /// Zero-pads a document code to seven digits for its folder name, so code 42 becomes
        /// "0000042".
        /// </summary>
        private const string codeFormat = "0000000";
        private const string projectDocumentDirectory = "ProjectDocument";
        private bool _isAzure;
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;

        public ProjectDocumentAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            this._unitOfWork = unitOfWork;
            this._mapper = mapper;
        }

        #region public function

        /// <summary>
        /// Returns one page of grid rows, marking for each row whether the caller may edit it or
        /// request an edit.
        /// </summary>
        public PagingResult<ProjectDocumentGridDto> GetAllSearch(ArchiveCommonSearchDto search, int actionBy)
        {
            List<int> listDocumentTypeCode = GetDecomentTypeCodeListByPrivileg(actionBy);
            List<int> listProjectCode = GetProjectCodeListByPrivileg(actionBy);
            // A document is visible when either its project or its document type is granted to the
            // user; one grant is enough.
            var query = _unitOfWork.ProjectDocumentRepo.GetAllQueryable().Where(p => listProjectCode.Contains(p.ProjectCode) || listDocumentTypeCode.Contains(p.DocumentTypeCode));

            // Quick search and the project filter exclude each other: with quick-search text, any
            // set project code is ignored.
            if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                // Text is matched as a substring of the description, serial number, or either
                // language's document-type or project name.
                query = query.WhereIf(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch),
                    p => p.Description.Contains(search.SrchQuickSearch) || 
                    p.SerialNo.Contains(search.SrchQuickSearch) ||
                    p.DocumentType.Name.Contains(search.SrchQuickSearch)||
                    p.DocumentType.Arabic_Name.Contains(search.SrchQuickSearch)||
                    p.Project.Name.Contains(search.SrchQuickSearch)||
                    p.Project.Arabic_Name.Contains(search.SrchQuickSearch)).AsQueryable();
            }
            else
            {
                query = query.WhereIf(search.SerchProjectCode.HasValue,
                    p => p.ProjectCode == search.SerchProjectCode);
            }

            // Names follow the request's language flag, falling back to the non-Arabic name when
            // the flag is off.
            var result = query.Select(p => new ProjectDocumentGridDto {
                ProjectDocumentCode = p.ProjectDocumentCode,
                SerialNo = p.SerialNo,
                Description = p.Description,
                DocumentName = HeaderDataProperties.IsArabicLanguage? p.DocumentType.Arabic_Name : p.DocumentType.Name,
                ProjectName = HeaderDataProperties.IsArabicLanguage? p.Project.Arabic_Name : p.Project.Name,
                UploadDate = p.Audit.CreationDate,
                IsBlocked = p.IsBlocked,
                CanAddRequestEdit = !p.IsBlocked && p.Audit.CreatedBy != actionBy && p.DocumentType.NeedApprove,
                CanEdit = p.Audit.CreatedBy == actionBy && !p.RequestDocuments.Any()
            }).AsNoTracking().ToPagingResult(search.PagingRequest);

            return result;
        }
        public ProjectDocumentByIdDto GetById(int id)
        {
            var model = _unitOfWork.ProjectDocumentRepo.GetById(id);
            // A missing id gives an empty DTO rather than an exception, unlike GetDetail and
            // Remove.
            if (model == null) return new ProjectDocumentByIdDto();

            return new ProjectDocumentByIdDto()
            {
                ProjectDocumentCode = model.ProjectDocumentCode,
                Description = model.Description,
                SerialNo = model.SerialNo,
                Note = model.Note,
                CountryCode = model.CountryCode,
                CityCode = model.CityCode,
                CategoryCode = model.CategoryCode,
                ProjectCode = model.ProjectCode,
                DocumentTypeCode = model.DocumentTypeCode,
                StartDate = model.StartDate,
                EndDate = model.EndDate,
                CreationDate = model.Audit.CreationDate,
                ProjectDocumentFiles = model.ProjectDocumentFiles.Where(x => x.IsActive).Select(p => new ProjectDocumentFileDto
                {
                    ProjectDocumentCode = p.ProjectDocumentCode,
                    FileName = p.FileDescription,
                    Extention = Path.GetExtension(p.FileName),
                    ProjectDocumentFileCode = p.ProjectDocumentFileCode,
                }).ToList()
            };
        }
        /// <summary>
        /// Validation and renaming both happen before mapping, so the entity receives the GUID file
        /// names that the files are saved under.
        /// </summary>
        public void Add(ProjectDocumentDto model, int actionBy)
        {
            _unitOfWork.LogData = LogData;
            CheckValidation(model);
            SetFileGuid(model);
            var entity = _mapper.Map<ProjectDocumentDto, ProjectDocument>(model);
            if(entity.ProjectDocumentFiles != null && entity.ProjectDocumentFiles.Count > 0)
            {
                foreach (var file in entity.ProjectDocumentFiles)
                {
                    file.IsActive = true;
                }
            }


            _unitOfWork.ProjectDocumentRepo.Add(entity);
            // The commit must come first, because the generated ProjectDocumentCode names the
            // folder the files are written into.
            _unitOfWork.Commit();
            model.ProjectDocumentCode = entity.ProjectDocumentCode;
            if(model.ProjectDocumentFiles!= null)
            {
                SaveProjectDocumentFiles(model);
            }
        }
        public void Edit(ProjectDocumentDto model, int actionBy)
        {
            _unitOfWork.LogData = LogData;
            CheckValidation(model);
            SetFileGuid(model);
            var project = _unitOfWork.ProjectDocumentRepo.GetById(model.ProjectDocumentCode.GetValueOrDefault());
            // Only its creator edits a document, as the grid's CanEdit shows.
            if (project == null || project.Audit.CreatedBy != actionBy) throw new CustomException(ArchiveCommonRes.NotExistdata);
            // Files sent without content are kept ones: they get back their stored file name by
            // matching FileDescription, or null if no stored file has that description.
            model.ProjectDocumentFiles?.Where(p => p.Content == null).ToList().ForEach(p =>
            {
                p.FileName = project.ProjectDocumentFiles.Where(x => x.FileDescription == p.FileDescription).Select(x => x.FileName).FirstOrDefault();
            });

            // Every mapped file is marked active, so the file list sent in becomes the document's
            // full active set.
            var entity = _mapper.Map<ProjectDocumentDto, ProjectDocument>(model);
            if (entity.ProjectDocumentFiles != null && entity.ProjectDocumentFiles.Count > 0)
            {
                foreach (var file in entity.ProjectDocumentFiles)
                {
                    file.IsActive = true;
                }
            }

            _unitOfWork.ProjectDocumentRepo.Edit(entity);
            _unitOfWork.Commit();
            if (model.ProjectDocumentFiles != null)
            {
                SaveProjectDocumentFiles(model);
            }
            else
            {
                // With no file list at all, the whole folder for this document is deleted after
                // the commit.
                DeleteFolderCode(model.ProjectDocumentCode.GetValueOrDefault());
            }

        }
        /// <summary>
        /// Throws CustomException when the document type demands dates that are missing, when
        /// several files are sent to a type that allows one, or when file descriptions repeat.
        /// </summary>
        private void CheckValidation(ProjectDocumentDto model)
        {
            PrivaLorDocumentType privaLorDocumentType = _unitOfWork.PrivaLorDocumentTypeRepo.GetById(model.DocumentTypeCode);
            //Start And End Date
            if (privaLorDocumentType.StartAndEndDate)
            {
                if (!model.StartDate.HasValue || !model.EndDate.HasValue)
                {
                    throw new CustomException(ArchiveCommonRes.MsgStartAndEndDateRequiredAccToDocType);
                }
            }
            //Allow Multiple File Uploads
            if (!privaLorDocumentType.AllowMultipleFileUploads)
            {
                if (model.ProjectDocumentFiles != null && model.ProjectDocumentFiles.Count > 1)
                {
                    throw new CustomException(ArchiveCommonRes.MsgCantAddMoreThanFileAccToDocType);
                }
            }
            //duplicated files
            if (model.ProjectDocumentFiles != null && model.ProjectDocumentFiles.Select(f => f.FileDescription?.Trim()).Where(desc => !string.IsNullOrEmpty(desc)).ToList().GroupBy(x => x).Any(g => g.Count() > 1))
            {
                throw new CustomException(Models.Archive.Resource.ArchiveCommonRes.MsgCantDuplicateFiles);
            }
        }
        /// <summary>
        /// Only files with new content are renamed; the extension is kept, so "report.pdf" becomes
        /// a fresh GUID followed by ".pdf".
        /// </summary>
        private static void SetFileGuid(ProjectDocumentDto model)
        {
            var projectDocumentFiles = model.ProjectDocumentFiles;
            if (projectDocumentFiles == null) return;
            projectDocumentFiles.Where(x => x.Content != null).ToList().ForEach(p =>
            {
                string guid = Guid.NewGuid().ToString();
                p.FileName = guid + Path.GetExtension(p.FileName);
            });
        }
        /// <summary>
        /// Builds the path from the configured branch folder, or an empty string if it is null,
        /// giving for example "&lt;branch&gt;/ProjectDocument/0000042".
        /// </summary>
        public void SaveProjectDocumentFiles(ProjectDocumentDto model)
        {
            string BranchPrivaLorFolder = ApplicationContext.AppConfiguration.BranchPrivaLorFolder ?? "";
            var localStorageManagement = new LocalStorageManagement();
            string destinationPath = BranchPrivaLorFolder + "/" + projectDocumentDirectory + "/" + model.ProjectDocumentCode.GetValueOrDefault().ToString(codeFormat);
            var projectDocumentFiles = model.ProjectDocumentFiles;
            if (projectDocumentFiles == null) return;
            projectDocumentFiles.ToList().ForEach(p =>
            {
                // Files without content are already stored, so only new uploads are written.
                if (p.Content != null)
                {
                    // The name is passed to SaveFile without its extension.
                    var fileName = Path.GetFileNameWithoutExtension(p.FileName);
                    localStorageManagement.SaveFile(destinationPath, p.Content, fileName);
                }
            });
        }
        /// <summary>
        /// Uses the same path rule as SaveProjectDocumentFiles and deletes recursively, only when
        /// the folder exists.
        /// </summary>
        private void DeleteFolderCode(int projectDocumentCode)
        {
            string BranchPrivaLorFolder = ApplicationContext.AppConfiguration.BranchPrivaLorFolder ?? "";
            var destinationPath = BranchPrivaLorFolder + "/" + projectDocumentDirectory + "/" + projectDocumentCode.ToString(codeFormat);
            if (Directory.Exists(destinationPath))
            {
                Directory.Delete(destinationPath, true);
            }
        }
        /// <summary>
        /// Throws CustomException when the id is unknown; the folder is deleted only after the
        /// commit succeeds.
        /// </summary>
        public void Remove(int id)
        {
            _unitOfWork.LogData = LogData;
            ProjectDocument model = _unitOfWork.ProjectDocumentRepo.GetById(id);
            if (model == null) throw new CustomException(ArchiveCommonRes.NotExistdata);
            _unitOfWork.ProjectDocumentRepo.Remove(model);
            _unitOfWork.Commit();
            DeleteFolderCode(id);

        }
        /// <summary>
        /// Takes the serial of the document with the highest code and adds one, so "17" gives "18".
        /// </summary>
        public string GetNextSerial()
        {
            int autoSerial = 1;
            // When there are no rows, or the serial isn't an integer, TryParse sets the value to
            // 0, so the result is "1".
            int.TryParse(_unitOfWork.ProjectDocumentRepo.GetAllQueryable().OrderByDescending(p => p.ProjectDocumentCode).Select(p => p.SerialNo)
                    .FirstOrDefault(), out autoSerial);
            autoSerial++;
            return autoSerial.ToString();
        }
        public ProjectDocumentDetailDto GetDetail(int id)
        {
            // Loads the document through GetByIdWithRelation, whose related names are read below.
            var model = _unitOfWork.ProjectDocumentRepo.GetByIdWithRelation(id);
            if (model == null) throw new CustomException(ArchiveCommonRes.NotExistdata);

            return new ProjectDocumentDetailDto
            {
                ProjectDocumentCode = model.ProjectDocumentCode,
                SerialNo = model.SerialNo,
                Description = model.Description,
                DocumentTypeName = HeaderDataProperties.IsArabicLanguage? model.DocumentType.Arabic_Name : model.DocumentType.Name,
                CountryName = HeaderDataProperties.IsArabicLanguage? model.Country.Arabic_Name : model.Country.Name,
                CityName = HeaderDataProperties.IsArabicLanguage? model.City.Arabic_Name : model.City.Name,
                CategoryName = HeaderDataProperties.IsArabicLanguage? model.Category.Arabic_Name : model.Category.Name,
                ProjectName = HeaderDataProperties.IsArabicLanguage? model.Project.Arabic_Name : model.Project.Name,
                CreationDate = model.Audit.CreationDate,
                Note = model.Note,
                StartDate = model.StartDate,
                EndDate = model.EndDate,
                ProjectDocumentFiles = model.ProjectDocumentFiles.Where(x=>x.IsActive==true).Select(p => new ProjectDocumentFileDto
                {
                    ProjectDocumentCode = p.ProjectDocumentCode,
                    FileName = Path.GetFileNameWithoutExtension(p.FileName),
                    Extention = Path.GetExtension(p.FileName),
                    ProjectDocumentFileCode = p.ProjectDocumentFileCode,
                    FileDescription = Path.GetFileNameWithoutExtension(p.FileDescription)

                }).ToList()
            };
        }
        /// <summary>
        /// Lists only the projects granted by GetProjectCodeListByPrivileg.
        /// </summary>
        public List<ProjectListDto> GetProjectListByPrivileg(int actionBy)
        {
            List<int> listProjectCode = GetProjectCodeListByPrivileg(actionBy);
            return _unitOfWork.ProjectRepo.GetAllQueryable().Where(p => listProjectCode.Contains(p.ProjectCode))
                .Select(p => new ProjectListDto
                {
                    ProjectCode = p.ProjectCode,
                    Name = p.Name,
                    Arabic_Name = p.Arabic_Name,
                }).ToList();
        }
        /// <summary>
        /// Also returns the two document-type rules that CheckValidation enforces, so a caller can
        /// apply them before saving.
        /// </summary>
        public List<PrivaLorDocumentTypeListDto> GetDocomentTypeListByPrivileg(int actionBy)
        {
            List<int> listDocumentTypeCode = GetDecomentTypeCodeListByPrivileg(actionBy);
            return _unitOfWork.PrivaLorDocumentTypeRepo.GetAllQueryable().Where(p => listDocumentTypeCode.Contains(p.DocumentTypeCode))
                .Select(p => new PrivaLorDocumentTypeListDto
                {
                    DocumentTypeCode = p.DocumentTypeCode,
                    Name = p.Name,
                    Arabic_Name = p.Arabic_Name,
                    AllowMultipleFileUploads = p.AllowMultipleFileUploads,
                    StartAndEndDate = p.StartAndEndDate
                }).ToList();
        }
        /// <summary>
        /// First reads the user's security group; if the user isn't found, FirstOrDefault gives the
        /// default value.
        /// </summary>
        public List<int> GetProjectCodeListByPrivileg(int actionBy)
        {
            var userGroup = _unitOfWork.SecurityUserRepo.GetAllQueryable().Where(p => p.SecurityUserCode == actionBy).Select(p => p.SecurityGroupCode).FirstOrDefault();
            return _unitOfWork.PrivilegeGroupRepo
                .GetAllQueryable()
                .Where(p => p.PrivilegeRelatedCode == PrivilegeRelatedCodeType.Project)
                .Where(p => (p.AllUser && p.SecurityGroupCode == userGroup) || (!p.AllUser && p.PrivilegeGroupUserDetails.Any(x => x.UserCode == actionBy)))
                .Select(p => p.EntityCode).ToList();

        }
        /// <summary>
        /// Works like GetProjectCodeListByPrivileg, but returns the entity codes of grants whose
        /// related type is DocumentType.
        /// </summary>
        public List<int> GetDecomentTypeCodeListByPrivileg(int actionBy)
        {
            var userGroup = _unitOfWork.SecurityUserRepo.GetAllQueryable().Where(p => p.SecurityUserCode == actionBy).Select(p => p.SecurityGroupCode).FirstOrDefault();
            return _unitOfWork.PrivilegeGroupRepo
                .GetAllQueryable()
                .Where(p => p.PrivilegeRelatedCode == PrivilegeRelatedCodeType.DocumentType)
                .Where(p => (p.AllUser && p.SecurityGroupCode == userGroup) || (!p.AllUser && p.PrivilegeGroupUserDetails.Any(x => x.UserCode == actionBy)))
                .Select(p => p.EntityCode).ToList();

        }
        /// <summary>
        /// Builds the granted projects together with their distinct countries and categories, for
        /// the caller's selection lists.
        /// </summary>
        public ProjectDocumentCustomDataDto GetProjectDocumentCustomData(int actionBy)
        {
            ProjectDocumentCustomDataDto model = new ProjectDocumentCustomDataDto();
            List<int> listProjectCode = GetProjectCodeListByPrivileg(actionBy);
            var projectList = _unitOfWork.ProjectRepo.GetAllQueryable().Include(p => p.Country).Include(p => p.Category)
                                                .Where(p => listProjectCode.Contains(p.ProjectCode)).ToList();
            // Countries are deduplicated in memory by code, keeping the first project's names for
            // each.
            model.Countries = projectList.Select(p => new CountryDto { CountryCode = p.CountryCode, Name = p.Country.Name, Arabic_Name = p.Country.Arabic_Name }).GroupBy(c => c.CountryCode).Select(g => g.First()).ToList();
            // Projects are queried again here and are not filtered by IsActive, unlike
            // GetProjectListByCategory.
            model.Projects = _unitOfWork.ProjectRepo.GetAllQueryable().Where(p => listProjectCode.Contains(p.ProjectCode))
                    .Select(p => new ProjectListDto { ProjectCode = p.ProjectCode, Name = p.Name, Arabic_Name = p.Arabic_Name, CategoryCode = p.CategoryCode, IsActive = p.IsActive }).Distinct().ToList();
            model.Categories = projectList.Select(p => new CategoryDto { CategoryCode = p.CategoryCode, Name = p.Category.Name, Arabic_Name = p.Category.Arabic_Name, CityCode = p.Category.CityCode, IsActive = p.Category.IsActive }).GroupBy(c => c.CategoryCode).Select(g => g.First()).ToList();
            return model;
        }
        public List<CityDto> GetCityListByCountryAndPrivileg(int actionBy, int countryCode)
        {
            List<int> listProjectCode = GetProjectCodeListByPrivileg(actionBy);
            // Loads the granted projects into memory, then keeps those whose city belongs to the
            // given country.
            var projectList = _unitOfWork.ProjectRepo.GetAllQueryable().Include(p => p.Country).ThenInclude(p => p.Cities).Where(p => listProjectCode.Contains(p.ProjectCode)).ToList();
            // Each city appears once, keyed by CityCode.
            return projectList.Where(p => p.City.CountryCode == countryCode).Select(p => new CityDto { CityCode = p.CityCode, Name = p.City.Name, Arabic_Name = p.City.Arabic_Name }).GroupBy(c => c.CityCode).Select(g => g.First()).ToList();
        }
        /// <summary>
        /// Not filtered by privileges: returns every active category in the city.
        /// </summary>
        public List<CategoryDto> GetCategoryListByCity(int cityCode)
        {
            return _unitOfWork.CategoryRepository.GetAllQueryable().Where(p => p.CityCode == cityCode && p.IsActive).Select(p => new CategoryDto
            {
                CategoryCode = p.CategoryCode,
                Name = p.Name,
                Arabic_Name = p.Arabic_Name,
                IsActive = p.IsActive
            }).Distinct().ToList();
        }
        /// <summary>
        /// Not filtered by privileges either: returns every active project in the category.
        /// </summary>
        public List<ProjectDto> GetProjectListByCategory(int categoryCode)
        {
            return _unitOfWork.ProjectRepo.GetAllQueryable().Where(p => p.CategoryCode == categoryCode && p.IsActive == true)
                .Select(p => new ProjectDto
                {
                    ProjectCode = p.ProjectCode,
                    Name = p.Name,
                    Arabic_Name = p.Arabic_Name,
                    IsActive = p.IsActive
                }).Distinct().ToList();
        }

        #endregion
    }
}
