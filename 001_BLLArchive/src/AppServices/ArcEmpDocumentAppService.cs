/*
 * Stores and reads employee archive documents: metadata rows go through the unit of work's
 * repository, and file bytes go to Azure storage or to a local branch folder, depending on a flag
 * read once at construction. Read methods map entities to DTOs, then fill Content from storage one
 * document at a time. The single-item Save writes files before committing rows, deletes the new
 * files when the commit throws or returns zero or less, and removes a replaced file only after a
 * successful commit. The list Save commits rows inside a transaction scope first, then writes
 * files, and completes the scope only when every row received a key. Save and Remove copy LogData
 * onto the unit of work before changing anything.
 */
using AutoMapper;
using BLL.Archive._IAppServices;
using DAL.Archive;
using Models.Archive;
using Models.Archive.Resource;
using SharedKernel.BLL;
using SharedKernel.Global.Entities;
using DALTATO.Exceptions;
using DALTATO.ExtensionMethods.Paging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Transactions;

namespace BLL.Archive.AppServices
{
    public class ArcEmpDocumentAppService : IArcEmpDocumentAppService, ILogData
    {
        /// <summary>
        /// Employee codes are zero-padded to seven digits to name each employee's folder: code 42
        /// becomes "0000042".
        /// </summary>
        private const string employeeCodeFormat = "0000000";
        private const string archiveEmployeeDirectory = "ArchiveEmployee";
        /// <summary>
        /// Fixed at construction. Every storage read, write and delete below branches on it, so one
        /// instance never mixes Azure and local storage.
        /// </summary>
        private bool _isAzure;

        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        public LogData LogData { get; set; }

        public ArcEmpDocumentAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            _isAzure = _unitOfWork.CommonRepo.GetIsAzureWorked();
        }

        /// <summary>
        /// Throws CustomException when no row has this id. Otherwise it also loads the file bytes,
        /// so a storage failure propagates from here. Save calls this to learn the pre-edit file
        /// name.
        /// </summary>
        public async Task<ArcEmpDocumentDto> GetById(int id, int clientCode, int branchId)
        {
            var document = _unitOfWork.ArcEmpDocumentRepo.GetById(id);
            if (document == null)
                throw new CustomException(ArchiveCommonRes.ArcEmpDocumentNotExist);

            var model = _mapper.Map<ArcEmpDocumentDto>(document);
            model.Content = await ReadFile(clientCode, branchId, model);

            return model;
        }

        /// <summary>
        /// An empty result throws instead of returning an empty list. File content is not loaded
        /// here.
        /// </summary>
        public IList<ArcEmpDocumentDto> GetAll(int employeeCode, int documentTypeCode, bool showDocumentNotAvailable, int userCoe)
        {
            var document = _unitOfWork.ArcEmpDocumentRepo.GetAll(employeeCode, documentTypeCode, showDocumentNotAvailable, userCoe);
            if (!document.Any())
                throw new CustomException(ArchiveCommonRes.ArcEmpDocumentNotExist);
            return _mapper.Map<List<ArcEmpDocumentDto>>(document);
        }

        /// <summary>
        /// Projects rows to grid DTOs, picking Arabic or default names for the document type and
        /// the employee, then pages with the request's paging settings. An empty page is returned,
        /// not thrown.
        /// </summary>
        public DALTATO.ExtensionMethods.Paging.PagingResult<ArcEmpDocumentGridDto> GetAllEmpDocument(ArcEmpDocumentSearch search)
        {
            var searchModel = _mapper.Map<DAL.Archive.Models.EmpDocumentSearchModel>(search);
            return _unitOfWork.ArcEmpDocumentRepo.GetAllEmpDocument(searchModel).Select(p => new ArcEmpDocumentGridDto
            {
                DocumentTypeCode = p.DocumentTypeCode,
                DocumentTypeName = SharedKernel.Archive.HeaderDataProperties.IsArabicLanguage ? p.DocumentType.Arabic_Name : p.DocumentType.Name,
                EmployeeName = SharedKernel.Archive.HeaderDataProperties.IsArabicLanguage ? p.Employee.ArabicName : p.Employee.Name,
                EmployeeCode = p.EmployeeCode,
                DocumentCode = p.DocumentCode,
                FileDescription = p.FileDescription,
                FileName = p.FileName,
                FileExtension = p.FileExtension
            }).ToPagingResult(search.PagingRequest);
        }

