/*
 * Exposes category records over HTTP by forwarding each request to the injected
 * ICategoryAppService and wrapping the result with the base controller's GetOk. Write actions
 * first stamp the DTO's Audit from the base class's ActionBy and ActionDate. They then assign
 * LogData on the service before calling Edit, Add or Remove, so that call carries this request's
 * IP address, user, menu code and Windows user name. Read actions skip both steps. Every action
 * catches any exception and awaits GetProblem, so errors leave through one base-class path.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using BLL.Archive._IAppServices;
using DAL.Archive;
using DAL.Archive.Models;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Models.Archive;
using SharedKernel.Global.Dto;
using SharedKernel.Global.Filters;
using DALTATO.ApiCoreBase;
using DALTATO.Integration;


namespace API.Archive.Controllers
{

    /// <summary>
    /// ActionBy, ActionDate, IPAddress, MenuCode, WinUserName, IsAuditingDataEnabled, GetOk and
    /// GetProblem are not declared here and come from DALTATOControllerBaseController, whose
    /// constructor receives the configuration and the integration manager.
    /// </summary>
    public class CategoryController : DALTATOControllerBaseController
    {
        #region Fields
        /// <summary>
        /// Single app service behind every action; write actions also use it to hold the request's
        /// LogData.
        /// </summary>
        private readonly ICategoryAppService _appService;
        #endregion

        #region Constructors
        public CategoryController(ICategoryAppService appService, IConfiguration configuration
            , IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
        {
            _appService = appService;
        }
        #endregion

        #region ICategoryAppService
        [DALTATOPermissionAction(Permissions.ArcCategoryChiled)]
        [HttpGet("{id}")]
        public async Task<IActionResult> Get(int id)
        {
            try
            {
                // Only the catch path awaits anything; the lookup itself runs synchronously on the
                // request thread.
                var res = _appService.GetById(id);
                return base.GetOk(res );
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }

        [DALTATOPermissionAction(Permissions.ArcCategoryChiled)]
        [HttpPut]
        public async Task<IActionResult> Put(CategoryDto value)
        {
            // Audit is built with the ModifyFiledOnly option before the try block, so an exception
            // thrown while building it is not routed through GetProblem.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.ModifyFiledOnly);
            try
            {
                // LogData reaches the service as a property, not as an argument to Edit, so it has
                // to be assigned before Edit is called.
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Edit(value);
                return base.GetOk(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }

        [DALTATOPermissionAction(Permissions.ArcCategoryAdd)]
        [HttpPost]
        public async Task<IActionResult> Post([FromBody]CategoryDto value)
        {
            // Post uses the same factory as Put but with AddFiledOnly, matching the Add call below
            // rather than Edit.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.AddFiledOnly);
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Add(value);
                return base.GetOk(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }

        [DALTATOPermissionAction(Permissions.ArcCategoryDelete)]
        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(int id)
        {
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // Delete needs only the id; no audit DTO is built, only LogData.
                _appService.Remove(id);
                return base.GetOk(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }

        /// <summary>
        /// The filter arrives in the POST body, and the service's GetAllSearch result is returned
        /// unchanged.
        /// </summary>
        [HttpPost, Route("GetAllCategorySearch")]
        public async Task<IActionResult> GetAllCategorySearch([FromBody] ArchiveCommonSearchDto search)
        {
            try
            {
                var list = _appService.GetAllSearch(search);
                return base.GetOk(list);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }

        [HttpGet, Route("GetCategoryList")]
        public async Task<IActionResult> GetCategoryList()
        {
            try
            {
                var list = _appService.GetCategoryList();
                return base.GetOk(list);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }

        [HttpGet, Route("GetNextSerialCategory")]
        public async Task<IActionResult> GetNextSerialCategory()
        {
            try
            {
                // This action only reads the next serial from the service; it does not add a
                // record.
                string res = _appService.GetNextSerial();
                return base.GetOk(res);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }

        [HttpGet, Route("GetCategoryWithContryAndCityList")]
        public async Task<IActionResult> GetCategoryWithContryAndCityList()
        {
            try
            {
                var list = _appService.GetCategoryWithContryAndCityList();
                return base.GetOk(list);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }
        #endregion


    }
}
