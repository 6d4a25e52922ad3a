/*
 * Starts the web host, with Startup doing the service and pipeline setup, and lets Kestrel accept
 * request bodies of up to 2147483648 bytes, which is 2^31 bytes or two gibibytes.
 */
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.Extensions.Hosting;

namespace API.Archive
{
    public class Program
    {
        public static void Main(string[] args)
        {
            CreateHostBuilder(args).Build().Run();
        }

        public static IHostBuilder CreateHostBuilder(string[] args) =>
            Host.CreateDefaultBuilder(args)
                .ConfigureWebHostDefaults(webBuilder =>
                {
                    webBuilder.UseStartup<Startup>();
                    webBuilder.ConfigureKestrel(x => { x.Limits.MaxRequestBodySize = 2147483648; }); //2G
                });
    }
}
