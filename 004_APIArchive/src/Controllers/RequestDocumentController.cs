/*
 * Serves document request endpoints through IRequestDocumentAppService: a search, a save of
 * request files and a custom-data lookup, each guarded by an ArcPrivilegeDataEntry permission.
 * Results pass through GetOk, and any exception becomes a response through the awaited GetProblem.
 * The save sets LogData on the service before calling it, the same order the other archive
 * controllers use.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using BLL.Archive._IAppServices;
using DAL.Archive;
using DAL.Archive.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using SharedKernel.Global;
using SharedKernel.Global.Filters;
using DALTATO.ApiCoreBase;
using DALTATO.Integration;
using Models.Archive;

namespace API.Archive.Controllers {
    public class RequestDocumentController : DALTATOControllerBaseController {
        private readonly IRequestDocumentAppService _appService;

        public RequestDocumentController(IRequestDocumentAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager)
            : base(configuration, integrationManager) {
            _appService = appService;
        }

        /// <summary>
        /// The search and the custom-data read share ProjectRequestDocumentShow, while saving files
        /// needs the separate ProjectRequestDocumentAdminisrator privilege.
        /// </summary>
        [DALTATOPermissionAction((int)ArcPrivilegeDataEntry.ProjectRequestDocumentShow)]
        [HttpPost]
        [Route("GetAllRequestDocumentSearch")]
        public async Task<IActionResult> GetAllRequestDocumentSearch([FromBody] ArchiveCommonSearchDto search) {
            try {
                // ActionBy is passed along with the criteria, as in the project document search.
                var res = _appService.GetAllSearch(search, ActionBy);
                return GetOk(res);
            }
            catch (Exception e) {
                return await GetProblem(e);
            }
        }

        [DALTATOPermissionAction((int)ArcPrivilegeDataEntry.ProjectRequestDocumentAdminisrator)]
        [HttpPost]
        [Route("SaveRequestDocumentFiles")]
        public async Task<IActionResult> SaveRequestDocumentFiles([FromBody] RequestDocumentSaveDto requestDocument) {
            try {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // No Audit stamp is set on the body; ActionBy goes to SaveRequestFiles directly,
                // and the response is HttpStatusCode.OK rather than the saved data.
                _appService.SaveRequestFiles(requestDocument, ActionBy);
                return GetOk(System.Net.HttpStatusCode.OK);
            }
            catch (Exception e) {
                return await GetProblem(e);
            }
        }

        [DALTATOPermissionAction((int)ArcPrivilegeDataEntry.ProjectRequestDocumentShow)]
        [HttpGet]
        [Route("GetRequestDocumentCustomData")]
        public async Task<IActionResult> GetRequestDocumentCustomData(int requestDocumentCode) {
            try {
                // The request code is passed through unchanged, and the service result is returned
                // as is.
                var res = _appService.GetRequestDocumentCustomData(requestDocumentCode);
                return GetOk(res);
            }
            catch (Exception e) {
                return await GetProblem(e);
            }
        }
    }
}
