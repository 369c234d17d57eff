using System;
using System.Collections.Generic;
using System.Windows.Threading;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.Engine.Macro
{
    /// <summary>
    /// Arguments for macro execution
    /// </summary>
    public class MacroExecutionArgs : IDisposable
    {
        /// <summary>
        /// Dispatcher that the caller stores for the macro run; this class never reads it.
        /// </summary>
        public Dispatcher Dispatcher { get; set; }

        /// <summary>
        /// Macro object
        /// </summary>
        public VEMacroBase Macro { get; set; }

        /// <summary>
        /// Gets/Sets if the macro is executed in demo
        /// </summary>
        public bool IsExecutedInTheTour { get; set; }

        /// <summary>
        /// Gets the result target mapping collection
        /// </summary>
        public Dictionary<VEItemMacroUI, VEItemUI> ResultTargetMapping { get; private set; }

        /// <summary>
        /// Default constructor of <see cref="MacroExecutionArgs"/>
        /// </summary>
        public MacroExecutionArgs()
        {
            // Created once here; the setter is private, so the mapping is never replaced, only
            // edited through the methods below.
            ResultTargetMapping = new Dictionary<VEItemMacroUI, VEItemUI>();
        }

        /// <summary>
        /// Gets the target of a result.
        /// </summary>
        /// <param name="result">The result.</param>
        /// <returns>The target corresponding to the specified result.</returns>
        public VEItemUI GetResultTargetMapping(VEItemMacroUI result)
        {
            // Returns null both when the result has no mapping and when the lookup throws, for
            // example on a null key; the error is only traced.
            try
            {
                if (ResultTargetMapping.ContainsKey(result))
                {
                    return ResultTargetMapping[result];
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return null;
        }

        /// <summary>
        /// Adds the mapping of a result and a target.
        /// </summary>
        /// <param name="result">The result.</param>
        /// <param name="target">The target.</param>
        public void AddResultTargetMapping(VEItemMacroUI result, VEItemUI target)
        {
            try
            {
                // Adding a result that is already mapped overwrites its target instead of
                // throwing, so the last call wins.
                if (!ResultTargetMapping.ContainsKey(result))
                {
                    ResultTargetMapping.Add(result, target);
                }
                else
                {
                    ResultTargetMapping[result] = target;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Removes the mapping of a result.
        /// </summary>
        /// <param name="result">The result.</param>
        public void RemoveResultTargetMapping(VEItemMacroUI result)
        {
            try
            {
                // Removing a result that has no mapping does nothing.
                if (ResultTargetMapping.ContainsKey(result))
                {
                    ResultTargetMapping.Remove(result);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Event triggered after a macro execution
        /// </summary>
        public event AfterMacroExecution OnAfterMacroExecution;

        public delegate void AfterMacroExecution(VEItemMacroUI resultNode, MacroExecutionArgs args);

        /// <summary>
        /// Performs the actions related to the ending of the macro execution
        /// </summary>
        /// <param name="resultNode"></param>
        public void MacroExecutionDone(VEItemMacroUI resultNode)
        {
            // With no subscribers the call does nothing; Dispose clears the subscribers, so
            // calling this after Dispose raises nothing.
            if (OnAfterMacroExecution != null)
            {
                OnAfterMacroExecution(resultNode, this);
            }
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            // Dispose only drops the macro and the event handlers so they can be collected; the
            // dispatcher and the result mappings stay in place.
            Macro = null;
            OnAfterMacroExecution = null;
        }
    }
}
