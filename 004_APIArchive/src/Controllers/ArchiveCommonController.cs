/*
 * Serves read-only lookup data over HTTP GET: countries, the cities of a country, a single city,
 * user types, security groups, the users of a security group and the user details of a privilege
 * group. Each action calls the injected app service synchronously and hands the result to the base
 * controller's GetOk. On any exception it passes the exception to the base's GetProblem, whose
 * task is the only thing awaited. The service field is the only state, and the constructor sets it
 * once.
 */
using BLL.Archive._IAppServices;
using Microsoft.AspNetCore.Mvc;
using DALTATO.Integration;
using Models.Archive;
using DALTATO.ApiCoreBase;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;

namespace API.Archive.Controllers
{
    public class ArchiveCommonController : DALTATOControllerBaseController
    {
        private readonly IArchiveCommonAppService _appService;


        /// <summary>
        /// The configuration and the integration manager go straight to the base controller, which
        /// also supplies GetOk and GetProblem.
        /// </summary>
        public ArchiveCommonController(IArchiveCommonAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
        {
            _appService = appService;
        }

        [HttpGet]
        [Route("GetCountryList")]
        public async Task<IActionResult> GetCountryList()
        {
            // Catching System.Exception sends every service failure down the same problem-response
            // path that all the other actions use.
            try
            {
                var data = _appService.GetCountryAll();
                return GetOk(data);
            }
            catch (System.Exception ex)
            {
                return await GetProblem(ex);
            }
        }

        [HttpGet]
        [Route("GetCityList")]
        public async Task<IActionResult> GetCityList(int CountryCode)
        {
            try
            {
                // CountryCode has no binding attribute, so a request that omits it binds the int
                // default 0 and passes that to the service.
                var data = _appService.GetCityAll(CountryCode);
                return GetOk(data);
            }
            catch (System.Exception ex)
            {
                return await GetProblem(ex);
            }
        }
        [HttpGet]
        [Route("GetCityById")]
        public async Task<IActionResult> GetCityById(int cityCode)
        {
            try
            {
                var data = _appService.GetCityById(cityCode);
                return GetOk(data);
            }
            catch (System.Exception ex)
            {
                return await GetProblem(ex);
            }
        }


        [HttpGet]
        [Route("GetUserTypeAll")]
        public async Task<IActionResult> GetUserTypeAll()
        {
            try
            {
                var data = _appService.GetUserTypeAll();
                return GetOk(data);
            }
            catch (System.Exception ex)
            {
                return await GetProblem(ex);
            }
        }

        [HttpGet]
        [Route("GetAllSecurityGroup")]
        public async Task<IActionResult> GetAllSecurityGroup()
        {
            try
            {
                var data = _appService.GetAllSecurityGroup();
                return GetOk(data);
            }
            catch (System.Exception ex)
            {
                return await GetProblem(ex);
            }
        }

        [HttpGet]
        [Route("GetSecurityUserByGroupCode")]
        public async Task<IActionResult> GetSecurityUserByGroupCode(int securityGroupCode)
        {
            try
            {
                // The group code goes to the service unchanged; this action does no range or
                // existence check of its own.
                var data = _appService.GetSecurityUserByGroupCode(securityGroupCode);
                return GetOk(data);
            }
            catch (System.Exception ex)
            {
                return await GetProblem(ex);
            }
        }
        [HttpGet]
        [Route("GetPrivilegeGroupUserDetail")]
        public async Task<IActionResult> GetPrivilegeGroupUserDetail(int privilegeGroupCode)
        {
            try
            {
                // Like the other actions, this one returns whatever the service produced through
                // GetOk, with no reshaping here.
                var data = _appService.GetPrivilegeGroupUserDetail(privilegeGroupCode);
                return GetOk(data);
            }
            catch (System.Exception ex)
            {
                return await GetProblem(ex);
            }
        }
    }
}
