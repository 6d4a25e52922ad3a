// Stand-in for the maker's DALTATO.ApiCoreBase: the controllers' base class.
using DALTATO.Exceptions;
using DALTATO.Integration;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using SharedKernel.Global.Middleware;
using System;
using System.Threading.Tasks;

namespace DALTATO.ApiCoreBase
{
    [ApiController]
    [Route("api/[controller]")]
    public abstract class DALTATOControllerBaseController : ControllerBase
    {
        protected readonly IConfiguration Configuration;
        protected readonly IIntegrationManagerForCore IntegrationManager;

        protected DALTATOControllerBaseController(IConfiguration configuration, IIntegrationManagerForCore integrationManager)
        {
            Configuration = configuration;
            IntegrationManager = integrationManager;
        }

        /// <summary>The user code of the request's token, 0 without one.</summary>
        protected int ActionBy => HttpContext.Items[JWTMiddleware.UserCodeClaim] is int userCode ? userCode : 0;
        protected DateTime ActionDate => DateTime.Now;
        protected string IPAddress => Header("IPAddress") ?? HttpContext.Connection.RemoteIpAddress?.ToString();
        protected int MenuCode => int.TryParse(Header("MenuCode"), out var menuCode) ? menuCode : 0;
        protected string WinUserName => Header("WinUserName");
        protected bool IsAuditingDataEnabled => Configuration.GetValue<bool>("IsAuditingDataEnabled");

        private string Header(string name)
            => Request.Headers.TryGetValue(name, out var value) && !string.IsNullOrEmpty(value) ? value.ToString() : null;

        protected IActionResult GetOk(object value) => Ok(value);

        /// <summary>400 with the message for the project's own refusals, 500 for anything else.</summary>
        protected Task<IActionResult> GetProblem(Exception ex)
        {
            IActionResult result = ex is CustomException || ex is NotExistException
                ? BadRequest(ex.Message)
                : StatusCode(500, ex.Message);
            return Task.FromResult(result);
        }
    }
}