        /// <summary>
        /// Like GetAll, but it also loads every document's file bytes through ReadFiles, so the
        /// cost grows with the number of files. An empty result throws.
        /// </summary>
        public async Task<IList<ArcEmpDocumentDto>> GetForEmployeeProfile(int employeeCode,int documentTypeCode,int clientCode, int branchId, bool showDocumentNotAvailable)
        {
            var document = _unitOfWork.ArcEmpDocumentRepo.GetForEmployeeProfile(employeeCode, documentTypeCode, showDocumentNotAvailable);
            if (document.Any())
            {
                var list =  _mapper.Map<List<ArcEmpDocumentDto>>(document);
                list = await ReadFiles(clientCode, branchId, list);
                return list;
            }
            throw new CustomException(ArchiveCommonRes.ArcEmpDocumentNotExist);
        }

        /// <summary>
        /// Fills Content on the DTOs in place and returns the same list. The Azure manager is built
        /// per document because its constructor here also takes that document's employee code.
        /// </summary>
        private async Task<List<ArcEmpDocumentDto>> ReadFiles(int clientCode,int branchId, List<ArcEmpDocumentDto> list)
        {
            foreach (var d in list)
            {

                var azureManagement =
                    new AzureStorageManagement(AzureServicePlanEnum.S1, archiveEmployeeDirectory, clientCode, branchId,
                        d.EmployeeCode);
                var localManagement = new LocalStorageManagement(archiveEmployeeDirectory);
                // An unset branch folder becomes an empty base path for local storage.
                var appPath = ApplicationContext.AppConfiguration.BranchFolder ?? "";
                d.Content = _isAzure ?
                    await azureManagement.ReadFile(d.EmployeeCode.ToString(employeeCodeFormat), d.FileName) :
                    localManagement.ReadFile(appPath, d.EmployeeCode.ToString(employeeCodeFormat), d.FileName);
            }
            return list;
        }

        private async Task<byte[]> ReadFile(int clientCode, int branchId, ArcEmpDocumentDto document)
        {
            var azureManagement = new AzureStorageManagement(AzureServicePlanEnum.S1, archiveEmployeeDirectory, clientCode, branchId);
            var localManagement = new LocalStorageManagement(archiveEmployeeDirectory);
            var appPath = ApplicationContext.AppConfiguration.BranchFolder ?? "";
            return _isAzure ?
                 await azureManagement.ReadFile(document.EmployeeCode.ToString(employeeCodeFormat), document.FileName) :
                 localManagement.ReadFile(appPath, document.EmployeeCode.ToString(employeeCodeFormat), document.FileName);
        }

