/*
 * Lists modification requests for the approver and decides them in two stages. GetAllSearch looks
 * up the acting user's user type and keeps only requests whose document type names that type. It
 * then runs the shared RequestDocumentAppService.ApplySearch and pages a grid projection.
 * ApproveRequest decides the request itself while it is pending, and afterwards the files uploaded
 * for it; each call settles one stage and commits once. GetApproveDocumentCustomData gathers, for
 * one request, the document detail and the files attached to that request. LogData must be set
 * before ApproveRequest, which hands it to the unit of work.
 */
using AutoMapper;
using BLL.Archive._IAppServices;
using DAL.Archive;
using DAL.Archive.Models;
using DALTATO.Exceptions;
using DALTATO.ExtensionMethods.Paging;
using Models.Archive;
using Models.Archive.Resource;
using SharedKernel.Archive;
using System;
using System.Linq;

namespace BLL.Archive.AppServices
{
    /// <summary>
    /// Approval of modification requests by the user types that a document type names: first the
    /// request, then the files uploaded for it.
    /// </summary>
    public class ApproveDocumentAppService : IApproveDocumentAppService, ILogData
    {
        public LogData LogData { get; set; }
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;

        public ApproveDocumentAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            this._unitOfWork = unitOfWork;
            this._mapper = mapper;
        }

        public PagingResult<ApproveDocumentGridDto> GetAllSearch(ArchiveCommonSearchDto search, int actionBy)
        {
            // This query serves twice: once for the actor's user type, and again inside the
            // projection for each row's requester name.
            var users = _unitOfWork.SecurityUserRepo.GetAllQueryable();
            // An unknown actor gives the default of UserTypeCode here, so only document types that
            // list that value would match.
            var userType = users.Where(p => p.SecurityUserCode == actionBy).Select(p => p.UserTypeCode).FirstOrDefault();
            var query = _unitOfWork.RequestDocumentRepo.GetAllQueryable()
                .Where(p => p.ProjectDocument.DocumentType.DocumentTypeUserTypes.Any(x => x.UserTypeCode == userType));

            // NeedAction is true while either stage waits. For example, RequestStatus Approved
            // with UploadeStatus Pending still needs action.
            return RequestDocumentAppService.ApplySearch(query, search).Select(p => new ApproveDocumentGridDto
            {
                RequestDocumentCode = p.RequestDocumentCode,
                ProjectDocumentCode = p.ProjectDocumentCode,
                SerialNo = p.ProjectDocument.SerialNo,
                Description = p.ProjectDocument.Description,
                DocumentName = HeaderDataProperties.IsArabicLanguage ? p.ProjectDocument.DocumentType.Arabic_Name : p.ProjectDocument.DocumentType.Name,
                ProjectName = HeaderDataProperties.IsArabicLanguage ? p.ProjectDocument.Project.Arabic_Name : p.ProjectDocument.Project.Name,
                UserCode = p.UserCode,
                UserName = users.Where(x => x.SecurityUserCode == p.UserCode).Select(x => HeaderDataProperties.IsArabicLanguage ? x.Arabic_Name : x.Name).FirstOrDefault(),
                RequestDate = p.RequestDate,
                RequestStatus = p.RequestStatus,
                UploadeStatus = p.UploadeStatus,
                NeedAction = p.RequestStatus == (byte)RequestDocomentStatus.Pending || p.UploadeStatus == (byte)RequestDocomentStatus.Pending
            }).ToPagingResult(search.PagingRequest);
        }

        /// <summary>
        /// Decides what waits: the request itself, else the files sent for it. Approved files take
        /// the place of the document's active files; the document is unblocked once nothing waits.
        /// </summary>
        public void ApproveRequest(ApproveDocumentDto approveDocument, DateTime date, int actionBy)
        {
            // The caller's LogData goes to the unit of work before any change is made.
            _unitOfWork.LogData = LogData;
            var request = _unitOfWork.RequestDocumentRepo.GetById(approveDocument.RequestDocumentCode);
            if (request == null) throw new CustomException(ArchiveCommonRes.NotExistdata);

            // The request stage always comes first. While it is pending, this call decides it and
            // leaves any files untouched.
            if (request.RequestStatus == (byte)RequestDocomentStatus.Pending)
            {
                // The status is stored as sent; of the possible values, only Refused triggers the
                // unblock below.
                request.RequestStatus = approveDocument.ApproveStatus;
                request.ApproveRequestDate = date;
                request.ApproveRequestUserCode = actionBy;
                // A refusal releases the block that AddRequest set. An approval keeps the document
                // blocked so the requester can upload files.
                if (approveDocument.ApproveStatus == (byte)RequestDocomentStatus.Refused)
                    _unitOfWork.ProjectDocumentRepo.UpdateProjectDocumentBlockeStatus(request.ProjectDocumentCode, false);
            }
            else if (request.UploadeStatus == (byte)RequestDocomentStatus.Pending)
            {
                // This stage is reached only once the request stage is no longer pending.
                request.UploadeStatus = approveDocument.ApproveStatus;
                request.ApproveUploadeDate = date;
                request.ApproveUploadeUserCode = actionBy;
                if (approveDocument.ApproveStatus == (byte)RequestDocomentStatus.Approved)
                {
                    foreach (var file in request.ProjectDocument.ProjectDocumentFiles)
                    {
                        // Only files of this request end up active, including those of every other
                        // request. For example, a document has active files A and B from earlier,
                        // plus C and D sent with request 7. Approving request 7 leaves A and B
                        // inactive and C and D active.
                        file.IsActive = file.RequestDocumentCode == request.RequestDocumentCode;
                        _unitOfWork.ProjectDocumentRepo.UpdateFileStatus(file);
                    }
                }
                // Once the upload stage is decided, either way, the document is unblocked. Refused
                // files stay inactive, since SaveRequestFiles adds them inactive.
                _unitOfWork.ProjectDocumentRepo.UpdateProjectDocumentBlockeStatus(request.ProjectDocumentCode, false);
            }
            else
            {
                // When neither stage is pending there is nothing to decide, so a second decision
                // gets the same not-exist error.
                throw new CustomException(ArchiveCommonRes.NotExistdata);
            }

            _unitOfWork.RequestDocumentRepo.Edit(request);
            // One Commit at the end covers the request edit together with the file and block
            // updates made above.
            _unitOfWork.Commit();
        }

        public ApproveDocumentCustomDataDto GetApproveDocumentCustomData(int approveDocument)
        {
            // Despite its name, the parameter is a request code.
            var request = _unitOfWork.RequestDocumentRepo.GetById(approveDocument);
            if (request == null) throw new CustomException(ArchiveCommonRes.NotExistdata);

            return new ApproveDocumentCustomDataDto
            {
                RequestDocumentCode = request.RequestDocumentCode,
                ProjectDocumentDetail = new ProjectDocumentAppService(_unitOfWork, _mapper).GetDetail(request.ProjectDocumentCode),
                RequestDocumentFiles = RequestDocumentAppService.GetRequestFiles(_mapper, request)
            };
        }
    }
}
