/*
 * Exposes PrivaLorDocumentType records and their privilege groups over HTTP. The first region
 * forwards get, edit, add, delete, search, list and next-serial requests to
 * IPrivaLorDocumentTypeAppService. The second region forwards privilege-group requests to
 * IPrivilegeGroupAppService, and its get and save actions pass
 * PrivilegeRelatedCodeType.DocumentType. Write actions stamp Audit from the base class's ActionBy
 * and ActionDate, and they assign LogData on whichever service they call before calling it. Every
 * action catches any exception and awaits GetProblem for the error response.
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
    /// Each action carries a DALTATOPermissionAction attribute naming a Permissions value, except
    /// GetPrivaLorDocumentTypeList and GetPrivaLorDocumentTypeNextSerial, which carry none.
    /// </summary>
    public class PrivaLorDocumentTypeController : DALTATOControllerBaseController
    {
        #region Fields
        /// <summary>
        /// Serves the document-type actions in the first region.
        /// </summary>
        private readonly IPrivaLorDocumentTypeAppService _appService;
        /// <summary>
        /// Privilege-group service; ProjectController uses the same service type with
        /// PrivilegeRelatedCodeType.Project instead of DocumentType.
        /// </summary>
        private readonly IPrivilegeGroupAppService _appServicePrivilegeGroup;
        #endregion

        #region Constructors
        public PrivaLorDocumentTypeController(IPrivaLorDocumentTypeAppService appService, IPrivilegeGroupAppService appServicePrivilegeGroup
            , IConfiguration configuration, IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
        {
            _appService = appService;
            _appServicePrivilegeGroup = appServicePrivilegeGroup;
        }
        #endregion

        #region IPrivaLorDocumentTypeAppService

        [DALTATOPermissionAction(Permissions.PrivaLorDocumentTypeChiled)]
        [HttpGet("{id}")]
        public async Task<IActionResult> Get(int id)
        {
            try
            {
                var res = _appService.GetById(id);
                return base.GetOk(res );
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }

        [DALTATOPermissionAction(Permissions.PrivaLorDocumentTypeChiled)]
        [HttpPut]
        public async Task<IActionResult> Put(PrivaLorDocumentTypeDto value)
        {
            // Audit is built with ModifyFiledOnly outside the try block, so a failure here does
            // not go through GetProblem.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.ModifyFiledOnly);
            try
            {
                // LogData is handed over by property rather than as an Edit argument, so it must
                // be assigned before Edit runs.
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Edit(value);
                return base.GetOk(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }

        [DALTATOPermissionAction(Permissions.PrivaLorDocumentTypeAdd)]
        [HttpPost]
        public async Task<IActionResult> Post([FromBody]PrivaLorDocumentTypeDto value)
        {
            // Same factory as Put but with AddFiledOnly, matching the Add call below.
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

        [DALTATOPermissionAction(Permissions.PrivaLorDocumentTypeDelete)]
        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(int id)
        {
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // Removal takes only the id; no Audit is built, only LogData.
                _appService.Remove(id);
                return base.GetOk(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }

        /// <summary>
        /// Unlike the category search, this search is guarded by the List permission.
        /// </summary>
        [DALTATOPermissionAction(Permissions.PrivaLorDocumentTypeList)]
        [HttpPost, Route("GetAllPrivaLorDocumentTypeSearch")]
        public async Task<IActionResult> GetAllPrivaLorDocumentTypeSearch([FromBody] ArchiveCommonSearchDto search)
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

        [HttpGet, Route("GetPrivaLorDocumentTypeList")]
        public async Task<IActionResult> GetPrivaLorDocumentTypeList()
        {
            try
            {
                 var list = _appService.GetPrivaLorDocumentTypeList();
                return base.GetOk(list);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }

        [HttpGet, Route("GetPrivaLorDocumentTypeNextSerial")]
        public async Task<IActionResult> GetPrivaLorDocumentTypeNextSerial()
        {
            try
            {
                // This action only reads the next serial from the service and creates nothing.
                string res = _appService.GetNextSerial();
                return base.GetOk(res);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }

        #endregion

        #region DocumentType
        /// <summary>
        /// entityCode is read from the query string because the route has no placeholder for it. It
        /// is passed together with PrivilegeRelatedCodeType.DocumentType to
        /// GetAllGridPrivilegeGroup.
        /// </summary>
        [HttpGet, Route("GetDocumentTypePrivilegeGroup")]
        [DALTATOPermissionAction(Permissions.PrivaLorDocumentTypeChiled)]
        public async Task<IActionResult> GetDocumentTypePrivilegeGroup(int entityCode)
        {
            try
            {

                var list = _appServicePrivilegeGroup.GetAllGridPrivilegeGroup(entityCode, PrivilegeRelatedCodeType.DocumentType);

                return base.GetOk(list);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }

        /// <summary>
        /// One endpoint handles both insert and update of a privilege group. It is guarded by
        /// SettingAuthority rather than by the permission used on reads.
        /// </summary>
        [HttpPost, Route("SaveDocumentTypePrivilegeGroup")]
        [DALTATOPermissionAction(Permissions.PrivaLorDocumentTypeSettingAuthority)]
        public async Task<IActionResult> SaveDocumentTypePrivilegeGroup(PrivilegeGroupAddDto value)
        {
            try
            {
                // The related code is overwritten before anything else, so any client-supplied
                // value never reaches the service. For example, a body with PrivilegeRelatedCode
                // set to Project is saved as DocumentType.
                value.PrivilegeRelatedCode = PrivilegeRelatedCodeType.DocumentType;
                // LogData is assigned once, before the branch, so both the add path and the edit
                // path carry it.
                _appServicePrivilegeGroup.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // A null PrivilegeGroupCode means a new group. With PrivilegeGroupCode null, the
                // code builds the audit with AddFiledOnly and calls AddPrivilegeGroup. With
                // PrivilegeGroupCode 5, it uses ModifyFiledOnly and calls EditPrivilegeGroup.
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
                // Both branches return the same GetOk result, so the caller cannot tell an insert
                // from an update by the response.
                return base.GetOk(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }

        /// <summary>
        /// This action is guarded by the document type's Delete permission. The id comes from the
        /// query string, and no related-code type is passed, so removal goes by group id alone.
        /// </summary>
        [DALTATOPermissionAction(Permissions.PrivaLorDocumentTypeDelete)]
        [HttpDelete, Route("RemoveDocumentTypePrivilegeGroup")]
        public async Task<IActionResult> RemoveDocumentTypePrivilegeGroup(int id)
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
