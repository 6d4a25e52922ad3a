/*
 * Exposes one POST endpoint that passes an ArcEmpRequestSearch body to GetAllEmpRequest, awaits it
 * and returns the result through GetOk. Any exception is turned into a response by GetProblem.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using BLL.Archive._IAppServices;
using DAL.Archive;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using SharedKernel.Global;
using SharedKernel.Global.Filters;
using DALTATO.ApiCoreBase;
using DALTATO.Integration;
using Models.Archive;

namespace API.Archive.Controllers {
    public class ArcEmpRequestController : DALTATOControllerBaseController {
        readonly IArcEmpRequestAppService _appService;

        public ArcEmpRequestController(
            IArcEmpRequestAppService appService,
            IConfiguration configuration, IIntegrationManagerForCore integrationManager)
            : base(configuration, integrationManager) {
            _appService = appService;
        }

        [DALTATOAuthorizationAction]
        [HttpPost]
        [Route("GetArcEmpRequest")]
        public async Task<IActionResult> GetArcEmpRequest([FromBody()] ArcEmpRequestSearch search) {
            try {
                // Unlike the search in ArcEmpDocumentController, this search is passed on as
                // received: no value from ActionBy is written into it.
                var res = await _appService.GetAllEmpRequest(search);
                return GetOk(res);
            }
            catch (Exception e) {
                return await GetProblem(e);
            }
        }
    }
}
