// Stand-in for the maker's SharedKernel.Global.Filters: the token and privilege checks of the
// sign-in service's tokens.
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using System;

namespace SharedKernel.Global.Filters
{
    /// <summary>401 unless the request carries a valid token.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class DALTATOAuthorizationAction : Attribute, IAuthorizationFilter
    {
        public virtual void OnAuthorization(AuthorizationFilterContext context)
        {
            if (context.HttpContext.User?.Identity?.IsAuthenticated != true)
                context.Result = new UnauthorizedResult();
        }
    }

    /// <summary>401 without a valid token, 403 unless the token grants the privilege code.</summary>
    public class DALTATOPermissionAction : DALTATOAuthorizationAction
    {
        public const string PrivilegeClaim = "Privilege";
        private readonly int _privilegeCode;

        public DALTATOPermissionAction(int privilegeCode)
        {
            _privilegeCode = privilegeCode;
        }

        public override void OnAuthorization(AuthorizationFilterContext context)
        {
            base.OnAuthorization(context);
            if (context.Result == null && !context.HttpContext.User.HasClaim(PrivilegeClaim, _privilegeCode.ToString()))
                context.Result = new StatusCodeResult(403);
        }
    }
}
