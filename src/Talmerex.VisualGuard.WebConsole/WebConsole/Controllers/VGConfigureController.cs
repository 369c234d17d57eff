using System;
using System.IO;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Options;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.Configuration;
using Talmerex.VisualGuard.Security.Repository.RepositoryData.Information;
using Talmerex.VisualGuard.Security.WebForm.Core;
using Talmerex.VisualGuard.WebConsole.Injector;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Services;

namespace Talmerex.VisualGuard.WebConsole.Controllers
{
    /// <summary>
    /// The repository set-up wizard of a console that has no repository yet (its last step,
    /// _Step6_Complete, posts VGConfigure/RestartApp): the SQL Server connection, a new repository with its
    /// master administrator (which starts the getting-started tour) or an existing one, then the configuration
    /// file the console opens at its next start. A console whose configuration file exists is sent home.
    /// </summary>
    public class VGConfigureController : VGWebConsoleControllerBase
    {
        private readonly IVGRepositoryConfigurationManagerInjector _configuration;
        private readonly IHostApplicationLifetime _lifetime;
        private readonly VGGettingStartedTourManager _tourManager;
        private readonly IOptions<VGWebConfiguration> _settings;

        public VGConfigureController(IVGRepositoryConfigurationManagerInjector configuration, IHostApplicationLifetime lifetime,
            VGGettingStartedTourManager tourManager, IOptions<VGWebConfiguration> settings)
        {
            _configuration = configuration;
            _lifetime = lifetime;
            _tourManager = tourManager;
            _settings = settings;
        }

        private static bool IsConfigured =>
            System.IO.File.Exists(Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location), VGSecurityManager.DefaultConfigurationFilename));

        public IActionResult Index()
        {
            if (IsConfigured) return RedirectToAction("Index", "Home");
            return View(new VGSqlServerRepositoryConnection { IsNewRepository = true, IsVisualGuardAuthenticationMode = true });
        }

        [HttpPost]
        public IActionResult Index(VGSqlServerRepositoryConnection model)
        {
            if (IsConfigured) return RedirectToAction("Index", "Home");
            try
            {
                (VGConnectionStorageStatus status, VGRepositoryData data) = _configuration.GetVGRepositoryData(model);
                if (model.IsNewRepository)
                {
                    if (model.MasterAdmin_Password != model.MasterAdmin_Confirmation)
                    {
                        throw new InvalidOperationException("The master administrator's password and its confirmation differ.");
                    }
                    (RepositoryState state, Exception error) = _configuration.CreateNewRepository(model, new VGRepositoryManager(data), new VGNamePasswordCredential(model.MasterAdmin_Username, model.MasterAdmin_Password));
                    if (state != RepositoryState.Ready)
                    {
                        throw error ?? new InvalidOperationException(state.ToString());
                    }
                    // a new repository starts the getting-started tour
                    _tourManager.Init(_settings.Value.VGMode);
                }
                else if (status != VGConnectionStorageStatus.Success)
                {
                    throw new InvalidOperationException(status.ToString());
                }
                else if (!string.IsNullOrWhiteSpace(model.MigrationCode))
                {
                    _configuration.MigrateRepository(model, new VGRepositoryManager(data));
                }
                _configuration.ConfigureExistingRepository(model);
                return View("_Step6_Complete");
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                ViewData["Error"] = ex.Message;
                return View(model);
            }
        }

        /// <summary>The console opens the new repository at its next start: the host (IIS, a service manager) starts it again.</summary>
        [HttpPost]
        public JsonResult RestartApp()
        {
            _lifetime.StopApplication();
            return Successful(null);
        }
    }
}
