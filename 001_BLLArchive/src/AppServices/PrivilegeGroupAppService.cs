/*
 * Manages privilege groups. Each group ties a security group to an entity code and a
 * privilege-related code, with an optional list of user codes. Reads go through the unit of work's
 * privilege group repository, and grid rows show names in the current header language. Add and
 * edit copy LogData onto the unit of work and run the shared duplicate check, which throws a
 * CustomException before anything is staged. Only then do they stage the change and commit. A
 * missing or empty user list marks the group as open to all users.
 */
namespace BLL.Archive.AppServices
{
    #region Usings

    using AutoMapper;
    using BLL.Archive._IAppServices;
    using DAL.Archive;
    using DAL.Archive.Entities;
    using Models.Archive;
    using Models.Archive.Resource;
    using SharedKernel.Archive;
    using SharedKernel.Global.Entities;
    using DALTATO.ExtensionMethods;
    using DALTATO.Exceptions;
    using DALTATO.ExtensionMethods.Paging;
    using System.Collections.Generic;
    using System.Linq;

    #endregion

    public class PrivilegeGroupAppService : IPrivilegeGroupAppService, ILogData
    {
        #region Fields

        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;

        #endregion

        #region Construction

        public PrivilegeGroupAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        #endregion
        /// <summary>
        /// Set by the caller before any write, because add, edit and remove each copy it onto the
        /// unit of work before staging changes.
        /// </summary>
        public LogData LogData { get; set; }


        #region Implementation of IPrivilegeGroupAppService
        public List<PrivilegeGroupGridDto> GetAllGridPrivilegeGroup(int entityCode, byte privilegeRelatedCode)
        {
            // The grid's AllUser is worked out from whether user detail rows exist, not read from
            // the stored flag, and the security group name follows
            // HeaderDataProperties.IsArabicLanguage.
            return _unitOfWork.PrivilegeGroupRepo.GetAllQueryable().Where(p =>
                    p.EntityCode == entityCode &&
                    p.PrivilegeRelatedCode == privilegeRelatedCode)
                .Select(p => new PrivilegeGroupGridDto
                {
                    PrivilegeGroupCode = p.PrivilegeGroupCode,
                    SecurityGroupCode = p.SecurityGroupCode,
                    SecurityGroupName = HeaderDataProperties.IsArabicLanguage
                        ? p.SecurityGroup.Arabic_Name
                        : p.SecurityGroup.Name,
                    AllUser = !p.PrivilegeGroupUserDetails.Any()
                }).ToList();

        }

        public List<int> GetListPrivilegeGroupUserCode(int privilegeGroupCode)
        {
            return _unitOfWork.PrivilegeGroupRepo.GetListPrivilegeGroupUserCode(privilegeGroupCode);
        }


        public void AddPrivilegeGroup(PrivilegeGroupAddDto dto)
        {
            _unitOfWork.LogData = LogData;

            // The model is built before validation, but it reaches the repository only after
            // CheckValidation passes, so a duplicate adds nothing.
            var model = new PrivilegeGroup()
            {
                EntityCode = dto.EntityCode,
                SecurityGroupCode = dto.SecurityGroupCode,
                PrivilegeRelatedCode = dto.PrivilegeRelatedCode,
                Audit = _mapper.Map<CreateModify>(dto.Audit)
            };

            CheckValidation(dto);

            // Null and empty user lists are treated alike: both leave the group with no detail
            // rows and AllUser set to true.
            if (dto.PrivilegeGroupUserDetails?.Count > 0)
            {
                var privilegeGroupUserDetails = dto.PrivilegeGroupUserDetails.Select(p => new PrivilegeGroupUserDetail()
                {
                    UserCode = p
                }).ToList();

                model.PrivilegeGroupUserDetails = privilegeGroupUserDetails;
            }
            else
            {
                model.AllUser = true;
            }

            _unitOfWork.PrivilegeGroupRepo.Add(model);
            _unitOfWork.Commit();
        }

        public void EditPrivilegeGroup(PrivilegeGroupAddDto dto)
        {
            _unitOfWork.LogData = LogData;
            // A null user list stays null here and is passed as null to the repository edit. Each
            // detail row carries the DTO's group code, or 0 when it has none.
            var privilegeGroupUserDetails = dto.PrivilegeGroupUserDetails?.Select(p =>
                new PrivilegeGroupUserDetail()
                {
                    UserCode = p,
                    PrivilegeGroupCode = dto.PrivilegeGroupCode.GetValueOrDefault()
                }).ToList();

            CheckValidation(dto);

            var entity = _unitOfWork.PrivilegeGroupRepo.GetById(dto.PrivilegeGroupCode.GetValueOrDefault());
            if (entity == null)
            {
                throw new CustomException(ArchiveCommonRes.NotExistdata);
            }

            // The security group, the audit modifier fields and AllUser are set here; other fields
            // are left to the repository edit.
            entity.SecurityGroupCode = dto.SecurityGroupCode;
            entity.Audit.ModifiedBy = dto.Audit.ModifiedBy;
            entity.Audit.ModificationDate = dto.Audit.ModificationDate;


            // As on add, AllUser is on only when no users are given.
            entity.AllUser = dto.PrivilegeGroupUserDetails == null || dto.PrivilegeGroupUserDetails.Count == 0;


            _unitOfWork.PrivilegeGroupRepo.Edit(entity, privilegeGroupUserDetails);
            _unitOfWork.Commit();
        }

        /// <summary>
        /// check if  unique group for security group
        /// </summary>
        /// <param name="dto"></param>
        private void CheckValidation(PrivilegeGroupAddDto dto)
        {
            // The combination of entity code, security group and privilege-related code must be
            // unique. When the DTO carries a group code, as on edit, that group's own row is left
            // out. Re-saving group 5 with its own values therefore passes, while adding a new
            // group with the values of an existing group throws.
            var exist = _unitOfWork.PrivilegeGroupRepo.GetAllQueryable()
                .Where(p => p.EntityCode == dto.EntityCode)
                .Where(p => p.SecurityGroupCode == dto.SecurityGroupCode)
                .Where(p => p.PrivilegeRelatedCode == dto.PrivilegeRelatedCode)
                .WhereIf(dto.PrivilegeGroupCode.HasValue, p => p.PrivilegeGroupCode != dto.PrivilegeGroupCode)
                .Any();

            if (exist)
            {
                throw new CustomException(ArchiveCommonRes.MsgCantAddSecurityGroupCodeMoreThanOne);
            }
        }

        public int RemovePrivilegeGroup(int privilegeGroupCode)
        {
            _unitOfWork.LogData = LogData;

            var entity = _unitOfWork.PrivilegeGroupRepo.GetById(privilegeGroupCode);
            if (entity == null)
            {
                throw new CustomException(ArchiveCommonRes.NotExistdata);
            }

            _unitOfWork.PrivilegeGroupRepo.Remove(entity);

            // Whatever Commit returns is handed back to the caller unchanged.
            return _unitOfWork.Commit();
        }
        #endregion
    }
}
