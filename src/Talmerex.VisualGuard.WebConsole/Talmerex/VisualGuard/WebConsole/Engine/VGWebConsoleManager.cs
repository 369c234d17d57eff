/*
 * Keeps the web console's module registry and builds each user's navigation from it. LoadModules
 * goes through the config entries, and AddModule copies each module assembly into the bin folder,
 * loads it, creates its VGIWebConsoleModule types and records them in the static _modules list. It
 * also adds a config entry for any module not yet listed. RefreshVGMenu, reached through the Menu
 * and Widgets properties, gathers visible menus and widgets from active modules into session via
 * CommonShared, so LoadModules must run first. RefreshUISettings saves the logo file and caches
 * layout flags in application state.
 */
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.WebConsole.Engine.Runtime;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.Menu;
using Talmerex.VisualGuard.WebConsole.Models.Config;

using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Talmerex.VisualGuard.WebConsole.App_Helpers;
using Talmerex.VisualGuard.WebConsole.Resources;
using Talmerex.VisualGuard.WebConsole.Models.WebConsole;
using Talmerex.VisualGuard.WebConsole.Models.UserInterface;

namespace Talmerex.VisualGuard.WebConsole.Engine
{
    public sealed class VGWebConsoleManager
    {
        /// <summary>
        /// Static, so every request and session in the app domain sees the same list;
        /// RefreshVGMenu, GetModuleById and GetActiveModules read it, and only
        /// AddModule(VGIWebConsoleModule) appends to it.
        /// </summary>
        private static List<VGIWebConsoleModule> _modules = new List<VGIWebConsoleModule>();
        /// <summary>
        /// Filled and cleared only by FindWidgetSupportedMenus.
        /// </summary>
        private static List<VGWebConsoleMenu> _widgetMenuItems = new List<VGWebConsoleMenu>();

        /// <summary>
        /// Gets or sets a flag indicating if app pool idle timout is configured
        /// </summary>
        public static bool IsPoolIdleTimeOutConfigured { get; set; }

        /// <summary>
        /// Gets or sets a flag indicating if exception has occured while accessing application pool
        /// </summary>
        public static bool HasExceptionWhileAccessingAppPool { get; set; }

        private static VGWebConsoleRuntime _runtime = null;
        /// <summary>
        /// Gets VisualGuardWebConsole runtime instance.
        /// </summary>
        public static VGWebConsoleRuntime Runtime
        {
            // Created on first access and reused for the rest of the app domain.
            get
            {
                if (_runtime == null)
                {
                    _runtime = new VGWebConsoleRuntime();
                }
                return _runtime;
            }
        }

        /// <summary>
        /// Gets VisualGuardWebConsole menu items.
        /// </summary>
        public static List<VGWebConsoleMenu> Menu
        {
            // Rebuilds this session's menu if HasMenuLoaded reports it missing, then reads it from
            // session; Widgets below follows the same path.
            get
            {
                RefreshVGMenu();

                return CommonShared.GetUserMenuFromSession();
            }
        }

        public static List<VGWebConsoleWidget> Widgets
        {
            get
            {
                RefreshVGMenu();

                return CommonShared.GetUserWidgetFromSession();
            }
        }

