// Stand-in for the sign-in service, which cannot be had here: prints a token for a user code and
// privilege codes, signed with DataConstants.TokenKeyBytes for the issuer and audience that the
// API's appsettings.json names.
using Microsoft.Extensions.Configuration;
using Microsoft.IdentityModel.Tokens;
using SharedKernel.Global;
using SharedKernel.Global.Filters;
using SharedKernel.Global.Middleware;
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Security.Claims;

namespace SignIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0 || !int.TryParse(args[0], out var userCode))
            {
                Console.Error.WriteLine("usage: dotnet run --project stubs/SignIn -- <userCode> [privilege codes...]");
                return 2;
            }
            var settings = new ConfigurationBuilder().SetBasePath(AppContext.BaseDirectory).AddJsonFile("appsettings.json").Build();
            Console.WriteLine(CreateToken(settings["Apis:AuthenticationApi"], settings["Apis:ApplicationApi"], userCode, args.Skip(1).Select(int.Parse).ToArray()));
            return 0;
        }

        public static string CreateToken(string issuer, string audience, int userCode, params int[] privilegeCodes)
        {
            var claims = privilegeCodes.Select(p => new Claim(DALTATOPermissionAction.PrivilegeClaim, p.ToString()))
                .Prepend(new Claim(JWTMiddleware.UserCodeClaim, userCode.ToString()));
            var token = new JwtSecurityToken(issuer, audience, claims, DateTime.UtcNow, DateTime.UtcNow.AddHours(8),
                new SigningCredentials(new SymmetricSecurityKey(DataConstants.TokenKeyBytes), SecurityAlgorithms.HmacSha256));
            return new JwtSecurityTokenHandler().WriteToken(token);
        }
    }
}
