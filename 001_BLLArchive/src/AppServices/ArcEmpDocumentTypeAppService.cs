/*
 * Manages employee document types through the unit of work, mapping between DTOs and entities.
 * Reads throw CustomException when nothing is found. Save adds or edits, commits, and copies the
 * key back to the DTO. Remove refuses a type that any employee document still uses.
 */
using AutoMapper;
using BLL.Archive._IAppServices;
using DAL.Archive;
using Models.Archive;
using Models.Archive.Resource;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;
using SharedKernel.Global.Entities;
using DALTATO.Exceptions;
using System.Collections.Generic;
using System.Linq;
using SharedKernel.Archive;

namespace BLL.Archive.AppServices
{
    public class ArcEmpDocumentTypeAppService : IArcEmpDocumentTypeAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        public LogData LogData { get; set; }

        public ArcEmpDocumentTypeAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        public ArcEmpDocumentTypeDto GetById(int id)
        {
            var entity = _unitOfWork.ArcEmpDocumentTypeRepo.GetById(id);
            if (entity == null)
                throw new CustomException(ArchiveCommonRes.ArcEmpDocumentTypeNotExist);
            return _mapper.Map<ArcEmpDocumentTypeDto>(entity);
        }

        public IList<ArcEmpDocumentTypeDto> GetAll()
        {
            var entities = _unitOfWork.ArcEmpDocumentTypeRepo.GetAll();
            if (!entities.Any())
                throw new CustomException(ArchiveCommonRes.ArcEmpDocumentTypeNotExist);
            return _mapper.Map<IList<ArcEmpDocumentTypeDto>>(entities);
        }

        /// <summary>
        /// Throws when the returned page has no items, which includes a page past the last one.
        /// </summary>
        public PagingResult<ArcEmpDocumentTypeDto> GetAll(QuickSearchDto search)
        {
            var result = _unitOfWork.ArcEmpDocumentTypeRepo.GetAll(search);
            if (!result.Items.Any())
                throw new CustomException(ArchiveCommonRes.ArcEmpDocumentTypeNotExist);
            return _mapper.Map<PagingResult<ArcEmpDocumentTypeDto>>(result);
            
        }

        /// <summary>
        /// With id 0 the type is added; otherwise the id argument overrides the DTO's key and the
        /// row is edited. Returns the Commit result.
        /// </summary>
        public int Save(ArcEmpDocumentTypeDto model, int id = 0)
        {
            _unitOfWork.LogData = LogData;
            var entity = _mapper.Map<ArcEmpDocumentTypeDto, DAL.Archive.Entities.ArcEmpDocumentType>(model);
            if (id == 0)
            {
                _unitOfWork.ArcEmpDocumentTypeRepo.Add(entity);
            }
            else
            {
                entity.DocumentTypeCode = id;
                _unitOfWork.ArcEmpDocumentTypeRepo.Edit(entity);
            }

            var result = _unitOfWork.Commit();

            // Copied after Commit so that a key set during the insert reaches the caller.
            model.DocumentTypeCode = entity.DocumentTypeCode;

            return result;
        }

        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;

            //check exist
            var entity = _unitOfWork.ArcEmpDocumentTypeRepo.GetById(id);
            if (entity == null)
                throw new CustomException(ArchiveCommonRes.ArcEmpDocumentTypeNotExist);

            // Checked before removal, so a type still used by documents is never deleted, even
            // when it exists.
            if(_unitOfWork.ArcEmpDocumentRepo.CheckTypeExistInDocument(id))
                throw new CustomException(ArchiveCommonRes.MsgDocumentTypeExistRelatedToDocument);

            //remove
            _unitOfWork.ArcEmpDocumentTypeRepo.Remove(entity);
           
            //commit
            return _unitOfWork.Commit();
        }
    }
}