        /// <summary>
        /// Case-insensitive match on module name; AddModule(Assembly) uses it so that two module
        /// types with the same name register only once.
        /// </summary>
        private static bool ModuleNameExists(string moduleName)
        {
            foreach (VGIWebConsoleModule module in _modules)
            {
                if (module.Name.Equals(moduleName, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A path starting with "~" is application-relative and is mapped to a physical path first,
        /// because Assembly.LoadFile needs an absolute path.
        /// </summary>
        private static void AddModule(string assemblyPath)
        {
            if (assemblyPath.StartsWith("~"))
            {
                assemblyPath = HttpContext.Current.Server.MapPath(assemblyPath);
            }
            AddModule(Assembly.LoadFile(assemblyPath));
        }

        public static void AddModule(Assembly assembly)
        {
            string activeAssemblyPath = HttpRuntime.BinDirectory;
            string sourceAssemblyPath = assembly.Location;
            string destAssemblyPath = Path.Combine(activeAssemblyPath, Path.GetFileName(sourceAssemblyPath));
            bool skipGac = false;

            // For the web console's own assembly, the copy and reload are skipped and the
            // executing assembly instance is used, so its module types come from the copy already
            // loaded.
            if (Assembly.GetExecutingAssembly().GetName().Name.Equals(assembly.GetName().Name))
            {
                skipGac = true;

                assembly = Assembly.GetExecutingAssembly();
            }

            // Copies the module into the bin folder when it is absent, or overwrites it when the
            // last-write times differ in either direction, then loads it into the current domain
            // by assembly name.
            if (!skipGac)
            {
                if (!File.Exists(destAssemblyPath))
                {
                    File.Copy(sourceAssemblyPath, destAssemblyPath);
                }
                else
                {
                    DateTime sourceFileWriteTime = File.GetLastWriteTime(sourceAssemblyPath);
                    DateTime destFileWriteTime = File.GetLastWriteTime(destAssemblyPath);

                    if (sourceFileWriteTime != destFileWriteTime)
                    {
                        File.Copy(sourceAssemblyPath, destAssemblyPath, true);
                    }
                }

                AssemblyName assemblyname = AssemblyName.GetAssemblyName(assembly.Location);
                AppDomain.CurrentDomain.Load(assemblyname);
            }

            // Each type implementing VGIWebConsoleModule is created through its parameterless
            // constructor and registered unless its name is already taken. An exception while
            // scanning or creating is traced and ends the scan, but modules registered before it
            // stay.
            try
            {
                List<Type> types = new List<Type>(assembly.GetTypes());

                foreach (Type type in types)
                {
                    if (type.GetInterfaces().Contains(typeof(VGIWebConsoleModule)))
                    {
                        VGIWebConsoleModule module = Activator.CreateInstance(type) as VGIWebConsoleModule;
                        if (module != null)
                        {
                            if (!ModuleNameExists(module.Name))
                            {
                                AddModule(module);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Ensures a config entry exists for module.Id, creating one marked active with the
        /// assembly's local path, then appends the module to _modules. There is no duplicate check
        /// here; AddModule(Assembly) filters by name before calling.
        /// </summary>
        internal static void AddModule(VGIWebConsoleModule module)
        {
            // CodeBase is a file URI, and Uri.LocalPath turns it into a file system path for the
            // config entry.
            string modulePath = new Uri(module.GetType().Assembly.CodeBase).LocalPath;

            bool isMouduleConfigAlreadyExists = false;

            foreach (var wcConfig in VGWebConsoleConfigManager.GetConfigManager().Configs)
            {
                if (module.Id == wcConfig.ModuleId)
                {
                    isMouduleConfigAlreadyExists = true;
                    break;
                }
            }

            if (!isMouduleConfigAlreadyExists)
            {
                VGWebConsoleConfigManager.GetConfigManager().AddModuleInConfig(module.Id, module.Name, modulePath, true);
            }

            _modules.Add(module);
        }

        /// <summary>
        /// Registers modules from every config entry, active or not, since activity is checked
        /// later in RefreshVGMenu; this must run before menus are built, because RefreshVGMenu only
        /// reads _modules.
        /// </summary>
        public static void LoadModules()
        {
            foreach (VGWebConsoleConfig wcConfig in VGWebConsoleConfigManager.GetConfigManager().Configs)
            {
                AddModule(wcConfig.ModulePath);
            }
        }

        internal static void RefreshUISettings(HttpContext context)
        {
            // WCUIID in appSettings must be present and parse as a GUID; otherwise
            // VGInvalidOperationException is thrown before anything is loaded.
            string webUserInterfaceId = ConfigurationManager.AppSettings["WCUIID"];
            if (String.IsNullOrEmpty(webUserInterfaceId))
            {
                throw new VGInvalidOperationException("Could not find WCUIID");
            }

            Guid webUserInterfaceGuid = Guid.Empty;
            if (!Guid.TryParse(webUserInterfaceId, out webUserInterfaceGuid))
            {
                throw new VGInvalidOperationException("Invalid Web User Interface Id in web.config.");
            }

            UserInterface _userInterface = null;

            try
            {
                string imagePath = Path.Combine(new[] { AppDomain.CurrentDomain.BaseDirectory, "content", "img", "webconsole", "webconsolelogo.png" });

                // The logo is fetched and written only when webconsolelogo.png is missing under
                // content/img/webconsole; any failure in this block is ignored, which can leave
                // _userInterface null.
                if (!File.Exists(imagePath))
                {
                    _userInterface = Runtime.UserInterface.Get<UserInterface>(webUserInterfaceGuid);

                    CommonShared.SaveCompanyLogo(_userInterface.VGWebUserInterface.Image, imagePath);
                }
            }
            catch (Exception)
            { }

            // If any of the four layout flags is missing from application state, all four are
            // reloaded from the user interface record, reusing the one fetched for the logo when
            // there is one. Once set, they stay for the app domain, so later calls skip this
            // block.
            if (context.Application[CommonShared.MenuOnTop] == null ||
                context.Application[CommonShared.FixedRibbon] == null ||
                context.Application[CommonShared.FixedNavigation] == null ||
                context.Application[CommonShared.FixedHeader] == null)
            {
                if (_userInterface == null)
                {
                    _userInterface = Runtime.UserInterface.Get<UserInterface>(webUserInterfaceGuid);
                }

                context.Application[CommonShared.MenuOnTop] = _userInterface.VGWebUserInterface.UserInterface.MenuOnTop;
                context.Application[CommonShared.FixedRibbon] = _userInterface.VGWebUserInterface.UserInterface.FixedRibbon;
                context.Application[CommonShared.FixedNavigation] = _userInterface.VGWebUserInterface.UserInterface.FixedNavigation;
                context.Application[CommonShared.FixedHeader] = _userInterface.VGWebUserInterface.UserInterface.FixedHeader;
            }
        }

        public static void RefreshVGMenu()
        {
            // Returns early when the session already holds non-empty menu and widget lists;
            // otherwise it rebuilds both from scratch.
            if (CommonShared.HasMenuLoaded())
                return;

            List<VGWebConsoleMenu> userMenu = new List<VGWebConsoleMenu>();
            List<VGWebConsoleWidget> userWidget = new List<VGWebConsoleWidget>();

            VGWebConsoleMenu dashboardMenu = new VGWebConsoleMenu(Guid.NewGuid(), "Dashboard") { DisplayName = VGWebConsoleResource.Dashboard, IsLinkActive = true, IconName = "fa-home", ControllerName = "Home", AreaName = "", ActionName = "Index" };

            foreach (VGIWebConsoleModule module in _modules)
            {
                try
                {
                    // Only modules whose config entry is active contribute. An exception from one
                    // module is traced and the loop moves on, keeping whatever that module had
                    // already added.
                    if (IsActiveModule(module.Id))
                    {
                        foreach (VGWebConsoleMenu menu in module.GetMenu())
                        {
                            if (menu.IsVisible)
                            {
                                // Each visible menu's Name is overwritten with its module's name,
                                // so the secondary sort below orders by module name.
                                menu.Name = module.Name;
                                userMenu.Add(menu);
                            }
                        }

                        foreach (VGWebConsoleWidget widget in module.GetDashboardWidgets())
                        {
                            if (widget.IsVisible)
                                userWidget.Add(widget);
                        }
                    }
                }
                catch (Exception ex)
                {
                    VGTrace.TraceException(ex);
                }
            }
            
            // The Dashboard entry (Home/Index) is added only when at least one widget is visible;
            // e.g. with zero widgets the menu has no Dashboard.
            if (userWidget.Count > 0)
            {
                userWidget = userWidget
                    .OrderBy(x => x.Priority)
                    .ThenBy(x => x.Name)
                    .ToList();

                userMenu.Add(dashboardMenu);
            }

            // Menus are sorted by Priority, then Name, with the Dashboard entry sorted among them.
            userMenu = userMenu
                .OrderBy(x => x.Priority)
                .ThenBy(x => x.Name)
                .ToList();
            
            CommonShared.AssignToUserMenu(userMenu, userWidget);
        }

        private static void FindWidgetSupportedMenus(VGWebConsoleMenuList menu)
        {
            var l = new List<VGWebConsoleMenu>();
            l.Clear();
            _widgetMenuItems.Clear();

            foreach (VGWebConsoleMenu m in menu.ToList())
            {
                if (m.CanBeWidget)
                    _widgetMenuItems.Add(m);

                if (m.Children.Any())
                    FindWidgetSupportedMenus(m.Children);
            }
        }

        /// <summary>
        /// Linear search over the registered modules; throws a plain Exception when the id is not
        /// registered.
        /// </summary>
        internal static VGIWebConsoleModule GetModuleById(Guid moduleId)
        {
            foreach (VGIWebConsoleModule module in _modules)
            {
                if (moduleId == module.Id)
                {
                    return module;
                }
            }
            throw new System.Exception(String.Format("Module doesn't Exists for id: {0}.", moduleId));
        }


        /// <summary>
        /// Reads IsActive from the config entry for this id, through the config manager.
        /// </summary>
        public static bool IsActiveModule(Guid moduleId)
        {
            return VGWebConsoleConfigManager.GetConfigManager().GetModuleById(moduleId).IsActive;
        }

        /// <summary>
        /// Returns the assembly of each registered module in registration order, one per module, so
        /// an assembly holding two module types appears twice; it does not check IsActive.
        /// </summary>
        public static List<Assembly> GetActiveModules()
        {
            List<Assembly> assemblies = new List<Assembly>();
            Assembly assembly = null;

            foreach (VGIWebConsoleModule module in _modules)
            {
                assembly = module.GetType().Assembly;
                if (null == assembly)
                {
                    throw new VGInvalidOperationException("Couldn't get active assembly.");
                }
                assemblies.Add(assembly);
            }

            return assemblies;
        }
        /// <summary>
        /// Loads the assembly of each active config entry, mapping "~" paths first, and keeps one
        /// assembly per simple name, the first one found. Unlike GetActiveModules, it reads the
        /// config rather than _modules.
        /// </summary>
        public static List<Assembly> GetAllActiveModules()
        {
            Dictionary<string, Assembly> assemblies = new Dictionary<string, Assembly>();
            string assemblyPath = string.Empty;

            foreach (VGWebConsoleConfig wcConfig in VGWebConsoleConfigManager.GetConfigManager().Configs)
            {
                if (wcConfig.IsActive)
                {
                    assemblyPath = wcConfig.ModulePath;
                    if (assemblyPath.StartsWith("~"))
                    {
                        assemblyPath = HttpContext.Current.Server.MapPath(wcConfig.ModulePath);
                    }

                    Assembly assembly = Assembly.LoadFile(assemblyPath);

                    if (null == assembly)
                    {
                        continue;
                    }

                    AssemblyName assemblyName = new AssemblyName(assembly.FullName);

                    if (!assemblies.ContainsKey(assemblyName.Name))
                    {
                        assemblies.Add(assemblyName.Name, assembly);
                    }
                }
            }

            return assemblies.Values.ToList<Assembly>();
        }
    }
}
