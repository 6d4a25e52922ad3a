// Stand-in for the maker's SharedKernel.Global.Middleware: hands the signed-in user's code on to
// the controllers.
using Microsoft.AspNetCore.Http;
using System.Threading.Tasks;

namespace SharedKernel.Global.Middleware
{
    public class JWTMiddleware
    {
        public const string UserCodeClaim = "UserCode";
        private readonly RequestDelegate _next;

        public JWTMiddleware(RequestDelegate next)
        {
            _next = next;
        }

        public async Task Invoke(HttpContext context)
        {
            if (int.TryParse(context.User?.FindFirst(UserCodeClaim)?.Value, out var userCode))
                context.Items[UserCodeClaim] = userCode;
            await _next(context);
        }
    }
}
