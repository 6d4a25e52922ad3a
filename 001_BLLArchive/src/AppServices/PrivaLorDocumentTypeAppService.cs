/*
 * Manages document types for the archive: paged search, lookup by id, create, edit, delete, an
 * active-only list and the next serial number, all through the unit of work's
 * PrivaLorDocumentTypeRepo. A type flagged NeedApprove must carry at least one user type, stored
 * as PrivaLorDocumentTypeUserType link rows built in Add and Edit. Each write method hands the
 * caller-set LogData to the unit of work before staging and committing. Reads here are lenient and
 * return an empty DTO, page or list when nothing is found; only Edit and Remove throw NotExistdata
 * for an unknown code.
 */
using AutoMapper;
using BLL.Archive._IAppServices;
using DAL.Archive;
using DAL.Archive.Entities;
using DAL.Archive.Models;
using Models.Archive;
using Models.Archive.Resource;
using DALTATO.ExtensionMethods;
using DALTATO.ExtensionMethods.Paging;
using DALTATO.Exceptions;
using System.Collections.Generic;
using System.Linq;

namespace BLL.Archive.AppServices
{

    /// <summary>
    /// Implements ILogData so callers can attach LogData, which Add, Edit and Remove pass to the
    /// unit of work before their change.
    /// </summary>
    public class PrivaLorDocumentTypeAppService : IPrivaLorDocumentTypeAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        public LogData LogData { get; set; }
        public PrivaLorDocumentTypeAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        /// <summary>
        /// Only quick search narrows the query, matching the term within the Arabic or default
        /// name; otherwise all types are paged, and an empty page is returned as it is instead of
        /// throwing.
        /// </summary>
        public PagingResult<PrivaLorDocumentTypeGridDto> GetAllSearch(ArchiveCommonSearchDto search)
        {
            var data = _unitOfWork.PrivaLorDocumentTypeRepo.GetAllQueryable().AsQueryable();

            if(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                data = data.WhereIf(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch), p=> p.Arabic_Name.Contains(search.SrchQuickSearch) || p.Name.Contains(search.SrchQuickSearch)).AsQueryable();
            }
            
            var result = data.Select(p => new PrivaLorDocumentTypeGridDto
            {
                DocumentTypeCode = p.DocumentTypeCode,
                Name = p.Name,
                Arabic_Name = p.Arabic_Name,
                SerialNo = p.SerialNo,
                IsActive = p.IsActive,
                AllowMultipleFileUploads = p.AllowMultipleFileUploads,
                StartAndEndDate = p.StartAndEndDate,
                ExpiredReminderDays = p.ExpiredReminderDays,
                IsReminder = p.IsReminder,
                NeedApprove = p.NeedApprove
            }).ToPagingResult(search.PagingRequest);