        /// <summary>
        /// With id 0 it creates one row per attachment; any other id edits that row. Example: a
        /// create with 3 attachments gets 3 GUID names, writes 3 files and adds 3 rows, and
        /// writtenFiles then holds those 3 names. Returns the Commit result.
        /// </summary>
        public async Task<int> Save(ArcEmpDocumentDto model, int id = 0)
        {
            _unitOfWork.LogData = LogData;

            // Fresh GUID names keep stored files from colliding. The same names are later used for
            // the rows and for the rollback list.
            if (id == 0)
                model.Attachments.ForEach(p => p.FileName = Guid.NewGuid().ToString());

            var entity = _mapper.Map<ArcEmpDocumentDto, DAL.Archive.Entities.ArcEmpDocument>(model);
            var result = 0;
            var azureManagement = new AzureStorageManagement(AzureServicePlanEnum.S1, archiveEmployeeDirectory, model.ClientCode, model.BranchId);
            var localManagement = new LocalStorageManagement(archiveEmployeeDirectory);
            var appPath = ApplicationContext.AppConfiguration.BranchFolder ?? "";

            // Files are written before the database commit. If the commit fails, the block below
            // deletes the files written here.
            if (_isAzure)
            {
                await azureManagement.CreateFolder(model.EmployeeCode.ToString(employeeCodeFormat) ?? "");
                MemoryStream ms;
                // An edit with new content gets a new GUID name instead of overwriting, so the old
                // file stays in place until the commit succeeds. An edit without Content writes no
                // file.
                if (id != 0 && model.Content != null)
                {
                    entity.FileName = Guid.NewGuid().ToString();
                    ms = new MemoryStream(model.Content);
                    await azureManagement.CreateFile(model.EmployeeCode.ToString(employeeCodeFormat) ?? "", entity.FileName, ms);
                    ms.Close();
                }
                else if (id == 0 && model.Attachments.Any())
                {
                    foreach (var a in model.Attachments)
                    {
                        ms = new MemoryStream(a.Content);
                        await azureManagement.CreateFile(model.EmployeeCode.ToString(employeeCodeFormat) ?? "", a.FileName, ms);
                        ms.Close();
                    }
                }
            }
            else
            {
                localManagement.CreateFolder(appPath, model.EmployeeCode.ToString(employeeCodeFormat));
                if (id != 0 && model.Content != null)
                {
                    entity.FileName = Guid.NewGuid().ToString();
                    var ms = new MemoryStream(model.Content);
                    localManagement.CreateFile(appPath, model.EmployeeCode.ToString(employeeCodeFormat), entity.FileName, ms);
                    ms.Close();
                }
                else if (id == 0 && model.Attachments.Any())
                {
                    foreach (var a in model.Attachments)
                    {
                        var ms = new MemoryStream(a.Content);
                        localManagement.CreateFile(appPath, model.EmployeeCode.ToString(employeeCodeFormat), a.FileName, ms);
                        ms.Close();
                    }
                }
            }

            // Stays null unless an edit brings new content. Only then is a file deleted after the
            // commit.
            ArcEmpDocumentDto oldDoc = null;
            if (id == 0)
            {
                // On create, only the type and employee codes are taken from the mapped entity.
                // Everything else comes from each attachment.
                var documentsLst = model.Attachments.Select(p => new DAL.Archive.Entities.ArcEmpDocument()
                {
                    Audit = _mapper.Map<CreateModify>(p.Audit),
                    DocumentTypeCode = entity.DocumentTypeCode,
                    EmployeeCode = entity.EmployeeCode,
                    FileDescription = p.FileDescription,
                    FileExtension = p.FileExtension,
                    FileName = p.FileName
                }).ToList();

                _unitOfWork.ArcEmpDocumentRepo.Add(documentsLst);
            }
            else
            {
                entity.DocumentCode = id;
                if (model.Content != null)
                {
                    // Read before Edit so that oldDoc.FileName is still the file name from before
                    // the edit.
                    oldDoc = await GetById(id, model.ClientCode, model.BranchId);
                }
                _unitOfWork.ArcEmpDocumentRepo.Edit(entity);
            }

            // Copy the key and file name back to the caller. The rollback below deletes the files
            // written above: the attachments on a create, the new content on an edit.
            model.DocumentCode = entity.DocumentCode;
            model.FileName = entity.FileName;
            // The files to delete on failure: the attachment names on a create, the one new name
            // on an edit with content, and none on an edit without content.
            var writtenFiles = id == 0 ? model.Attachments.Select(a => a.FileName).ToList() : model.Content != null ? new List<string> { entity.FileName } : new List<string>();

            try
            {
                result = _unitOfWork.Commit();
                // A commit that returns zero or less is treated as a failure, and the new files
                // are deleted.
                if (result <= 0)
                {
                    foreach (var fileName in writtenFiles)
                    {
                        if (_isAzure)
                        {
                            await azureManagement.DeleteFile(model.EmployeeCode.ToString(employeeCodeFormat), fileName);
                        }
                        else
                        {
                            localManagement.DeleteFile(appPath, model.EmployeeCode.ToString(employeeCodeFormat), fileName);
                        }
                    }
                    
                }
            }
            catch (Exception)
            {
                // If Commit throws, result is still 0, so the new files are deleted before the
                // exception is rethrown.
                if (result <= 0)
                {
                    foreach (var fileName in writtenFiles)
                    {
                        if (_isAzure)
                        {
                            await azureManagement.DeleteFile(model.EmployeeCode.ToString(employeeCodeFormat), fileName);
                        }
                        else
                        {
                            localManagement.DeleteFile(appPath, model.EmployeeCode.ToString(employeeCodeFormat), fileName);
                        }
                    }
                }
                throw;
            }

            // The old file goes only once the row points at its replacement.
            if (result > 0 && oldDoc != null)
            {
                if (_isAzure)
                {
                    await azureManagement.DeleteFile(oldDoc.EmployeeCode.ToString(employeeCodeFormat), oldDoc.FileName);
                }
                else
                {
                    localManagement.DeleteFile(appPath, oldDoc.EmployeeCode.ToString(employeeCodeFormat), oldDoc.FileName);
                }
            }

            return result;
        }

