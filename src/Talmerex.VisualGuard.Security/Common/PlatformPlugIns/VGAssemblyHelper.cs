using Talmerex.VisualGuard.Security.Common.PlatformPlugIns.Interfaces;
using System;
using System.Linq;
using System.Reflection.Emit;

namespace Talmerex.VisualGuard.Security.Common.PlatformPlugIns
{
    /// <summary>
    ///     A class that manages the VG assembly.
    /// </summary>
    internal sealed class VGAssemblyHelper
    {
        /// <summary>
        /// Forms the is assignable from.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>true if form is assignable from the specified type; otherwise, false.</returns>
        internal static bool FormIsAssignableFrom(Type type)
        {
            // On any provider other than NetFramework the answer is always false, without asking
            // the provider.
            if (VGPlatformPlugInsProviderManager.Current.VGPlatformPlugInsProvider.Type != VGPlatformPlugInsProviderType.NetFramework)
            {
                return false;
            }

            // Only the NetFramework provider is consulted, so the form type check runs there
            // alone.
            return VGPlatformPlugInsProviderManager.Current.VGPlatformPlugInsProvider.VGAssemblyHelper.FormIsAssignableFrom(type);
        }

        /// <summary>
        /// Pages the is assignable from.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>true if page is assignable from the specified type; otherwise, false.</returns>
        internal static bool PageIsAssignableFrom(Type type)
        {
            // Non-NetFramework providers always report that no type is a page.
            if (VGPlatformPlugInsProviderManager.Current.VGPlatformPlugInsProvider.Type != VGPlatformPlugInsProviderType.NetFramework)
            {
                return false;
            }

            return VGPlatformPlugInsProviderManager.Current.VGPlatformPlugInsProvider.VGAssemblyHelper.PageIsAssignableFrom(type);
        }

        /// <summary>
        /// Masters the page is assignable from.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>true if master page is assignable first specified type; otherwise, false.</returns>
        internal static bool MasterPageIsAssignableFrom(Type type)
        {
            // Non-NetFramework providers always report that no type is a master page.
            if (VGPlatformPlugInsProviderManager.Current.VGPlatformPlugInsProvider.Type != VGPlatformPlugInsProviderType.NetFramework)
            {
                return false;
            }

            return VGPlatformPlugInsProviderManager.Current.VGPlatformPlugInsProvider.VGAssemblyHelper.MasterPageIsAssignableFrom(type);
        }

        /// <summary>
        /// Saves the assembly.
        /// </summary>
        /// <param name="assemblyBuilder">The assembly builder.</param>
        internal static void SaveAssembly(AssemblyBuilder assemblyBuilder)
        {
            // Unlike the type checks, saving has no provider-type guard and is always delegated to
            // the current provider.
            VGPlatformPlugInsProviderManager.Current.VGPlatformPlugInsProvider.VGAssemblyHelper.SaveAssembly(assemblyBuilder);
        }

        /// <summary>
        /// Defines the dynamic module.
        /// </summary>
        /// <param name="assemblyBuilder">The assembly builder.</param>
        /// <param name="name">Name of the module to define.</param>
        /// <param name="isEmitSymbolInfo">If set to <c>true</c>, emits symbol info.</param>
        internal static ModuleBuilder DefineDynamicModule(AssemblyBuilder assemblyBuilder, string name, bool isEmitSymbolInfo)
        {
            // Module definition is always delegated to the current provider; the name and symbol
            // flag are passed unchanged.
            var dynamicModule = VGPlatformPlugInsProviderManager.Current.VGPlatformPlugInsProvider.VGAssemblyHelper.DefineDynamicModule(assemblyBuilder, name, isEmitSymbolInfo);
            return dynamicModule;
        }
    }
}
