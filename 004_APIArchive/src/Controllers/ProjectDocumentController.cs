/*
 * Serves project document endpoints: writes and reads guarded by per-action ArcPrivilegeDataEntry
 * permissions, a privileged search, a serial lookup, several lookup lists, and one action that
 * creates a document request. Two services are injected: IProjectDocumentAppService handles
 * everything except AddRequestProjectDocument, which goes to IRequestDocumentAppService. Writes
 * follow the same order as the other archive controllers: stamp Audit where there is a DTO, assign
 * LogData to the service doing the write, then call it. Every action returns through GetOk or,
 * after catching an exception, through the awaited GetProblem, and the service calls themselves
 * run synchronously.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using BLL.Archive._IAppServices;
using DAL.Archive;
using DAL.Archive.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using SharedKernel.Global;
using SharedKernel.Global.Dto;
using SharedKernel.Global.Filters;
using DALTATO.ApiCoreBase;
using DALTATO.Integration;
using Models.Archive;

namespace API.Archive.Controllers {
    public class ProjectDocumentController : DALTATOControllerBaseController {
        private readonly IProjectDocumentAppService _appService;
        /// <summary>
        /// Used only by AddRequestProjectDocument, which sets LogData on this service separately
        /// because LogData is assigned per service.
        /// </summary>
        private readonly IRequestDocumentAppService _appRequestDocService;

        public ProjectDocumentController(IProjectDocumentAppService appService,
            IRequestDocumentAppService appRequestDocService,
            IConfiguration configuration, IIntegrationManagerForCore integrationManager)
            : base(configuration, integrationManager) {
            _appService = appService;
            _appRequestDocService = appRequestDocService;
        }

        /// <summary>
        /// The read actions Get and GetDetail share the ProjectDocumentShow privilege, while Add,
        /// Edit and Delete each need their own privilege.
        /// </summary>
        [DALTATOPermissionAction((int)ArcPrivilegeDataEntry.ProjectDocumentShow)]
        [HttpGet("{id}")]
        public async Task<IActionResult> Get(int id) {
            try {
                var res = _appService.GetById(id);
                return GetOk(res);
            }
            catch (Exception e) {
                return await GetProblem(e);
            }
        }

        [DALTATOPermissionAction((int)ArcPrivilegeDataEntry.ProjectDocumentEdit)]
        [HttpPut]
        public async Task<IActionResult> Put(ProjectDocumentDto value) {
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Edit);
            try {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Edit(value, ActionBy);
                // Returns HttpStatusCode.OK rather than the edited DTO, unlike the employee
                // document controllers.
                return GetOk(System.Net.HttpStatusCode.OK);
            }
            catch (Exception e) {
                return await GetProblem(e);
            }
        }

        [DALTATOPermissionAction((int)ArcPrivilegeDataEntry.ProjectDocumentAdd)]
        [HttpPost]
        public async Task<IActionResult> Post([FromBody] ProjectDocumentDto value) {
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Create);
            try {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // Add receives ActionBy in addition to the Create stamp already set on the DTO.
                _appService.Add(value, ActionBy);
                return GetOk(System.Net.HttpStatusCode.OK);
            }
            catch (Exception e) {
                return await GetProblem(e);
            }
        }

        [DALTATOPermissionAction((int)ArcPrivilegeDataEntry.ProjectDocumentDelete)]
        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(int id) {
            try {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Remove(id);
                return GetOk(System.Net.HttpStatusCode.OK);
            }
            catch (Exception e) {
                return await GetProblem(e);
            }
        }

        /// <summary>
        /// Searching needs the ProjectDocumentAdmin privilege, and ActionBy is passed to the
        /// service together with the criteria.
        /// </summary>
        [DALTATOPermissionAction((int)ArcPrivilegeDataEntry.ProjectDocumentAdmin)]
        [HttpPost]
        [Route("GetAllProjectDocumentSearch")]
        public async Task<IActionResult> GetAllProjectDocumentSearch([FromBody] ArchiveCommonSearchDto search) {
            try {
                var res = _appService.GetAllSearch(search, ActionBy);
                return GetOk(res);
            }
            catch (Exception e) {
                return await GetProblem(e);
            }
        }

        /// <summary>
        /// This action and the lookup actions below it carry no authorization or permission
        /// attribute; those that pass ActionBy hand that value to the service with the request.
        /// </summary>
        [HttpGet]
        [Route("GetProjectDocumentNextSerial")]
        public async Task<IActionResult> GetProjectDocumentNextSerial() {
            try {
                var res = _appService.GetNextSerial();
                return GetOk(res);
            }
            catch (Exception e) {
                return await GetProblem(e);
            }
        }

        [DALTATOPermissionAction((int)ArcPrivilegeDataEntry.ProjectDocumentShow)]
        [HttpGet]
        [Route("GetDetail")]
        public async Task<IActionResult> GetDetail(int id) {
            try {
                var res = _appService.GetDetail(id);
                return GetOk(res);
            }
            catch (Exception e) {
                return await GetProblem(e);
            }
        }
        [HttpGet]
        [Route("GetProjectListByPrivileg")]
        public async Task<IActionResult> GetProjectListByPrivileg() {
            try {
                var res = _appService.GetProjectListByPrivileg(ActionBy);
                return GetOk(res);
            }
            catch (Exception e) {
                return await GetProblem(e);
            }
        }
        [HttpGet]
        [Route("GetDocomentTypeListByPrivileg")]
        public async Task<IActionResult> GetDocomentTypeListByPrivileg() {
            try {
                var res = _appService.GetDocomentTypeListByPrivileg(ActionBy);
                return GetOk(res);
            }
            catch (Exception e) {
                return await GetProblem(e);
            }
        }

        [HttpGet]
        [Route("GetProjectDocumentCustomData")]
        public async Task<IActionResult> GetProjectDocumentCustomData() {
            try {
                var res = _appService.GetProjectDocumentCustomData(ActionBy);
                return GetOk(res);
            }
            catch (Exception e) {
                return await GetProblem(e);
            }
        }

        [HttpGet]
        [Route("GetCityListByCountryAndPrivileg")]
        public async Task<IActionResult> GetCityListByCountryAndPrivileg(int countryCode) {
            try {
                var res = _appService.GetCityListByCountryAndPrivileg(ActionBy, countryCode);
                return GetOk(res);
            }
            catch (Exception e) {
                return await GetProblem(e);
            }
        }

        [HttpGet]
        [Route("GetCategoryListByCity")]
        public async Task<IActionResult> GetCategoryListByCity(int cityCode) {
            try {
                var res = _appService.GetCategoryListByCity(cityCode);
                return GetOk(res);
            }
            catch (Exception e) {
                return await GetProblem(e);
            }
        }

        [HttpGet]
        [Route("GetProjectListByCategory")]
        public async Task<IActionResult> GetProjectListByCategory(int categoryCode) {
            try {
                var res = _appService.GetProjectListByCategory(categoryCode);
                return GetOk(res);
            }
            catch (Exception e) {
                return await GetProblem(e);
            }
        }

        [DALTATOAuthorizationAction]
        [HttpPost]
        [Route("AddRequestProjectDocument")]
        public async Task<IActionResult> AddRequestProjectDocument(int projectDocumentCode) {
            try {
                // LogData is set on the request-document service, not _appService, because that is
                // the service making this write.
                _appRequestDocService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // ActionDate is passed directly here because this action has no DTO to carry an
                // Audit stamp.
                _appRequestDocService.AddRequest(projectDocumentCode, ActionDate, ActionBy);
                return GetOk(System.Net.HttpStatusCode.OK);
            }
            catch (Exception e) {
                return await GetProblem(e);
            }
        }
    }
}
