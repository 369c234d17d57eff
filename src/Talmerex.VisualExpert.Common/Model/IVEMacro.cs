#region Using

using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Media;

using Talmerex.VisualExpert.Common;

#endregion
namespace Talmerex.VisualExpert.Common.Model
{
    /// <summary>
    /// Raised through IVEMacro.ExecutionHandler when a macro's execution changes.
    /// </summary>
    public delegate void ChangedExecution(Object sender, EventArgs e);

    /// <summary>
    /// A macro that also reports its own progress, because it extends IVEProgress.
    /// </summary>
    public interface IVEMacro : IVEProgress
    {
        String Id { get; }
        /// <summary>
        /// Get the Name of the Macro
        /// </summary>
        String Name { get; }
        /// <summary>
        /// Get the Decription of the Macro
        /// </summary>
        String Description { get; }
        /// <summary>
        /// Get the VE Object supported by Macro
        /// <para>When an empty List is set VE Item will be supported
        /// </para>
        /// </summary>
        List<VEItemType> SupportedVEItems { get; }
        /// <summary>
        /// Get the Type of Macro
        /// </summary>
        VEMacroType MacroType { get; }
        String GroupName { get; }
        Boolean IsLongMacroExecution { get; }
        Boolean CanNotExecuteOn64Bit { get; }
        /// <summary>
        /// Parameters is read-only here; SetMacroParam is the way to change it.
        /// </summary>
        Object Parameters { get; }
        Boolean HasParameter { get; }
        Boolean IsDefaultExecution { get; }
        Boolean IsContextMenu { get; }
        String MacroHashCode { get; }
        ImageSource Image { get; }
        Boolean ShowParametersEachTimeMacroCall { get; set; }
        /// <summary>
        /// Long macros should watch this token so they can be cancelled.
        /// </summary>
        CancellationToken CancelToken { get; set; }

        event ChangedExecution ExecutionHandler;

        void SetMacroParam(object objParam);
        void ResetCaching();
        Int32 Priority { get; }
    }
}
