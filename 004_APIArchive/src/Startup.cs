/*
 * Configures the archive API. ConfigureServices registers MVC with FluentValidation, the Entity
 * Framework context, JWT bearer authentication, AutoMapper, Swagger, and the app services and
 * validators. It also seeds the static ConnectionManager from the ConnectionData settings.
 * Configure builds the request pipeline: on every request a custom middleware rereads the culture
 * and database headers, rewrites the shared static connection fields, rebuilds the connection
 * strings and migrates the database. Only after that do routing, authentication, authorization,
 * JWTMiddleware and the controllers run.
 */
using BLL.Archive;
using BLL.Archive._IAppServices;
using BLL.Archive.AppServices;
using DAL.Archive;
using DAL.Archive.ApplicationContext;
using FluentValidation;
using FluentValidation.AspNetCore;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.IdentityModel.Tokens;
using Microsoft.OpenApi.Models;
using Models.Archive;
using SharedKernel.Global;
using SharedKernel.Global.Middleware;
using DALTATO.ApiCoreBase;
using DALTATO.Integration;
using System;
using System.Globalization;
using System.Linq;
using SqlServerStandIn;

namespace API.Archive
{
    public class Startup
    {
        /// <summary>
        /// Both properties read configuration on every access, so they give the startup values and
        /// never a per-request header override.
        /// </summary>
        public string ServerName { get { return Configuration.GetValue<string>("ConnectionData:ServerName"); } }
        public string Database { get { return Configuration.GetValue<string>("ConnectionData:Database"); } }
        public Startup(IConfiguration configuration)
        {
            Configuration = configuration;
        }

