using System;

namespace Talmerex.VisualGuard.Security.Module
{
    /// <summary>
    /// Base of the modules (identity modules, runtime modules) loaded by the module manager.
    /// </summary>
    public abstract class VGModuleBase
    {
        /// <summary>Unique id of the kind of module.</summary>
        public abstract Guid Id { get; }

        /// <summary>Name of the module.</summary>
        public abstract string ModuleName { get; }

        /// <summary>Type of the module.</summary>
        public abstract VGModuleType ModuleType { get; }

        /// <summary>Version of the module.</summary>
        public abstract Version Version { get; }

        /// <summary>Description of the module.</summary>
        public abstract string Description { get; }

        /// <summary>Runtime that loaded the module.</summary>
        internal VGSecurityRuntime Runtime { get; set; }

        /// <summary>Tests whether the module supports the given interface.</summary>
        public bool Implements<I>(I @interface) where I : class
        {
            return this is I;
        }

        /// <summary>
        /// Checks, when a module assembly is imported, that the module describes itself: an id,
        /// a name and a version. A module that needs more overrides this and throws.
        /// </summary>
        public virtual void CheckModule()
        {
            if (Id == Guid.Empty)
                throw new InvalidOperationException("The module " + GetType().FullName + " has no id.");
            if (string.IsNullOrEmpty(ModuleName))
                throw new InvalidOperationException("The module " + GetType().FullName + " has no name.");
            if (Version == null)
                throw new InvalidOperationException("The module " + GetType().FullName + " has no version.");
        }

        /// <summary>Called once by the module manager after the module is created.</summary>
        internal virtual void Init()
        {
        }
    }
}
