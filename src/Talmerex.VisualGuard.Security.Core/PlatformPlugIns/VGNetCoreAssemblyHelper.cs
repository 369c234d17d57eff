namespace Talmerex.VisualGuard.Security.Core.PlatformPlugIns
{
    using System;
    using System.Reflection.Emit;
    using Talmerex.VisualGuard.Security.Common;
    using Talmerex.VisualGuard.Security.Common.PlatformPlugIns.Interfaces;

    /// <summary>
    /// VGNetCoreAssemblyHelper
    /// </summary>
    internal class VGNetCoreAssemblyHelper : VGIPlatformPlugInAssemblyHelper, VGIPlatformPlugIn
    {
        #region Methods
        /// <summary>
        /// Defines a dynamic module for the specified assembly.
        /// </summary>
        /// <param name="assemblyBuilder">The assembly builder.</param>
        /// <param name="name">The module name.</param>
        /// <param name="isEmitSymbolInfo">Not used on this platform.</param>
        /// <returns>The module builder.</returns>
        public ModuleBuilder DefineDynamicModule(AssemblyBuilder assemblyBuilder, string name, bool isEmitSymbolInfo)
        {
            // Only the assembly builder is validated here; the module name is passed on unchecked
            // to Reflection.Emit.
            VGArgumentValidation.CheckForNullReference(assemblyBuilder, "assemblyBuilder");

            // The symbol-info flag is ignored because this runtime's DefineDynamicModule overload
            // takes only a name.
            return assemblyBuilder.DefineDynamicModule(name);
        }

        /// <summary>
        /// Check if form is assignable.
        /// </summary>
        /// <param name="type">
        /// The specific type.
        /// </param>
        /// <returns>
        /// Always false.
        /// </returns>
        public bool FormIsAssignableFrom(Type type)
        {
            // On this runtime no type is treated as a form, so form-specific handling is never
            // applied.
            return false;
        }

        /// <summary>
        /// Check if master page is assignable.
        /// </summary>
        /// <param name="type">The specific type.</param>
        /// <returns>Always false.</returns>
        public bool MasterPageIsAssignableFrom(Type type)
        {
            // No type is treated as a master page here, whatever type is passed, including null.
            return false;
        }

        /// <summary>
        /// Check if page is assignable.
        /// </summary>
        /// <param name="type">
        /// The specific type.
        /// </param>
        /// <returns>
        /// Always false.
        /// </returns>
        public bool PageIsAssignableFrom(Type type)
        {
            // No type is treated as a page here, whatever type is passed, including null.
            return false;
        }

        /// <summary>
        /// Save an assembly.
        /// </summary>
        /// <param name="assemblyBuilder">The assembly to save.</param>
        public void SaveAssembly(AssemblyBuilder assemblyBuilder)
        {
        }
        #endregion
    }
}
