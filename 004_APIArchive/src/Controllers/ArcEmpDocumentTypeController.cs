/*
 * Serves list, read, write and search endpoints for employee document types. Each forwards to
 * IArcEmpDocumentTypeAppService and wraps the result with GetOk or, on an exception, the awaited
 * GetProblem. Writes stamp the DTO's Audit, set LogData on the service, then call Save or Remove.
 * Post and Put share one Save method, told apart by the id argument.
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
    public class ArcEmpDocumentTypeController : DALTATOControllerBaseController {
        readonly IArcEmpDocumentTypeAppService _appService;

        public ArcEmpDocumentTypeController(
            IArcEmpDocumentTypeAppService appService,
            IConfiguration configuration, IIntegrationManagerForCore integrationManager)
            : base(configuration, integrationManager) {
            _appService = appService;
        }

        /// <summary>
        /// This list action carries no authorization or permission attribute, unlike every other
        /// action in the controller.
        /// </summary>
        [HttpGet()]
        public async Task<IActionResult> GetArcEmpDocumentType() {
            try {
                var res = _appService.GetAll();
                return GetOk(res);
            }
            catch (Exception e) {
                return await GetProblem(e);
            }
        }

        [DALTATOAuthorizationAction]
        [HttpGet("{id}")]
        public async Task<IActionResult> Get(int id) {
            try {
                // GetById is called synchronously and its result is wrapped as returned.
                var res = _appService.GetById(id);
                return GetOk(res);
            }
            catch (Exception e) {
                return await GetProblem(e);
            }
        }

        [DALTATOAuthorizationAction]
        [HttpPut("{id}")]
        public async Task<IActionResult> Put(int id, ArcEmpDocumentTypeDto value) {
            // The route id, not any id inside the DTO, is the one Save receives here.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Edit);
            try {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Save(value, id);
                return GetOk(value);
            }
            catch (Exception e) {
                return await GetProblem(e);
            }
        }

        [DALTATOAuthorizationAction]
        [HttpPost()]
        public async Task<IActionResult> Post([FromBody()] ArcEmpDocumentTypeDto value) {
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Create);
          
            try {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // 0 is passed as the id, where Put passes the id taken from the route.
                _appService.Save(value, 0);
                return GetOk(value);
            }
            catch (Exception e) {
                return await GetProblem(e);
            }
        }

        [DALTATOAuthorizationAction]
        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(int id) {
            try {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // Remove is given only the route id; the response carries HttpStatusCode.OK rather
                // than the removed record.
                _appService.Remove(id);
                return GetOk(System.Net.HttpStatusCode.OK);
            }
            catch (Exception e) {
                return await GetProblem(e);
            }
        }

        [DALTATOAuthorizationAction]
        [HttpPost]
        [Route("GetArcEmpDocumentTypeSearch")]
        public async Task<IActionResult> GetArcEmpDocumentTypeSearch(QuickSearchDto search) {
            try {
                var res = _appService.GetAll(search);
                return GetOk(res);
            }
            catch (Exception e) {
                return await GetProblem(e);
            }
        }
    }
}
