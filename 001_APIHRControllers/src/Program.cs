/*
 * Starts an ASP.NET Core web API: it copies database names from configuration into the static
 * ConnectionManager, then registers HRContext, MVC with views, FluentValidation, AutoMapper, the
 * app's own services and Swagger. Each request passes through an inline middleware before reaching
 * a controller. That middleware sets the culture and overwrites the static connection settings
 * from request headers, falling back to configuration. It then rebuilds the connection strings and
 * tries to apply pending migrations. Because ConnectionManager is static, a request's values stay
 * in place until the next request overwrites them.
 */
using API.HR;
using DAL.HR.ApplicationContext;
using FluentValidation;
using FluentValidation.AspNetCore;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using PayrollRecalculation;
using SharedKernel.Global;
using SqlServerStandIn;
using System.Globalization;
using System.Text.Json.Serialization;

internal class Program
{
    private static void Main(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);

        // These startup values are the defaults that stay in use until a request's headers replace
        // them.
        ConnectionManager.dbServer = builder.Configuration["ConnectionData:ServerName"]!;
        ConnectionManager.dbName = builder.Configuration["ConnectionData:Database"]!;
        ConnectionManager.logDbName = builder.Configuration["ConnectionData:DatabaseLog"]!;
        ConnectionManager.SetAppConnectionString();

        // The options lambda runs whenever options are built, which is once per scope here, so it
        // reads whatever dbServer and dbName hold at that moment. Migrations come from the
        // Migrations.HR assembly, which MigrateAsync in the middleware depends on.
        builder.Services.AddDbContext<HRContext>(options =>
            options.UseSqlServerOrStandIn(
                ConnectionStringData.GetConnectionString(null, ConnectionManager.dbServer, ConnectionManager.dbName),
                x => x.MigrationsAssembly("Migrations.HR")),
            ServiceLifetime.Transient, ServiceLifetime.Scoped);

        // Add services to the container
        builder.Services
            .AddControllersWithViews()
            .AddViewLocalization(Microsoft.AspNetCore.Mvc.Razor.LanguageViewLocationExpanderFormat.Suffix);

        builder.Services.AddFluentValidationAutoValidation();
        builder.Services.AddFluentValidationClientsideAdapters();
        builder.Services.AddControllers().AddJsonOptions(options =>
        {
            //Bypasses JSON circularity
            options.JsonSerializerOptions.ReferenceHandler = ReferenceHandler.IgnoreCycles;
        });

        // Only the BLL.HR.AutoMapping profile is registered for mapping.
        builder.Services.AddAutoMapper(c => c.AddProfile<BLL.HR.AutoMapping>());

        StartupDependencyInjection.AddValidator(builder.Services);

        StartupDependencyInjection.AddAppServices(builder.Services);

        builder.Services.AddControllers();
        // Learn more about configuring Swagger/OpenAPI at https://aka.ms/aspnetcore/swashbuckle
        builder.Services.AddEndpointsApiExplorer();
        builder.Services.AddSwaggerGen();

        var app = builder.Build();
        // app.Logger exists only after Build, so the logger is handed over here.
        RecalculationService.Logger = app.Logger;
        // The payroll mirroring writes its failures to the trace log: the console shows them.
        System.Diagnostics.Trace.Listeners.Add(new System.Diagnostics.ConsoleTraceListener(useErrorStream: true));

        // Configure the HTTP request pipeline.
        if (app.Environment.IsDevelopment())
        {
            app.UseSwagger();
            app.UseSwaggerUI();
        }