        public IConfiguration Configuration { get; }
        public void ConfigureServices(IServiceCollection services)
        {
            services.AddMvc(opt =>
            {

            })
                    .SetCompatibilityVersion(Microsoft.AspNetCore.Mvc.CompatibilityVersion.Version_3_0)
                    .AddViewLocalization(Microsoft.AspNetCore.Mvc.Razor.LanguageViewLocationExpanderFormat.Suffix)
                    .AddFluentValidation(fv =>
                    {
                        // With this false, DataAnnotations validation does not run after
                        // FluentValidation, so only the validators registered in
                        // AddCorporateArchiveValidator decide model state. Nested child objects
                        // are validated through their own registered validators.
                        fv.RunDefaultMvcValidationAfterFluentValidationExecutes = false;
                        fv.ImplicitlyValidateChildProperties = true;
                    });
            // The context is transient and its options are scoped. The connection string is built
            // once, here, from the configured server and database, not from the per-request
            // headers.
            services.AddDbContext<ArchiveContext>(options => options.UseSqlServerOrStandIn(ConnectionStringData.GetConnectionString(null, ServerName, Database)), ServiceLifetime.Transient, ServiceLifetime.Scoped);
            services.AddAuthentication(auth =>
            {
                auth.DefaultAuthenticateScheme = "Bearer";
                auth.DefaultChallengeScheme = "Bearer";
            })
            .AddJwtBearer(token =>
            {
                token.RequireHttpsMetadata = false;
                token.SaveToken = true;
                // Issuer and audience must match the configured AuthenticationApi and
                // ApplicationApi values. With ClockSkew at zero, a token is rejected the moment it
                // expires, without the default five-minute grace.
                token.TokenValidationParameters = new TokenValidationParameters
                {
                    ValidateIssuerSigningKey = true,
                    IssuerSigningKey = new SymmetricSecurityKey(DataConstants.TokenKeyBytes),
                    ValidateIssuer = true,
                    ValidIssuer = Configuration.GetValue<string>("Apis:AuthenticationApi"),
                    ValidateAudience = true,
                    ValidAudience = Configuration.GetValue<string>("Apis:ApplicationApi"),
                    ValidateLifetime = true,
                    RequireExpirationTime = true,
                    ClockSkew = TimeSpan.Zero
                };
            });

            // These ConnectionManager fields are static, and the middleware in Configure rewrites
            // them on every request, so these startup values hold only until the first request.
            ConnectionManager.dbServer = Configuration.GetValue<string>("ConnectionData:ServerName");
            ConnectionManager.dbName = Configuration.GetValue<string>("ConnectionData:Database");
            ConnectionManager.logDbName = Configuration.GetValue<string>("ConnectionData:DatabaseLog");
            AppConfiguration.ErpPhysicalPath = Configuration.GetValue<string>("ConnectionData:ErpPhysicalPath");
            ConnectionManager.SetAppConnectionString();

            // Ignore makes Newtonsoft skip a property that would loop back to an object already
            // being written, instead of throwing.
            services.AddControllersWithViews().AddNewtonsoftJson(options =>
                options.SerializerSettings.ReferenceLoopHandling = Newtonsoft.Json.ReferenceLoopHandling.Ignore
            );
            services.AddControllers();

            services.AddAutoMapper(c => {
                c.AddProfile<AutoMapping>();
            }, typeof(Startup));
            // Scoped registrations give one instance per request, shared by that request's
            // controller and app services.
            services.AddScoped(typeof(IUnitOfWork), typeof(UnitOfWork));
            services.AddScoped(typeof(DALTATO.Integration.IIntegrationManagerForCore), typeof(DALTATO.Integration.IntegrationManagerForCore));
            AddAppServices(services);

            AddCorporateArchiveValidator(services);
            AddCorporateArchiveAppServices(services);

            services.AddSwaggerGen(c =>
            {
                c.SwaggerDoc("v1", new OpenApiInfo { Version = "v1", Title = "Archive API", Description = "A simple example For Archive Web API" });
            });
        }
        public void Configure(IApplicationBuilder app, IWebHostEnvironment env)
        {
            // Swagger is registered before the custom middleware, so requests for the Swagger
            // document and UI are answered without reading headers or running migrations.
            app.UseSwagger(c => c.SerializeAsV2 = true);
            app.UseSwaggerUI(c =>
            {
                c.SwaggerEndpoint("/swagger/v1/swagger.json", "Archive");
            });

            // Runs for every request that reaches it, before routing and authentication. It sets
            // the culture, points the static ConnectionManager at the databases named by headers,
            // applies pending migrations, and then passes the request on.
            app.Use(async (context, next) =>
            {
                string culture = string.Empty;
                if (context.Request.Headers.TryGetValue("Culture", out var _culture))
                {
                    culture = _culture.FirstOrDefault();
                }


                // Only "ar" selects ar-EG, in any letter case, so "AR" works but "ar-EG" becomes
                // "ar-eg" and gets en-US. Any other non-blank value also gives en-US. A missing or
                // blank header leaves the current culture unchanged.
                if (!string.IsNullOrWhiteSpace(culture))
                {
                    CultureInfo currCulture = new CultureInfo("en-US");
                    if (culture.ToLower() == "ar")
                    {
                        currCulture = new CultureInfo("ar-EG");
                    }
                    CultureInfo.CurrentCulture = currCulture;
                    CultureInfo.CurrentUICulture = currCulture;


                }

                string dbServer = string.Empty;
                if (context.Request.Headers.TryGetValue("dbServer", out var _dbServer))
                {
                    dbServer = _dbServer.FirstOrDefault();
                }
                // Each header overrides its configuration value only when non-blank. For example,
                // a dbName header of spaces falls back to ConnectionData:Database.
                ConnectionManager.dbServer = !string.IsNullOrWhiteSpace(dbServer) ? dbServer : (Configuration.GetValue<string>("ConnectionData:ServerName"));


                string dbName = string.Empty;
                if (context.Request.Headers.TryGetValue("dbName", out var _dbName))
                {
                    dbName = _dbName.FirstOrDefault();
                }
                ConnectionManager.dbName = !string.IsNullOrWhiteSpace(dbName) ? dbName : (Configuration.GetValue<string>("ConnectionData:Database"));

                string logDbName = string.Empty;
                if (context.Request.Headers.TryGetValue("logDbName", out var _logDbName))
                {
                    logDbName = _logDbName.FirstOrDefault();
                }
                ConnectionManager.logDbName = !string.IsNullOrWhiteSpace(logDbName) ? logDbName : (Configuration.GetValue<string>("ConnectionData:DatabaseLog"));


                int BranchId = 0;
                if (context.Request.Headers.TryGetValue("BranchId", out var _BranchId))
                {
                    // A missing header leaves BranchId at 0, while a value that is not an integer
                    // makes Convert.ToInt32 throw, which fails the request here.
                    BranchId = Convert.ToInt32(_BranchId.FirstOrDefault());
                }
                ConnectionManager.BranchId = BranchId;


                AppConfiguration.ErpPhysicalPath = Configuration.GetValue<string>("ConnectionData:ErpPhysicalPath");

                string dbClientServer = Configuration.GetValue<string>("ConnectionData:dbClientServer");
                // When no client server is configured, this falls back to the server resolved
                // above, so it follows the dbServer header.
                ConnectionManager.dbClientServer = !string.IsNullOrWhiteSpace(dbClientServer) ? dbClientServer : ConnectionManager.dbServer;
                // Called only after every field above is set, in the same order used in
                // ConfigureServices.
                ConnectionManager.SetAppConnectionString();
                ConnectionManager.SetPayrollConnectionString();


                // A fresh scope is created on each request to resolve the context and apply
                // pending migrations. A migration failure is rethrown, so next is never invoked
                // and the request fails.
                using (var serviceScope = app.ApplicationServices.CreateScope())
                {
                    var dbContext = serviceScope.ServiceProvider.GetRequiredService<ArchiveContext>();
                    try
                    {
                        await dbContext.Database.MigrateAsync();
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }


                await next.Invoke();

            });

            if (env.IsDevelopment())
            {
                app.UseDeveloperExceptionPage();
            }
            // Routing must come before authentication and authorization so the endpoint is known.
            // JWTMiddleware runs after authentication and authorization, and before the endpoints
            // execute.
            app.UseRouting();
            app.UseAuthentication();
            app.UseAuthorization();
            app.UseMiddleware<JWTMiddleware>();
            app.UseEndpoints(endpoints =>
            {
                endpoints.MapControllers();
            });
        }

        private static void AddValidator(IServiceCollection services)
        {
        }
        private static void AddAppServices(IServiceCollection services)
        {
            services.AddScoped(typeof(IArcEmpDocumentTypeAppService), typeof(ArcEmpDocumentTypeAppService));
            services.AddScoped(typeof(IArcEmpDocumentAppService), typeof(ArcEmpDocumentAppService));
            services.AddScoped(typeof(IArcEmpRequestAppService), typeof(ArcEmpRequestAppService));
            services.AddScoped(typeof(IArchiveCommonAppService), typeof(ArchiveCommonAppService));
        }

        private static void AddCorporateArchiveValidator(IServiceCollection services)
        {
            // Transient validators used by FluentValidation; the ApproveDocumentDto validator
            // checks the SaveApproveRequest payload.
            services.AddTransient<IValidator<CategoryDto>, CategoryValidator>();
            services.AddTransient<IValidator<ProjectDto>, ProjectValidator>();
            services.AddTransient<IValidator<PrivaLorDocumentTypeDto>, PrivaLorDocumentTypeValidator>();
            services.AddTransient<IValidator<ProjectDocumentDto>, ProjectDocumentValidator>();
            services.AddTransient<IValidator<ApproveDocumentDto>, ApproveDocumentValidator>();
            services.AddTransient<IValidator<RequestDocumentSaveDto>, RequestDocumentSaveValidator>();

        }

        private static void AddCorporateArchiveAppServices(IServiceCollection services)
        {
            // Scoped app services; the IApproveDocumentAppService registered here is the one
            // ApproveDocumentController receives.
            services.AddScoped(typeof(ICategoryAppService), typeof(CategoryAppService));
            services.AddScoped(typeof(IProjectAppService), typeof(ProjectAppService));
            services.AddScoped(typeof(IPrivaLorDocumentTypeAppService), typeof(PrivaLorDocumentTypeAppService));
            services.AddScoped(typeof(IPrivilegeGroupAppService), typeof(PrivilegeGroupAppService));
            services.AddScoped(typeof(IProjectDocumentAppService), typeof(ProjectDocumentAppService));
            services.AddScoped(typeof(IRequestDocumentAppService), typeof(RequestDocumentAppService));
            services.AddScoped(typeof(IApproveDocumentAppService), typeof(ApproveDocumentAppService));

        }
    }
}
