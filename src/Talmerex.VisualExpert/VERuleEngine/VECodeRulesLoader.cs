using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Loader;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Class : VECodeRulesLoader
    /// </summary>
    public class VECodeRulesLoader
    {

        /// <summary>
        /// name of dll which contains source code rules
        /// </summary>
        private const string CodeRulesFileName = "Talmerex.VisualExpert.CodeRules.dll";

        /// <summary>
        /// Instance of VECodeRulesLoader
        /// </summary>
        private static VECodeRulesLoader _instance;

        /// <summary>
        /// get rules or set rules
        /// </summary>
        /// <value></value>
        public Dictionary<string, VERule> Rules { get; set; }

        /// <summary>
        /// constructor to VECodeRulesLoader class
        /// </summary>
        private VECodeRulesLoader()
        {
            // Rule ids are matched ignoring case, so two rules whose ids differ only in case count
            // as duplicates.
            Rules = new Dictionary<string, VERule>(StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Instance of VECodeRulesLoader
        /// </summary>
        public static VECodeRulesLoader Instance
        {
            get
            {
                // Double-checked locking: the outer check skips the lock once the instance exists,
                // and the inner check stops two threads that both waited on the lock from building
                // it twice.
                if (_instance == null)
                {
                    lock (VECodeRulesLoaderLoker)
                    {
                        if (_instance == null)
                        {
                            // Load runs inside the lock and the instance is published only once
                            // it is filled, so a caller that skips the lock never sees a partly
                            // filled rule dictionary.
                            var loader = new VECodeRulesLoader();
                            loader.Load();
                            _instance = loader;
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// Load the rules of code
        /// </summary>
        private void Load()
        {
            try
            {
                System.Diagnostics.Stopwatch miseAPlat = new System.Diagnostics.Stopwatch();
                miseAPlat.Start();

                List<Type> types = new List<Type>();
                string folderOfInstallation = VEFileSystemHelper.GetFolderInstallation();
                string path = Path.Combine(folderOfInstallation, CodeRulesFileName);
                // This throws if the plugin file is missing or is not an assembly, and the catch
                // below then leaves Rules empty.
                AssemblyName assemblyName = AssemblyName.GetAssemblyName(path);

                Assembly assembly;

                // Utiliser AssemblyLoadContext pour charger l'assembly
                assembly = AssemblyLoadContext.Default.LoadFromAssemblyPath(path);

                // A type that cannot be loaded here (the WPF property editor of the rule settings
                // where WPF is absent) is skipped; every loadable rule type is still taken.
                Type[] assemblyTypes;
                try
                {
                    assemblyTypes = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException loadException)
                {
                    VETraceHelper.WriteException(new Exception("VECodeRulesLoader.Load()", loadException));
                    assemblyTypes = Array.FindAll(loadException.Types, t => t != null);
                }

                foreach (Type type in assemblyTypes)
                {
                    if (type.IsSubclassOf(typeof(VERule)))
                    {
                        types.Add(type);
                    }
                }

                foreach (Type type in types)
                {
                    if (type.IsAbstract)
                    {
                        continue;
                    }

                    // Each concrete rule type needs a public parameterless constructor, or the
                    // exception ends the whole load.
                    VERule rule = (VERule)Activator.CreateInstance(type);
                    // On a duplicate id the first rule found is kept and later ones are skipped.
                    if (Rules.ContainsKey(rule.VERuleID))
                    {
                        continue;
                    }
                    Rules.Add(rule.VERuleID, rule);
                }

                miseAPlat.Stop();
            }
            catch (Exception ex)
            {
                // Failures are only traced, so Instance still returns a loader, possibly with an
                // empty or partial rule set.
                VETraceHelper.WriteException(new Exception("VECodeRulesLoader.Load()", ex));
            }
        }

        /// <summary>
        /// locker for the class VECodeRulesLoader
        /// </summary>
        private static object VECodeRulesLoaderLoker = new object();
    }
}
