using System;
using Talmerex.VisualGuard.Security.Module;

namespace Talmerex.VisualGuard.Security.RuntimeModule
{
    /// <summary>
    /// Base of the runtime modules: modules loaded by the runtime that take part in the loading of
    /// the security (for example by overriding the permissions of an identity through
    /// VGIRuntimeModuleOverridePermissions). A custom module passes its own id and name; the id of
    /// a module provided with VisualGuard tells by its last byte whether it is a special module.
    /// </summary>
    public abstract class VGRuntimeModule : VGModuleBase, VGIRuntimeModule
    {
        private readonly Guid _id;
        private readonly string _moduleName;
        private readonly bool _isInternalModule;
        private readonly bool _isSpecialModule;

        protected VGRuntimeModule(Guid id, string moduleName)
            : this(id, moduleName, false)
        {
        }

        internal VGRuntimeModule(Guid id, string moduleName, bool isInternalModule)
        {
            if (string.IsNullOrEmpty(moduleName))
                throw new ArgumentException("Module name is null or empty", "moduleName");
            if (id == Guid.Empty)
                throw new ArgumentException("Module id is empty", "id");
            _id = id;
            _moduleName = moduleName;
            _isInternalModule = isInternalModule;
            _isSpecialModule = isInternalModule && id.ToByteArray()[15] != 0;
        }

        public override Guid Id
        {
            get { return _id; }
        }

        public override string ModuleName
        {
            get { return _moduleName; }
        }

        public override VGModuleType ModuleType
        {
            get { return VGModuleType.Runtime; }
        }

        /// <summary>True for a module provided with VisualGuard.</summary>
        public bool IsInternalModule
        {
            get { return _isInternalModule; }
        }

        /// <summary>True for a VisualGuard module of a special kind (never listed to users).</summary>
        public bool IsSpecialModule
        {
            get { return _isSpecialModule; }
        }

        /// <summary>
        /// Called once when the runtime loads its runtime modules, before any of them is used.
        /// </summary>
        public virtual void InitializeRuntimeModule()
        {
        }
    }
}
