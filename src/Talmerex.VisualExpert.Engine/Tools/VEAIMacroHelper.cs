using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System.Collections.Generic;
using System.Diagnostics.Tracing;
using System.Windows.Interop;

namespace Talmerex.VisualExpert.Engine.Tools
{
    /// <summary>
    /// A Helper to manage checking AI Macros
    /// </summary>
    public static class VEAIMacroHelper
    {
        /// <summary>
        /// Determines whether [is supported AI macros] [the specified veitem].
        /// </summary>
        /// <param name="veitem">The veitem.</param>
        /// <returns>
        ///   <c>true</c> if [is supported AI macros] [the specified veitem]; otherwise, <c>false</c>.
        /// </returns>
        public static bool CanSupportedAIMacros(VEItemUI veitem)
        {
            // The global AI switch is checked before anything on the item, so a null item is never
            // dereferenced below.
            if (!VEEngine.AllowAI || veitem is null)
                return false;

            // A number reference is rejected even when its type would otherwise be in the
            // supported list.
            bool isValidSource = IsAIValidObject(veitem) && veitem is not NumberRefVEItemType; //Numeric ref is not supported AI

            // A commitment pattern qualifies through IsAIOutput even though it fails the source
            // checks.
            return (isValidSource || IsAIOutput(veitem));
        }

        /// <summary>
        /// Determines whether [is ali valid object] [the specified veitem].
        /// </summary>
        /// <param name="veitem">The veitem.</param>
        /// <returns>
        ///   <c>true</c> if [is ali valid object] [the specified veitem]; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsAIValidObject(VEItemUI veitem)
        {
            // A negative extracted source id means there is no source code to send, so the item is
            // excluded before its type is looked at.
            if (veitem.SourceCodeExtractedId < 0)
                return false;

            VEItemType veType = veitem.Type;
            // The list is rebuilt on every call; adding a type here is all that is needed to
            // enable it as an AI source.
            var supportedType = new List<VEItemType>
            {
                VEItemType.Variable,
                VEItemType.ConstVariable,
                VEItemType.PBLocalVar,
                VEItemType.EntityVariable,
                VEItemType.DataElementInItemList,
                VEItemType.DataElementInProcess,
                VEItemType.BusinessDiagramTextAttribute,
                VEItemType.BusinessDiagramLogicalRuleAttribute,
                VEItemType.BusinessDiagramResponsibilityAttribute,
                VEItemType.BusinessDiagramTask,
                VEItemType.InputEvent,
                VEItemType.AccessToInputEvent,
                VEItemType.BusinessDiagramHasRequirementAttribute,
                VEItemType.RelationalPatternTableColumn,
                VEItemType.RelationalPatternColumnConstraints,
                VEItemType.RelationalPatternViewColumn,
                VEItemType.RelationalPatternProcedureParameter,
                VEItemType.RelationalPatternColumnDefault,
                VEItemType.RelationalPatternFunctionParameter,
                VEItemType.RelationalPatternColumnIndex,
                VEItemType.RelationalPatternVariable,
                VEItemType.RelationalPatternLocalVariable,
            };

            return supportedType.Contains(veType);
        }


        /// <summary>
        /// Determines whether [is ali output] [the specified veitem].
        /// </summary>
        /// <param name="veitem">The veitem.</param>
        /// <returns>
        ///   <c>true</c> if [is ali output] [the specified veitem]; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsAIOutput(VEItemUI veitem)
        {
            if (veitem.Type == VEItemType.CommitmentPattern)
            {
                // The pattern counts as AI output only when the IsAI attribute key is absent; its
                // value is never read.
                if (!veitem.Attributes.ContainsKey(VEAttributeType.CommitmentPattern_IsAI))
                {
                    return true;
                }
            }
            // Every type other than CommitmentPattern yields false.
            return false;
        }
    }
}