        // Runs for every request before authorization and the controllers, and sets per-request
        // culture and connection state.
        app.Use(async (context, next) =>
        {
            var cultureQuery = string.Empty;
            if (context.Request.Headers.TryGetValue("Culture", out StringValues cultureHeader))
            {
                cultureQuery = cultureHeader.FirstOrDefault();
            }

            if (!string.IsNullOrWhiteSpace(cultureQuery))
            {
                // Any non-empty Culture header picks a culture: "ar" in any letter case (for
                // example "AR") gives ar-EG, and anything else gives en-US. Without the header,
                // the current culture is left unchanged.
                CultureInfo culture = new CultureInfo("en-US");
                string lang = cultureQuery.ToLower();
                if (lang == "ar")
                {
                    culture = new CultureInfo("ar-EG");
                }
                CultureInfo.CurrentCulture = culture;
                CultureInfo.CurrentUICulture = culture;
            }

            string dbServer = string.Empty;
            if (context.Request.Headers.TryGetValue("dbServer", out StringValues dbServerHeader))
            {
                dbServer = dbServerHeader.FirstOrDefault();
            }
            // An empty or missing header falls back to the configured server, so a request without
            // the header resets dbServer instead of keeping the previous request's value.
            ConnectionManager.dbServer = !string.IsNullOrWhiteSpace(dbServer) ? dbServer : builder.Configuration["ConnectionData:ServerName"]!;

            string dbName = string.Empty;
            if (context.Request.Headers.TryGetValue("dbName", out StringValues dbNameHeader))
            {
                dbName = dbNameHeader.FirstOrDefault();
            }
            ConnectionManager.dbName = !string.IsNullOrWhiteSpace(dbName) ? dbName : builder.Configuration["ConnectionData:Database"]!;

            string logDbName = string.Empty;
            if (context.Request.Headers.TryGetValue("logDbName", out StringValues logDbNameHeader))
            {
                logDbName = logDbNameHeader.FirstOrDefault();
            }
            ConnectionManager.logDbName = !string.IsNullOrWhiteSpace(logDbName) ? logDbName : builder.Configuration["ConnectionData:DatabaseLog"]!;

            int clientCode = 0;
            if (context.Request.Headers.TryGetValue("ClientCode", out StringValues clientCodeHeader))
            {
                // Convert.ToInt32 throws FormatException on non-numeric text, which ends the
                // request here; a missing header leaves 0.
                clientCode = Convert.ToInt32(clientCodeHeader.FirstOrDefault());
            }
            ConnectionManager.ClientCode = clientCode;

            bool SyncWithPayroll = true;
            if (context.Request.Headers.TryGetValue("SyncWithPayroll", out StringValues syncWithPayrollHeader))
            {
                // Sync defaults to true. Convert.ToBoolean accepts "true" or "false" in any case
                // and throws on other text.
                SyncWithPayroll = Convert.ToBoolean(syncWithPayrollHeader.FirstOrDefault());
            }
            ConnectionManager.SyncWithPayroll = SyncWithPayroll;

            int actionBy = 0;
            if (context.Request.Headers.TryGetValue("actionBy", out StringValues actionByHeader))
            {
                actionBy = Convert.ToInt32(actionByHeader.FirstOrDefault());
            }
            ConnectionManager.ActionBy = actionBy;

            int branchId = 0;
            if (context.Request.Headers.TryGetValue("BranchId", out StringValues branchIdHeader))
            {
                branchId = Convert.ToInt32(branchIdHeader.FirstOrDefault());
            }
            ConnectionManager.BranchId = branchId;


            AppConfiguration.SolutionPhysicalPath = app.Configuration.GetValue<string>("ConnectionData:SolutionPhysicalPath")!;
            // Guarantees a trailing backslash, so a configured "C:\Sol" becomes "C:\Sol\".
            if (!AppConfiguration.SolutionPhysicalPath.EndsWith("\\"))
            {
                AppConfiguration.SolutionPhysicalPath += "\\";
            }
            AppConfiguration.ErpPhysicalPath = app.Configuration.GetValue<string>("ConnectionData:ErpPhysicalPath")!;
            AppConfiguration.ErpPublishURL = app.Configuration.GetValue<string>("ConnectionData:ErpPublishURL")?.Trim()!;

            string dbClientServer = app.Configuration.GetValue<string>("ConnectionData:dbClientServer")!;
            // When configuration leaves dbClientServer blank, it takes the server chosen for this
            // request.
            ConnectionManager.dbClientServer = !string.IsNullOrWhiteSpace(dbClientServer) ? dbClientServer : ConnectionManager.dbServer;

            // Both strings are rebuilt only after every header and configuration value above is
            // set, because they are built from those values.
            ConnectionManager.SetAppConnectionString();
            ConnectionManager.SetPayrollConnectionString();

            try
            {
                // A fresh scope resolves an HRContext built from the settings just updated, so
                // migrations target the database this request names. Any exception is ignored and
                // the request continues.
                using (var scope = app.Services.CreateScope())
                {
                    var _hrContext = scope.ServiceProvider.GetRequiredService<HRContext>();
                    await _hrContext.Database.MigrateAsync();
                }
            }
            catch (Exception) { }

            // Controllers run only once the static settings above are in place.
            await next.Invoke();
        });
                
        app.UseAuthorization();

        app.MapControllers();

        // Run blocks until the host shuts down.
        app.Run();
    }
}
