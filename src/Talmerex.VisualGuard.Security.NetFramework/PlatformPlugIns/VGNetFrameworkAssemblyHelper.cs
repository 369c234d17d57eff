using System.Reflection.Emit;
using System.Web.UI;
using System.Windows.Forms;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Common.PlatformPlugIns.Interfaces;

namespace Talmerex.VisualGuard.Security.NetFramework.PlatformPlugIns
{
    /// <summary>
    /// Type checks against Windows Forms and ASP.NET page classes, and dynamic assembly helpers.
    /// </summary>
    internal class VGNetFrameworkAssemblyHelper : VGIPlatformPlugInAssemblyHelper
    {
        /// <summary>
        /// Determines whether the specified type is form.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>
        /// 	<c>true</c> if the specified type is form; otherwise, <c>false</c>.
        /// </returns>
        public bool FormIsAssignableFrom(System.Type type)
        {
            return typeof(System.Windows.Forms.Form).IsAssignableFrom(type);
        }

        /// <summary>
        /// Determines whether the specified type is master page.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>
        /// 	<c>true</c> if the specified type is master page; otherwise, <c>false</c>.
        /// </returns>
        public bool MasterPageIsAssignableFrom(System.Type type)
        {
            return typeof(System.Web.UI.MasterPage).IsAssignableFrom(type);
        }

        /// <summary>
        /// Determines whether the specified type is page.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>
        /// 	<c>true</c> if the specified type is page; otherwise, <c>false</c>.
        /// </returns>
        public bool PageIsAssignableFrom(System.Type type)
        {
            return typeof(System.Web.UI.Page).IsAssignableFrom(type);
        }

        /// <summary>
        /// Saves the assembly.
        /// </summary>
        /// <param name="assemblyBuilder">Assembly builder.</param>
        public void SaveAssembly(AssemblyBuilder assemblyBuilder)
        {
            // The file name is the assembly's simple name plus ".dll". This requires a builder
            // that was defined with save access.
            assemblyBuilder.Save(assemblyBuilder.GetName().Name + ".dll");
        }

        /// <summary>
        /// Defines the dynamic module.
        /// </summary>
        /// <param name="assemblyBuilder">The assembly builder.</param>
        /// <param name="name">The name.</param>
        /// <param name="isEmitSymbolInfo">if set to <c>true</c> [is emit symbol info].</param>
        /// <returns></returns>
        public ModuleBuilder DefineDynamicModule(AssemblyBuilder assemblyBuilder, string name, bool isEmitSymbolInfo)
        {
            // A null builder throws here, before the obsolete overload is called.
            VGArgumentValidation.CheckForNullReference(assemblyBuilder, "assemblyBuilder");

#pragma warning disable CS0618
            // This overload is marked obsolete, so the warning is silenced just around this call.
            var moduleBuilder = assemblyBuilder.DefineDynamicModule(name, isEmitSymbolInfo);
#pragma warning restore CS0618                             

            return moduleBuilder;
        }
    }
}