            return result;
        }

        /// <summary>
        /// An unknown id yields a blank DTO rather than an exception; for a found type, UserTypes
        /// lists the user type codes from its DocumentTypeUserTypes links.
        /// </summary>
        public PrivaLorDocumentTypeByIdDto GetById(int id)
        {
            var data = _unitOfWork.PrivaLorDocumentTypeRepo.GetById(id);

            if(data == null)
            {
                return new PrivaLorDocumentTypeByIdDto();
            }

            return new PrivaLorDocumentTypeByIdDto
            {
                DocumentTypeCode = data.DocumentTypeCode,
                Name = data.Name,
                Arabic_Name = data.Arabic_Name,
                SerialNo = data.SerialNo,
                IsActive = data.IsActive,
                AllowMultipleFileUploads = data.AllowMultipleFileUploads,
                StartAndEndDate = data.StartAndEndDate,
                ExpiredReminderDays = data.ExpiredReminderDays,
                IsReminder = data.IsReminder,
                NeedApprove = data.NeedApprove,
                UserTypes = data.DocumentTypeUserTypes.Select(p => p.UserTypeCode)?.ToList()
        };
        }

        public void Add(PrivaLorDocumentTypeDto model)
        {
            _unitOfWork.LogData = LogData;

            var data = _mapper.Map<PrivaLorDocumentTypeDto, PrivaLorDocumentType>(model);

            // When approval is required, a null or empty user-type list throws
            // MsgSelectAtLeastOneUserType, and each given code becomes one link row, so [2, 5]
            // gives two rows; without approval the links stay as the mapper produced them.
            if (model.NeedApprove)
            {
                if (model.UserTypes == null || model.UserTypes.Count == 0)
                {
                    throw new CustomException(Resource.ArchiveCommonRes.MsgSelectAtLeastOneUserType);
                }

                // DocumentTypeCode is left unset on these link rows, unlike in Edit, which fills
                // it from the DTO.
                data.DocumentTypeUserTypes = model.UserTypes.Select(p => new PrivaLorDocumentTypeUserType
                {
                    UserTypeCode = p
                }).ToList();
            }

            _unitOfWork.PrivaLorDocumentTypeRepo.Add(data);

            _unitOfWork.Commit();
        }

        public void Edit(PrivaLorDocumentTypeDto model)
        {
            _unitOfWork.LogData = LogData;

            var data = _mapper.Map<PrivaLorDocumentTypeDto, PrivaLorDocumentType>(model);

            if (model.NeedApprove)
            {
                if(model.UserTypes == null || model.UserTypes.Count == 0 )
                {
                    throw new CustomException(Resource.ArchiveCommonRes.MsgSelectAtLeastOneUserType);
                    
                }

                // Each link row carries the edited type's code, or 0 when the DTO code is null.
                data.DocumentTypeUserTypes = model.UserTypes.Select(p => new PrivaLorDocumentTypeUserType
                {
                    DocumentTypeCode = model.DocumentTypeCode.GetValueOrDefault(),
                    UserTypeCode = p
                }).ToList();
            }

            // User types are validated before this existence check, so an unknown type with
            // NeedApprove and no user types throws the user-type message rather than NotExistdata.
            var doesExist = _unitOfWork.PrivaLorDocumentTypeRepo.GetById(data.DocumentTypeCode);

            if (doesExist == null)
            {
                throw new CustomException(Resource.ArchiveCommonRes.NotExistdata);
            }

            _unitOfWork.PrivaLorDocumentTypeRepo.Edit(data);

            _unitOfWork.Commit();
        }

        /// <summary>
        /// Returns whatever Commit returns; an unknown id throws NotExistdata before anything is
        /// removed.
        /// </summary>
        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;

            var data = _unitOfWork.PrivaLorDocumentTypeRepo.GetById(id);

            if (data == null)
            {
                throw new CustomException(Resource.ArchiveCommonRes.NotExistdata);
            }

            _unitOfWork.PrivaLorDocumentTypeRepo.Remove(data);

            return _unitOfWork.Commit();
        }

        /// <summary>
        /// Active types only, reduced to code and names; no matches return an empty list rather
        /// than throwing.
        /// </summary>
        public IList<PrivaLorDocumentTypeListDto> GetPrivaLorDocumentTypeList()
        {
            var data = _unitOfWork.PrivaLorDocumentTypeRepo.GetAllQueryable().Where(x => x.IsActive)?.ToList();

            if (data == null || !data.Any())
            {
                return new List<PrivaLorDocumentTypeListDto>();
            }

            return data.Select(p => new PrivaLorDocumentTypeListDto {
                DocumentTypeCode = p.DocumentTypeCode,
                Name = p.Name,
                Arabic_Name = p.Arabic_Name
            }).ToList();
        }


        /// <summary>
        /// Reads the SerialNo of the type with the highest DocumentTypeCode; "7" gives "8", and no
        /// rows or a non-numeric serial give "1".
        /// </summary>
        public string GetNextSerial()
        {
            int.TryParse(_unitOfWork.PrivaLorDocumentTypeRepo.GetAllQueryable().OrderByDescending(p => p.DocumentTypeCode).Select(p => p.SerialNo).FirstOrDefault(), out int serial);

            serial = serial + 1;

            return serial.ToString();
        }
    }
}
