/*
 * Loads assemblies into a separate application domain and inspects their module types there
 * through Loader proxies. AddVGModule obtains a loader for that domain, loads one file into it,
 * records the loader under its Guid and returns one VGTypeRemoting handle per matching type name.
 * GetModuleInfo and CheckModule find the loader through a handle's id and call it with the
 * handle's type name, so they accept only handles made by AddVGModule on the same instance.
 * Dispose drops the loader table and unloads the domain, and neither call works after that.
 */
using Talmerex.VisualGuard.Security;
namespace Talmerex.VisualGuard.Security.AssemblySystem.AppDomainSystem
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using Talmerex.VisualGuard.Security.Common.PlatformPlugIns;
    using Talmerex.VisualGuard.Security.Module;
    
    [Serializable]
    public class VGAppDomain : IDisposable
    {
        private AppDomain _appDomain;
        /// <summary>
        /// Keyed by Loader._id. A handle's _loaderId is the lookup key, and an unknown id makes the
        /// indexer throw KeyNotFoundException.
        /// </summary>
        private Dictionary<Guid, VGAppDomain.Loader> _loaders = new Dictionary<Guid, VGAppDomain.Loader>();
        
        public VGAppDomain(string basePath)
        {
            this._appDomain = AppDomain.CreateDomain("VGRuntimeTestVersion");
            this._appDomain.SetDynamicBase(basePath);
            // The handler below returns null for every request, so it never supplies an assembly.
            this._appDomain.AssemblyResolve += this._appDomain_AssemblyResolve;
            
        }

        private Assembly _appDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            return null;
            
        }

        public List<VGTypeRemoting> AddVGModule(string assemblyFile, Type findVGModule)
        {
            var loader = VGAppDomainHelper.CreateInstanceAndUnwrap(this._appDomain);
            // The assembly must be loaded before GetTypes, which reads it. The loader is
            // registered before the scan, so it stays in the table if GetTypes throws.
            loader.LoadAssembly(assemblyFile);
            this._loaders.Add(loader._id, loader);
            var typesName = loader.GetTypes(findVGModule);
            var results = new List<VGTypeRemoting>();
            foreach (var item in typesName)
            {
                var typeRemoting = new VGTypeRemoting();
                typeRemoting._loaderId = loader._id;
                typeRemoting.typeFullName = item;
                results.Add(typeRemoting);
            }

            return results;
        }

        internal AppDomain Domain
        {
            get { return _appDomain; }
        }

        public void Dispose()
        {
            // After this, GetModuleInfo and CheckModule throw NullReferenceException on the null
            // table.
            this._loaders = null;
            AppDomain.Unload(this._appDomain);
        }

        public VGModuleInfo GetModuleInfo(VGTypeRemoting type)
        {
            var loadId = type._loaderId;
            var loader = this._loaders[loadId];
            return loader.GetModuleInfo(type.typeFullName);
        }

        public void CheckModule(VGTypeRemoting type)
        {
            var loadId = type._loaderId;
            var loader = this._loaders[loadId];
            loader.ModuleChecking(type.typeFullName);
        }

        public class VGTypeRemoting : MarshalByRefObject
        {
            /// <summary>
            /// Set only by AddVGModule, together with typeFullName; the pair names one type inside
            /// one loader's assembly.
            /// </summary>
            internal Guid _loaderId;
            internal string typeFullName;
            
        }

        public class Loader : MarshalByRefObject
        {
            private Assembly _assembly;
            public Guid _id;

            public Loader()
            {
                this._id = Guid.NewGuid();
            }

            public override object InitializeLifetimeService()
            {
                // Null lease time make object live forever
                // So we must control the lifetime to destruct this object
                return null;
            }

            public VGModuleInfo GetModuleInfo(string classFullName)
            {
                // CreateInstance uses the parameterless constructor and returns null when the name
                // matches no type, so the property reads below would then throw. A type that is
                // not a VGIModule fails the cast.
                var moduleType = (VGIModule)this._assembly.CreateInstance(classFullName);
                
                return new VGModuleInfo
                    {
                        ObjectTarget = classFullName,
                        Name = moduleType.ModuleName,
                        Id = moduleType.Id,
                        Version = moduleType.Version,
                        Description = moduleType.Description, 
                        ModuleType = moduleType.ModuleType
                    };
            }

            public void ModuleChecking(string classFullName)
            {
                var moduleType = (VGModuleBase)this._assembly.CreateInstance(classFullName);
                moduleType.CheckModule();
            }
            public void LoadAssembly(string path)
            {
                // The file is read only for its identity. Assembly.Load then resolves that name
                // through the domain's normal probing, not from the given path.
                this._assembly = Assembly.Load(AssemblyName.GetAssemblyName(path));
            }

            public List<string> GetTypes(Type typeSearching)
            {
                var results = new List<string>();
                var types = new List<Type>(this._assembly.GetTypes());
                foreach (var type in types)
                {
                    // IsSubclassOf is strict and ignores interfaces. With VGModuleBase as the
                    // search type, a class deriving from it is listed, but VGModuleBase itself is
                    // not.
                    if (type.IsSubclassOf(typeSearching))
                    {
                        results.Add(type.FullName);
                    }
                }

                return results;
            }
        }
    }
}
