/*
 * Handles the requester's side of document modification. AddRequest records a pending request and
 * blocks the document. After the request is approved (see ApproveDocumentAppService),
 * SaveRequestFiles adds inactive file rows linked to the request and can mark the upload pending
 * for the approver. It commits, then has ProjectDocumentAppService write the contents.
 * GetAllSearch lists only the actor's own requests. The static GetRequestFiles and ApplySearch are
 * shared with the approval service, so both screens list files and filter requests the same way.
 */
using AutoMapper;
using BLL.Archive._IAppServices;
using DAL.Archive;
using DAL.Archive.Entities;
using DAL.Archive.Models;
using DALTATO.Exceptions;
using DALTATO.ExtensionMethods;
using DALTATO.ExtensionMethods.Paging;
using Models.Archive;
using Models.Archive.Resource;
using SharedKernel.Archive;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace BLL.Archive.AppServices
{
    /// <summary>
    /// Modification requests on project documents: a user asks to change a document, and once the
    /// request is approved uploads the new files, which wait inactive until they are approved too.
    /// </summary>
    public class RequestDocumentAppService : IRequestDocumentAppService, ILogData
    {
        public LogData LogData { get; set; }
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;

        public RequestDocumentAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            this._unitOfWork = unitOfWork;
            this._mapper = mapper;
        }

        public PagingResult<RequestDocumentGridDto> GetAllSearch(ArchiveCommonSearchDto search, int actionBy)
        {
            // Only requests made by the acting user are kept, before the shared search filters
            // run.
            var query = ApplySearch(_unitOfWork.RequestDocumentRepo.GetAllQueryable().Where(p => p.UserCode == actionBy), search);

            // CanUploadeFile is true only when the request is approved and its files have not yet
            // been sent. An approved request with SendToManager set gives false.
            return query.Select(p => new RequestDocumentGridDto
            {
                RequestDocumentCode = p.RequestDocumentCode,
                SerialNo = p.ProjectDocument.SerialNo,
                Description = p.ProjectDocument.Description,
                DocumentName = HeaderDataProperties.IsArabicLanguage ? p.ProjectDocument.DocumentType.Arabic_Name : p.ProjectDocument.DocumentType.Name,
                ProjectName = HeaderDataProperties.IsArabicLanguage ? p.ProjectDocument.Project.Arabic_Name : p.ProjectDocument.Project.Name,
                RequestDate = p.RequestDate,
                RequestStatus = p.RequestStatus,
                UploadeStatus = p.UploadeStatus,
                CanUploadeFile = p.RequestStatus == (byte)RequestDocomentStatus.Approved && !p.SendToManager
            }).ToPagingResult(search.PagingRequest);
        }

        public void AddRequest(int projectDocumentCode, DateTime date, int actionBy)
        {
            _unitOfWork.LogData = LogData;
            // The document must exist. The request gets no UploadeStatus yet, so that column stays
            // empty until files are sent.
            if (_unitOfWork.ProjectDocumentRepo.GetById(projectDocumentCode) == null) throw new CustomException(ArchiveCommonRes.NotExistdata);

            _unitOfWork.RequestDocumentRepo.AddProjectDocument(new RequestDocument
            {
                ProjectDocumentCode = projectDocumentCode,
                UserCode = actionBy,
                RequestDate = date,
                RequestStatus = (byte)RequestDocomentStatus.Pending
            });
            // The document stays blocked until ApproveRequest refuses the request or decides its
            // upload.
            _unitOfWork.ProjectDocumentRepo.UpdateProjectDocumentBlockeStatus(projectDocumentCode, true);
            // A single commit stores the new request and the block together.
            _unitOfWork.Commit();
        }

        public void SaveRequestFiles(RequestDocumentSaveDto requestDocument, int actionBy)
        {
            _unitOfWork.LogData = LogData;
            // The request code is taken from the first file entry only. An empty list makes First
            // throw InvalidOperationException.
            var request = _unitOfWork.RequestDocumentRepo.GetById(requestDocument.RequestDocumentFiles.First().RequestDocumentCode);
            if (request == null) throw new CustomException(ArchiveCommonRes.NotExistdata);

            // Entries that carry a ProjectDocumentFileCode are existing files and are left alone.
            // Entries without content are skipped as well.
            var newFiles = requestDocument.RequestDocumentFiles.Where(p => p.ProjectDocumentFileCode == null && p.Content != null).ToList();
            // Each new file gets a GUID name that keeps the extension, for example "plan.pdf"
            // becomes "<guid>.pdf". This changes the DTOs themselves, so the rows below and the
            // write at the end use the same name.
            newFiles.ForEach(p => p.FileName = Guid.NewGuid().ToString() + Path.GetExtension(p.FileName));
            _unitOfWork.ProjectDocumentFileRepo.AddRange(newFiles.Select(p =>
            {
                var file = _mapper.Map<ProjectDocumentFile>(p);
                file.ProjectDocumentCode = request.ProjectDocumentCode;
                file.RequestDocumentCode = request.RequestDocumentCode;
                // New files stay inactive until ApproveRequest approves the upload; the document's
                // current files are untouched.
                file.IsActive = false;
                return file;
            }).ToList());

            // Leaving SendToManager false keeps CanUploadeFile true, so the user can go on adding
            // files before sending.
            request.SendToManager = requestDocument.SendToManager;
            if (requestDocument.SendToManager)
            {
                request.UploadeStatus = (byte)RequestDocomentStatus.Pending;
                // The upload date comes from the server clock, since this method takes no date.
                request.UploadeDate = DateTime.Now;
            }
            _unitOfWork.RequestDocumentRepo.Edit(request);
            // The rows and status are committed first. The contents are written afterwards, under
            // the names given above.
            _unitOfWork.Commit();

            // Only the new files are passed on to be written.
            new ProjectDocumentAppService(_unitOfWork, _mapper).SaveProjectDocumentFiles(new ProjectDocumentDto
            {
                ProjectDocumentCode = request.ProjectDocumentCode,
                ProjectDocumentFiles = newFiles.Select(p => new ProjectDocumentFileDto { FileName = p.FileName, Content = p.Content }).ToList()
            });
        }

        public RequestDocumentCustomDataDto GetRequestDocumentCustomData(int requestDocumentCode)
        {
            var request = _unitOfWork.RequestDocumentRepo.GetById(requestDocumentCode);
            if (request == null) throw new CustomException(ArchiveCommonRes.NotExistdata);

            return new RequestDocumentCustomDataDto
            {
                RequestDocumentCode = request.RequestDocumentCode,
                AllowMultipleFileUploads = _unitOfWork.PrivaLorDocumentTypeRepo.GetById(request.ProjectDocument.DocumentTypeCode).AllowMultipleFileUploads,
                RequestDocumentFiles = GetRequestFiles(_mapper, request)
            };
        }

        internal static List<RequestDocumentFileDto> GetRequestFiles(IMapper mapper, RequestDocument request)
            => mapper.Map<List<RequestDocumentFileDto>>(request.ProjectDocument.ProjectDocumentFiles.Where(p => p.RequestDocumentCode == request.RequestDocumentCode));

        /// <summary>
        /// A quick search sets the project and date filters aside; the status flags, when any is
        /// set, keep the requests in one of the chosen states.
        /// </summary>
        internal static IQueryable<RequestDocument> ApplySearch(IQueryable<RequestDocument> query, ArchiveCommonSearchDto search)
        {
            // The quick search runs only when it is flagged and its text is not empty; otherwise
            // the structured filters apply. It matches any of six fields, in both languages.
            if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                query = query.Where(p => p.ProjectDocument.Description.Contains(search.SrchQuickSearch) ||
                    p.ProjectDocument.SerialNo.Contains(search.SrchQuickSearch) ||
                    p.ProjectDocument.DocumentType.Name.Contains(search.SrchQuickSearch) ||
                    p.ProjectDocument.DocumentType.Arabic_Name.Contains(search.SrchQuickSearch) ||
                    p.ProjectDocument.Project.Name.Contains(search.SrchQuickSearch) ||
                    p.ProjectDocument.Project.Arabic_Name.Contains(search.SrchQuickSearch));
            }
            else
            {
                // Each filter applies only when its value is given. The date is compared by day
                // only, so a request made at 14:30 matches a search for that day.
                query = query.WhereIf(search.SerchProjectCode.HasValue, p => p.ProjectDocument.ProjectCode == search.SerchProjectCode)
                    .WhereIf(search.SerchRequestDate.HasValue, p => p.RequestDate.Date == search.SerchRequestDate.Value.Date);
            }

            // The lists are nullable so they compare directly with the status columns.
            // UploadeStatus stays empty until files are sent.
            var requestStates = new List<byte?>();
            var uploadStates = new List<byte?>();
            if (search.RequestPending) requestStates.Add((byte)RequestDocomentStatus.Pending);
            if (search.RequestAccepted) requestStates.Add((byte)RequestDocomentStatus.Approved);
            if (search.RequestRefused) requestStates.Add((byte)RequestDocomentStatus.Refused);
            if (search.UploadePending) uploadStates.Add((byte)RequestDocomentStatus.Pending);
            if (search.UploadeAccepted) uploadStates.Add((byte)RequestDocomentStatus.Approved);
            if (search.UploadeRefused) uploadStates.Add((byte)RequestDocomentStatus.Refused);
            // The flags are ORed across both groups. For example, RequestPending plus
            // UploadeAccepted keeps requests still pending and those whose upload was approved.
            // With no flags set, no status filter applies.
            return query.WhereIf(requestStates.Count + uploadStates.Count > 0,
                p => requestStates.Contains(p.RequestStatus) || uploadStates.Contains(p.UploadeStatus));
        }
    }
}
