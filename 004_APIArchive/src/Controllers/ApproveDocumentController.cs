/*
 * Exposes three archive approval endpoints. Each one checks a privilege, passes the request to the
 * injected approval service, and wraps the outcome with the base controller's GetOk or GetProblem
 * helpers. Searching and reading custom data need the view privilege. Saving an approval needs the
 * save privilege, and it first attaches audit log data built from the caller's context. Every
 * exception is caught and returned as a problem response, so none reaches the framework.
 */
using BLL.Archive._IAppServices;
using DAL.Archive;
using DAL.Archive.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Models.Archive;
using SharedKernel.Global;
using SharedKernel.Global.Filters;
using DALTATO.ApiCoreBase;
using DALTATO.Integration;
using System;
using System.Net;
using System.Threading.Tasks;
namespace API.Archive.Controllers
{
    public class ApproveDocumentController : DALTATOControllerBaseController
    {
        private readonly IApproveDocumentAppService _appService;

        public ApproveDocumentController(IApproveDocumentAppService appService, IConfiguration configuration , IIntegrationManagerForCore integrationManager)
            : base(configuration, integrationManager)
        {
            _appService = appService;
        }

        /// <summary>
        /// Requires the view privilege. The same privilege guards GetApproveDocumentCustomData, so
        /// any user who can search can also read custom data.
        /// </summary>
        [DALTATOPermissionAction((int)ArchivePrivileges.ApproveDocumentView)]
        [HttpPost]
        [Route("GetAllApproveDocumentSearch")]
        public async Task<IActionResult> GetAllApproveDocumentSearch([FromBody] ArchiveCommonSearchDto search)
        {
            try
            {
                // The service call is synchronous; the method is async only so the catch block can
                // await GetProblem.
                var result = _appService.GetAllSearch(search,  ActionBy);
                return GetOk(result);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }

        [DALTATOPermissionAction((int)ArchivePrivileges.ApproveDocumentSave)]
        [HttpPost]
        [Route("SaveApproveRequest")]
        public async Task<IActionResult> SaveApproveRequest(ApproveDocumentDto approveDocument)
        {
            try
            {

                // Log data is set on the scoped service before ApproveRequest is called, using
                // request details held by the base controller.
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.ApproveRequest(approveDocument, ActionDate, ActionBy);
                return GetOk(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }

        [DALTATOPermissionAction((int)ArchivePrivileges.ApproveDocumentView)]
        [HttpGet]
        [Route("GetApproveDocumentCustomData")]
        public async Task<IActionResult> GetApproveDocumentCustomData(int requestDocumentCode)
        {
            try
            {
                var result = _appService.GetApproveDocumentCustomData(requestDocumentCode);
                return GetOk(result);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }
    }
}
