/*
 * Exposes HTTP endpoints for employee archive documents. Each action passes request values, plus
 * audit or log details taken from the base controller, to the injected IArcEmpDocumentAppService
 * and wraps the result with GetOk. Any exception from that work is caught and turned into a
 * response by awaiting GetProblem, so every action returns through one of those two helpers. Write
 * actions keep one order: the audit stamp goes on the DTO, then LogData is set on the service,
 * then the service call runs. Put and Post return the incoming DTO after the save, not a separate
 * result from the service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using BLL.Archive._IAppServices;
using DAL.Archive;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using SharedKernel.Global;
using SharedKernel.Global.Dto;
using SharedKernel.Global.Filters;
using DALTATO.ApiCoreBase;
using DALTATO.Integration;
using Models.Archive;

namespace API.Archive.Controllers {
    public class ArcEmpDocumentController : DALTATOControllerBaseController {
        /// <summary>
        /// Injected once per controller instance and shared by every action; the write actions
        /// assign its LogData just before calling it.
        /// </summary>
        readonly IArcEmpDocumentAppService _appService;

        public ArcEmpDocumentController(IArcEmpDocumentAppService appService,
            IConfiguration configuration, IIntegrationManagerForCore integrationManager)
            : base(configuration, integrationManager) {
            _appService = appService;
        }

        [DALTATOAuthorizationAction]
        [HttpGet]
        public async Task<IActionResult> Get(int employeeCode, int documentTypeCode, bool showDocumentNotAvailable) {
            try {
                var res = _appService.GetAll(employeeCode, documentTypeCode, showDocumentNotAvailable, ActionBy);
                return GetOk(res);
            }
            catch (Exception e) {
                return await GetProblem(e);
            }
        }

        [DALTATOAuthorizationAction]
        [HttpPost]
        [Route("GetArcEmpDocument")]
        public async Task<IActionResult> GetArcEmpDocument([FromBody] ArcEmpDocumentSearch search) {
            try {
                // Overwrites whatever UserCoe the client put in the body with ActionBy, so the
                // search body cannot choose that value.
                search.UserCoe = ActionBy;
                var res = _appService.GetAllEmpDocument(search);
                return GetOk(res);
            }
            catch (Exception e) {
                return await GetProblem(e);
            }
        }

        /// <summary>
        /// Unlike the other actions in this controller, this one is guarded by the permission
        /// attribute with the ProjectDocumentReport privilege instead of the authorization
        /// attribute.
        /// </summary>
        [DALTATOPermissionAction((int)ArcPrivilegeDataEntry.ProjectDocumentReport)]
        [HttpGet]
        [Route("GetArcEmpDocumentType")]
        public async Task<IActionResult> GetArcEmpDocumentType(int employeeCode) {
            try {
                var res = _appService.GetArcEmpDocumentType(employeeCode);
                return GetOk(res);
            }
            catch (Exception e) {
                return await GetProblem(e);
            }
        }

        [DALTATOAuthorizationAction]
        [HttpGet()]
        [Route("GetForEmployeeProfile")]
        public async Task<IActionResult> GetForEmployeeProfile(int employeeCode, int documentTypeCode, int clientCode, int branchId, bool showDocumentNotAvailable) {
            try {
                // clientCode and branchId are passed straight through; GetForEmployeeProfile and
                // GetById are the service reads that are awaited.
                var res = await _appService.GetForEmployeeProfile(employeeCode, documentTypeCode, clientCode, branchId, showDocumentNotAvailable);
                return GetOk(res);
            }
            catch (Exception e) {
                return await GetProblem(e);
            }
        }

        [DALTATOAuthorizationAction]
        [HttpGet()]
        [Route("GetById")]
        public async Task<IActionResult> GetById(int id, int clientCode, int branchId) {
            try {
                var res = await _appService.GetById(id, clientCode, branchId);
                return GetOk(res);
            }
            catch (Exception e) {
                return await GetProblem(e);
            }
        }

        [DALTATOAuthorizationAction]
        [HttpPut("{id}")]
        public async Task<IActionResult> Put(int id, ArcEmpDocumentDto value) {
            // Put stamps FillOptions.Edit while Post and PostList stamp FillOptions.Create, each
            // with the same ActionBy and ActionDate.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Edit);
            try {
                // LogData is assigned before Save so the call that follows sees this request's
                // values; the route id, not any id inside the DTO, is what Save receives.
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                await _appService.Save(value, id);
                return GetOk(value);
            }
            catch (Exception e) {
                return await GetProblem(e);
            }
        }

        [DALTATOAuthorizationAction]
        [HttpPost ()]
        public async Task<IActionResult> Post([FromBody()] ArcEmpDocumentDto value) {
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Create);
            // Each attachment gets its own Create stamp with the same ActionBy and ActionDate as
            // the parent; with no attachments the loop is skipped.
            if (value.Attachments.Any()) {
                value.Attachments.ForEach(p => p.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Create));
            }
            try {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // Post passes 0 as the id where Put passes the id from the route; both go through
                // the same Save method.
                await _appService.Save(value, 0);
                return GetOk(value);
            }
            catch (Exception e) {
                return await GetProblem(e);
            }
        }

        [DALTATOAuthorizationAction]
        [HttpPost]
        [Route("PostList")]
        public async Task<IActionResult> PostList([FromBody] List<ArcEmpDocumentDto> value) {
            // Every item in the list gets the same Create stamp, and an empty list skips stamping
            // but still reaches Save.
            if (value.Any()) {
                value.ForEach(p => p.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Create));
            }
            try {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // Calls the Save overload that takes the whole list, so the list is saved in one
                // service call rather than item by item.
                await _appService.Save(value);
                return GetOk(value);
            }
            catch (Exception e) {
                return await GetProblem(e);
            }
        }

        [DALTATOAuthorizationAction]
        [HttpDelete]
        public async Task<IActionResult> Delete(int id, int clientCode, int branchId) {
            try {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                await _appService.Remove(id, clientCode, branchId);
                // Returns the HttpStatusCode.OK enum value as the payload rather than the removed
                // record.
                return GetOk(System.Net.HttpStatusCode.OK);
            }
            catch (Exception e) {
                return await GetProblem(e);
            }
        }
    }
}
