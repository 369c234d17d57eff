using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.Caching.Memory;
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.WebConsole.Engine.Cache;
using Talmerex.VisualGuard.WebConsole.Engine.Runtime;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Services;

namespace Talmerex.VisualGuard.WebConsole
{
    /// <summary>
    /// The console's module manager on ASP.NET Core (the System.Web Engine.VGWebConsoleManager is the
    /// older version): holds the area registrations (IVGAreaRegistration) found in the console's
    /// assembly, registers their routes, builds the signed-in user's menu into the session, and gives
    /// the console engine (026) as Runtime (static) and RuntimeV2 (the instance handed to the pages).
    /// </summary>
    public sealed class VGWebConsoleManager
    {
        /// <summary>Session key of the signed-in user's menu.</summary>
        public const string UserMenuSessionName = "UserMenu";

        private static VGWebConsoleRuntime _runtime;
        private static readonly List<IVGAreaRegistration> _areas = new List<IVGAreaRegistration>();

        public static bool IsPoolIdleTimeOutConfigured { get; set; }

        public static bool HasExceptionWhileAccessingAppPool { get; set; }

        public static string WorkflowServerStatusMessage { get; set; }

        /// <summary>The console engine over the process's security runtime, created on first use.</summary>
        public static VGWebConsoleRuntime Runtime
        {
            get
            {
                if (_runtime == null)
                {
                    _runtime = new VGWebConsoleRuntime(new VGMemoryCache(new MemoryCache(new MemoryCacheOptions())));
                }
                return _runtime;
            }
        }

        /// <summary>The manager of the host, whose engine caches in the host's memory cache.</summary>
        public VGWebConsoleManager(IMemoryCache memoryCache)
        {
            if (_runtime == null)
            {
                _runtime = new VGWebConsoleRuntime(new VGMemoryCache(memoryCache));
            }
            _current = this;
        }

        private static VGWebConsoleManager _current;

        /// <summary>The console engine, as the pages and controllers that receive the manager use it.</summary>
        public VGWebConsoleRuntime RuntimeV2 => Runtime;

        /// <summary>The area registrations of the console, in the order they were found.</summary>
        public IReadOnlyList<IVGAreaRegistration> Areas => _areas;

        /// <summary>Finds every IVGAreaRegistration of the assembly, once each (by name).</summary>
        public static void AddModule(Assembly assembly)
        {
            foreach (Type type in assembly.GetTypes().Where(t => typeof(IVGAreaRegistration).IsAssignableFrom(t) && !t.IsAbstract && !t.IsInterface))
            {
                try
                {
                    var area = (IVGAreaRegistration)Activator.CreateInstance(type);
                    if (!_areas.Any(a => a.Name.Equals(area.Name, StringComparison.OrdinalIgnoreCase)))
                    {
                        _areas.Add(area);
                    }
                }
                catch (Exception ex)
                {
                    VGTrace.TraceException(ex);
                }
            }
        }

        public static bool IsActiveModule(Guid id)
        {
            return _areas.Any(a => a.Id == id && a.IsActive);
        }

        /// <summary>Lets each area register its routes (each one but VGSetting checks the web-console licence itself).</summary>
        public void RegisterAreas(IEndpointRouteBuilder endpoints)
        {
            foreach (IVGAreaRegistration area in _areas)
            {
                try
                {
                    area.RegisterArea(endpoints, this);
                }
                catch (Exception ex)
                {
                    VGTrace.TraceException(ex);
                }
            }
        }

        /// <summary>
        /// Builds the menu of the active areas for the signed-in user (their visible items, by
        /// priority) and keeps it in the session, where the layout reads it.
        /// </summary>
        public static void RefreshVGMenu(IUrlHelper urlHelper, VGSessionHelper sessionHelper, VGGettingStartedTourManager gettingStartedManager)
        {
            var manager = _current ?? new VGWebConsoleManager(new MemoryCache(new MemoryCacheOptions()));
            var menu = new List<ListItem>();
            foreach (IVGAreaRegistration area in _areas.Where(a => a.IsActive))
            {
                try
                {
                    menu.AddRange(area.GetMenu(manager).Where(item => item.IsVisible));
                }
                catch (Exception ex)
                {
                    VGTrace.TraceException(ex);
                }
            }
            string json = JsonConvert.SerializeObject(menu.OrderBy(item => item.Priority).ToList());
            sessionHelper.SetValue(UserMenuSessionName, System.Text.Encoding.UTF8.GetBytes(json));
        }

        // menu items are made inside the console only (their constructors are internal)
        private static readonly JsonSerializerSettings MenuSettings = new JsonSerializerSettings { ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor };

        /// <summary>The menu that RefreshVGMenu kept for this session (empty before sign-in).</summary>
        public static List<ListItem> GetMenu(VGSessionHelper sessionHelper)
        {
            byte[] json = sessionHelper.GetValue(UserMenuSessionName);
            return json == null ? new List<ListItem>() : JsonConvert.DeserializeObject<List<ListItem>>(System.Text.Encoding.UTF8.GetString(json), MenuSettings);
        }
    }
}
