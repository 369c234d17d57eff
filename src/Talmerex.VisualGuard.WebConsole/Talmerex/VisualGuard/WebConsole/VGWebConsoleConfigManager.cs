/*
 * Keeps the console's module list in an XML file in the application base directory and serves it
 * from an in-memory cache. The static constructor creates the file with an empty Modules root if
 * it is missing. The single instance from GetConfigManager loads the file when it is built. Add,
 * update and remove each load the file fresh, edit the XML, save it and then call RefreshModules,
 * so the cached list and the Id lookup match the file again. GetAllModules reads the file directly
 * and bypasses the cache.
 */
using Talmerex.VisualGuard.WebConsole.Models.Config;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace Talmerex.VisualGuard.WebConsole
{

    /// <summary>
    /// Module Manager
    /// </summary>
    public sealed class VGWebConsoleConfigManager
    {
        private const string _fileName = "VGWebConsoleConfiguration.config";
        private const string ModuleNodeName = "Modules";
        private const string ModuleEnable = "Enable";

        /// <summary>
        /// RefreshModules builds both caches together and replaces them as whole objects; this
        /// class never edits them in place. volatile makes readers on other threads see the newest
        /// reference.
        /// </summary>
        private volatile List<VGWebConsoleConfig> _modules;
        private volatile Dictionary<Guid, VGWebConsoleConfig> _modulesName;

        /// <summary>
        /// Const guid for Notification
        /// </summary>
        public static Guid NotificationServerId = new Guid("f6637548-5c73-4d75-8233-ef49a1153843");

        /// <summary>
        /// VGWebConsoleManager _vgWebConsoleManager class member.
        /// </summary>
        private static VGWebConsoleConfigManager _vgWebConsoleManager = null;

        /// <summary>
        /// Constructor
        /// </summary>
        private VGWebConsoleConfigManager()
        {
            // The static constructor has already run at this point, so the file exists when
            // RefreshModules loads it.
            this.RefreshModules();
        }

        /// <summary>
        /// Init the Module Manager
        /// </summary>
        static VGWebConsoleConfigManager()
        {
            // A static constructor runs once, before the type is first used, so every later Load
            // finds a file.
            string path = GetFileConfigPath();

            if (!File.Exists(path))
            {
                XmlDocument xmlDocument = new XmlDocument();

                xmlDocument.AppendChild(xmlDocument.CreateElement(ModuleNodeName));

                // On first run the saved file holds only an empty root, <Modules />, so
                // RefreshModules loads zero modules.
                xmlDocument.Save(path);
            }
        }

        public static VGWebConsoleConfigManager GetConfigManager()
        {
            // Creates the instance on the first call and returns that same instance on later
            // calls.
            return _vgWebConsoleManager ?? (_vgWebConsoleManager = new VGWebConsoleConfigManager());
        }

        /// <summary>
        /// Get the file path for Configuration file
        /// </summary>
        internal static string GetFileConfigPath()
        {
            // Path.Combine adds a separator if needed, whether or not BaseDirectory ends with one.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, _fileName);
        }

        #region Public methods
        /// <summary>
        /// Refresh Modules
        /// </summary>
        private void RefreshModules()
        {
            List<VGWebConsoleConfig> modules = new List<VGWebConsoleConfig>();
            Dictionary<Guid, VGWebConsoleConfig> modulesName = new Dictionary<Guid, VGWebConsoleConfig>();

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(GetFileConfigPath());
            // Get all nodes
            foreach (XmlElement moduleNode in xmlDoc[ModuleNodeName])
            {
                var id = moduleNode.GetAttribute("Id");
                var name = moduleNode.GetAttribute("Name");
                var path = moduleNode.GetAttribute("Path");
                // Active must be text that Convert.ToBoolean accepts, such as the "True" or
                // "False" that AddModuleInConfig writes. An empty or missing attribute throws
                // FormatException.
                bool enable = Convert.ToBoolean(moduleNode.GetAttribute("Active"));

                // Id must be valid Guid text, or new Guid throws FormatException.
                VGWebConsoleConfig config = new VGWebConsoleConfig(new Guid(id), name, path, enable);

                modules.Add(config);
                // A duplicate Id makes Dictionary.Add throw ArgumentException. Because the fields
                // are assigned only after the loop, the previous cache then stays in place.
                modulesName.Add(config.ModuleId, config);
            }

            // The fields are swapped in only after the whole file has been read.
            this._modulesName = modulesName;
            this._modules = modules;
        }

        /// <summary>
        /// Get the module by is Id
        /// </summary>
        /// <param name="moduleId"></param>
        /// <returns></returns>
        public VGWebConsoleConfig GetModuleById(Guid moduleId)
        {
            // An unknown Id throws InvalidOperationException instead of returning null.
            if (this._modulesName.ContainsKey(moduleId))
            {
                return this._modulesName[moduleId];
            }
            else
            {
                throw new System.InvalidOperationException(string.Format("Could not found module by Id {0}", moduleId));
            }
        }

        /// <summary>
        /// Return Modules
        /// </summary>
        public List<VGWebConsoleConfig> Configs
        {
            get
            {
                // Returns the cached list itself. A later refresh replaces it with a new list
                // rather than changing this one.
                return this._modules;
            }
        }

        /// <summary>
        /// Add new Module
        /// </summary>
        /// <param name="moduleId"></param>
        /// <param name="moduleName"></param>
        /// <param name="modulePath"></param>
        /// <param name="isActive"></param>
        public void AddModuleInConfig(Guid moduleId, String moduleName, String modulePath, bool isActive)
        {
            // Loads the file fresh, so the edit is made against what is on disk and not against
            // the cache.
            XmlDocument xmlDoc = this.GetModuleDocument();

            XmlNode node = xmlDoc[ModuleNodeName];
            System.Xml.XmlElement newModule = xmlDoc.CreateElement("Module");

            // Guid's default text is lowercase and hyphenated. Convert.ToString on a bool gives
            // "True" or "False", which RefreshModules parses back.
            newModule.SetAttribute("Id", Convert.ToString(moduleId));
            newModule.SetAttribute("Name", moduleName);
            newModule.SetAttribute("Path", modulePath);
            newModule.SetAttribute("Active", Convert.ToString(isActive));

            // Existing Ids are not checked. Appending an Id that is already in the file writes a
            // second element, and the refresh below then throws on the duplicate key.
            node.AppendChild(newModule);

            xmlDoc.Save(GetFileConfigPath());

            this.RefreshModules();
        }

        /// <summary>
        /// Update the active state of a module
        /// </summary>
        /// <param name="config"></param>
        public void UpdateModuleInConfig(VGWebConsoleConfig config)
        {
            XmlDocument xmlDoc = this.GetModuleDocument();

            // Get all nodes
            foreach (XmlElement moduleNode in xmlDoc[ModuleNodeName])
            {
                // Both sides are lowercased so an Id stored in upper case still matches. Every
                // matching element is updated, and only Active changes; the config's Name and Path
                // are not written.
                if (moduleNode.GetAttribute("Id").ToLower() == config.ModuleId.ToString().ToLower())
                {
                    moduleNode.SetAttribute("Active", Convert.ToString(config.IsActive));
                }
            }

            xmlDoc.Save(GetFileConfigPath());

            this.RefreshModules();
        }

        /// <summary>
        /// Remove a module from the configuration
        /// </summary>
        /// <param name="config"></param>
        public void RemoveModuleInConfig(VGWebConsoleConfig config)
        {
            XmlDocument xmlDoc = this.GetModuleDocument();
            XmlNode node = xmlDoc[ModuleNodeName];
            System.Xml.XmlElement moduleToRemove = null;

            // Only the first element with a matching Id is removed. If none matches, the file is
            // saved unchanged and the cache is reloaded.
            foreach (XmlElement moduleNode in node.ChildNodes)
            {
                if (moduleNode.GetAttribute("Id").ToLower() == config.ModuleId.ToString().ToLower())
                {
                    moduleToRemove = moduleNode;
                    break;
                }
            }

            if (moduleToRemove != null)
            {
                node.RemoveChild(moduleToRemove);
            }

            xmlDoc.Save(GetFileConfigPath());

            this.RefreshModules();
        }

        /// <summary>
        /// Get All modules
        /// </summary>
        /// <returns></returns>
        internal List<VGWebConsoleConfig> GetAllModules()
        {
            // Builds new config objects from the file on every call without a dictionary, so
            // duplicate Ids do not throw here.
            List<VGWebConsoleConfig> moduleList = new List<VGWebConsoleConfig>();

            // Get all nodes
            foreach (XmlElement moduleNode in this.GetModuleDocument()[ModuleNodeName].ChildNodes)
            {
                var id = moduleNode.GetAttribute("Id");
                var name = moduleNode.GetAttribute("Name");
                var path = moduleNode.GetAttribute("Path");
                bool active = Convert.ToBoolean(moduleNode.GetAttribute("Active"));

                moduleList.Add(new VGWebConsoleConfig(new Guid(id), name, path, active));
            }

            return moduleList;
        }
        #endregion

        /// <summary>
        /// Get the XMLDocument
        /// </summary>
        /// <returns></returns>
        private XmlDocument GetModuleDocument()
        {
            // Each call returns a new document read from disk; nothing is cached between calls.
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(GetFileConfigPath());
            return xmlDoc;
        }

    }
}
