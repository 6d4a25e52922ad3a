/*
 * Exposes project records and their privilege groups over HTTP. The first region forwards get,
 * edit, add, delete, search, list and next-serial requests to IProjectAppService. The second
 * region forwards privilege-group requests to IPrivilegeGroupAppService, and its get and save
 * actions pass PrivilegeRelatedCodeType.Project. Before each write, the action stamps the DTO's
 * Audit from ActionBy and ActionDate and assigns LogData on the service about to be called. Any
 * exception is caught and passed to the awaited GetProblem, so no action lets one escape.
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
    /// Of the actions here, only GetProjectList and GetProjectNextSerial carry no
    /// DALTATOPermissionAction attribute; all others name a Permissions value.
    /// </summary>
    public class ProjectController : DALTATOControllerBaseController
    {
        #region Fields
        /// <summary>
        /// Handles the project actions of the first region and holds their LogData.
        /// </summary>
        private readonly IProjectAppService _appService;
        /// <summary>
        /// Handles the privilege-group actions; DocumentType's controller uses the same service
        /// type with a different related-code type.
        /// </summary>
        private readonly IPrivilegeGroupAppService _appServicePrivilegeGroup;
        #endregion

        #region Constructors
        public ProjectController(IProjectAppService appService, IPrivilegeGroupAppService appServicePrivilegeGroup, IConfiguration configuration
            , IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
        {
            _appService = appService;
            _appServicePrivilegeGroup = appServicePrivilegeGroup;
        }
        #endregion

        #region IProjectAppService
        [DALTATOPermissionAction(Permissions.ArcProjectChiled)]
        [HttpGet("{id}")]
        public async Task<IActionResult> Get(int id)
        {
            try
            {
                // The service call is synchronous; the method awaits only GetProblem on failure.
                var res = _appService.GetById(id);
                return base.GetOk(res );
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }

        [DALTATOPermissionAction(Permissions.ArcProjectChiled)]
        [HttpPut]
        public async Task<IActionResult> Put(ProjectDto value)
        {
            // Built before the try block with ModifyFiledOnly, so an exception while filling Audit
            // bypasses GetProblem.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.ModifyFiledOnly);
            try
            {
                // The service takes LogData as a property, so it is set here before Edit and not
                // passed to it.
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Edit(value);
                return base.GetOk(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }

        [DALTATOPermissionAction(Permissions.ArcProjectAdd)]
        [HttpPost]
        public async Task<IActionResult> Post([FromBody]ProjectDto value)
        {
            // AddFiledOnly replaces ModifyFiledOnly to match the Add call that follows.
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

        [DALTATOPermissionAction(Permissions.ArcProjectDelete)]
        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(int id)
        {
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // No Audit is stamped for removal; only LogData is set before Remove.
                _appService.Remove(id);
                return base.GetOk(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }

        /// <summary>
        /// The search is guarded by the Show permission, and the filter comes from the POST body.
        /// </summary>
        [DALTATOPermissionAction(Permissions.ArcProjectShow)]
        [HttpPost, Route("GetAllProjectSearch")]
        public async Task<IActionResult> GetAllProjectSearch([FromBody] ArchiveCommonSearchDto search)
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

        [HttpGet, Route("GetProjectList")]
        public async Task<IActionResult> GetProjectList()
        {
            try
            {
                var list = _appService.GetProjectList();
                return base.GetOk(list);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }

        [HttpGet, Route("GetProjectNextSerial")]
        public async Task<IActionResult> GetProjectNextSerial()
        {
            try
            {
                // This action reads the next serial only; no project is created by it.
                string res = _appService.GetNextSerial();
                return base.GetOk(res);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }

        #endregion

        #region Project
        /// <summary>
        /// With no route placeholder, entityCode binds from the query string. It is sent with
        /// PrivilegeRelatedCodeType.Project to GetAllGridPrivilegeGroup.
        /// </summary>
        [HttpGet, Route("GetProjectPrivilegeGroup")]
        [DALTATOPermissionAction(Permissions.ArcProjectChiled)]
        public async Task<IActionResult> GetProjectPrivilegeGroup(int entityCode)
        {
            try
            {

                var list = _appServicePrivilegeGroup.GetAllGridPrivilegeGroup(entityCode, PrivilegeRelatedCodeType.Project);

                return base.GetOk(list);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }

        /// <summary>
        /// Saving covers both creating and editing a group and needs the PrivegeSetting permission
        /// rather than the read permission.
        /// </summary>
        [HttpPost, Route("SaveProjectPrivilegeGroup")]
        [DALTATOPermissionAction(Permissions.ArcProjectPrivegeSetting)]
        public async Task<IActionResult> SaveProjectPrivilegeGroup(PrivilegeGroupAddDto value)
        {
            try
            {
                // Forcing the related code first means a body claiming DocumentType is still saved
                // as Project.
                value.PrivilegeRelatedCode = PrivilegeRelatedCodeType.Project;
                // Assigned before the branch so both AddPrivilegeGroup and EditPrivilegeGroup run
                // with it.
                _appServicePrivilegeGroup.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // With PrivilegeGroupCode null, the group is added using an AddFiledOnly audit.
                // With any value, such as 12, the existing group is edited using a ModifyFiledOnly
                // audit.
                if (value.PrivilegeGroupCode is null)
                {
                    value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.AddFiledOnly);
                    _appServicePrivilegeGroup.AddPrivilegeGroup(value);
                }
                else
                {
                    value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.ModifyFiledOnly);
                    _appServicePrivilegeGroup.EditPrivilegeGroup(value);
                }
                // The add and edit paths both return the same GetOk result.
                return base.GetOk(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }

        /// <summary>
        /// This action is guarded by the project Delete permission and takes id from the query
        /// string. It removes the group by id alone, with no related-code type.
        /// </summary>
        [DALTATOPermissionAction(Permissions.ArcProjectDelete)]
        [HttpDelete, Route("RemoveProjectPrivilegeGroup")]
        public async Task<IActionResult> RemoveProjectPrivilegeGroup(int id)
        {
            try
            {
                _appServicePrivilegeGroup.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appServicePrivilegeGroup.RemovePrivilegeGroup(id);

                return base.GetOk(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }
        #endregion
    }
}