        /// <summary>
        /// Every item gets a new GUID file name. Rows are committed inside a transaction scope, and
        /// the files are written only when all rows have keys.
        /// </summary>
        public async Task Save(List<ArcEmpDocumentDto> model)
        {
            _unitOfWork.LogData = LogData;
            var auditDataLst = new List<Logging.AuditDataModel>();

            model.ForEach(p => p.FileName = Guid.NewGuid().ToString());

            var entity = _mapper.Map<List<ArcEmpDocumentDto>, List<DAL.Archive.Entities.ArcEmpDocument>>(model);

            // All files go under the first item's client, branch and employee folder. The list
            // must hold at least one item, or these lines dereference null.
            var clientCode = model.FirstOrDefault().ClientCode;
            var branch = model.FirstOrDefault().BranchId;
            var employeeCode = model.FirstOrDefault().EmployeeCode;

            // Async flow is enabled so the ambient transaction survives the awaits below. The
            // timeout is set to the machine maximum.
            using (var scope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions()
            {
                IsolationLevel = IsolationLevel.ReadCommitted,
                Timeout = TransactionManager.MaximumTimeout
            }, TransactionScopeAsyncFlowOption.Enabled))
            {
                var appPath = ApplicationContext.AppConfiguration.BranchFolder ?? "";
                _unitOfWork.ArcEmpDocumentRepo.Add(entity);
                // Returns the audit entries, which are logged only after the scope is left.
                auditDataLst = _unitOfWork.CommitTransaction();

                // The scope is completed once every row has its key, audited or not. Otherwise it
                // is disposed and the transaction rolls back.
                if (entity.All(p => p.DocumentCode > 0))
                {

                    // A storage write that throws here skips Complete, so the scope rolls back the
                    // committed rows.
                    if (_isAzure)
                    {
                        var azureManagement = new AzureStorageManagement(AzureServicePlanEnum.S1, archiveEmployeeDirectory, clientCode, branch);
                        await azureManagement.CreateFolder(employeeCode.ToString(employeeCodeFormat) ?? "");
                        foreach (var d in model)
                        {
                            var ms = new MemoryStream(d.Content);
                            await azureManagement.CreateFile(employeeCode.ToString(employeeCodeFormat) ?? "", d.FileName, ms);
                        }
                    }
                    else
                    {
                        var localManagement = new LocalStorageManagement(archiveEmployeeDirectory);
                        localManagement.CreateFolder(appPath, employeeCode.ToString(employeeCodeFormat));
                        foreach (var d in model)
                        {
                            var ms = new MemoryStream(d.Content);
                            localManagement.CreateFile(appPath, employeeCode.ToString(employeeCodeFormat), d.FileName, ms);
                        }
                    }
                   
                    scope.Complete();
                }
            }

            // Audit entries are logged after the scope ends. When auditing is off, the list is
            // empty.
            _unitOfWork.LogSaveChangesData(auditDataLst);
        }

        /// <summary>
        /// Only the row is removed. This method leaves the stored file alone.
        /// </summary>
        public async Task<int> Remove(int id, int clientCode, int branchId)
        {
            _unitOfWork.LogData = LogData;

            //read
            var doc = _unitOfWork.ArcEmpDocumentRepo.GetById(id);
            if (doc == null)
                throw new CustomException(ArchiveCommonRes.ArcEmpDocumentNotExist);

            //delete
            _unitOfWork.ArcEmpDocumentRepo.Remove(doc);

            //return
            return _unitOfWork.Commit();
        }

        /// <summary>
        /// Loads the employee's documents into memory, then groups them by type. The name comes
        /// from each group's first item. Example: three documents of type 5 and one of type 7 give
        /// two entries, with counts 3 and 1. No documents give an empty list, not an exception.
        /// </summary>
        public List<ArcEmpDocumentTypeCountDto> GetArcEmpDocumentType(int employeeCode)
        {
           
            return _unitOfWork.ArcEmpDocumentRepo.GetAllByEmployee(employeeCode).ToList().GroupBy(p => p.DocumentTypeCode).Select(g => new ArcEmpDocumentTypeCountDto
            {
                DocumentTypeCode = g.Key,
                DocumentTypeName = SharedKernel.Archive.HeaderDataProperties.IsArabicLanguage ? g.First().DocumentType.Arabic_Name : g.First().DocumentType.Name,
                Count = g.Count()
            }).ToList();
        }
    }
}
