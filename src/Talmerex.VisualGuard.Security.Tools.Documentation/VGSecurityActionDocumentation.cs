/*
 * Writes a security action's subsection: a property table of name, target, event, condition and
 * id, followed by a description heading and text. Three helpers each resolve one field. They read
 * it either from the runtime or from the internal action object, depending on its concrete type.
 * They return an empty string when the type matches neither case or the lookup throws, so one bad
 * action never stops the document.
 */
using System;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Tools.Documentation.iTextSharp;
using Talmerex.VisualGuard.Security.Documentation;

namespace Talmerex.VisualGuard.Security.Tools.Documentation
{
    internal sealed class VGSecurityActionDocumentation : VGEntityBase
    {
        internal VGSecurityActionDocumentation(VGDocumentationSettings settings)
            : base (settings)
        {
        }

        /// <summary>
        /// Granted actions get their target type name from the runtime; PB granted actions carry
        /// the target directly; anything else, or an exception, yields an empty string.
        /// </summary>
        private string GetTarget(VGAction objVGAction, VGSecurityRuntime runtime)
        {
            try
            {
                if (objVGAction.InternalAction is VGGrantedAction)
                {
                    return runtime.Actions.GetTargetTypeName(objVGAction);
                }
                else if (objVGAction.InternalAction is VGPBGrantedAction)
                {
                    var internalPBAction = (VGPBGrantedAction)objVGAction.InternalAction;
                    return internalPBAction.Target;
                }
            }
            catch (Exception)
            {
            }
            return string.Empty;
        }

        /// <summary>
        /// Unlike the other two helpers, the event only needs a non-null internal action of any
        /// type.
        /// </summary>
        private string GetEvent(VGAction objVGAction, VGSecurityRuntime runtime)
        {
            try
            {
                if (objVGAction.InternalAction != null)
                {
                    return runtime.Actions.GetEventName(objVGAction);
                }
            }
            catch (Exception)
            {
            }
            return string.Empty;
        }

        /// <summary>
        /// Follows the same type split as GetTarget: the runtime computes the expression for
        /// granted actions, while PB granted actions store their condition text.
        /// </summary>
        private string GetCondition(VGAction objVGAction, VGSecurityRuntime runtime)
        {
            try
            {
                if (objVGAction.InternalAction is VGGrantedAction)
                {
                    return runtime.Actions.GetConditionExpression(objVGAction);
                }
                else if (objVGAction.InternalAction is VGPBGrantedAction)
                {
                    var internalPBAction = (VGPBGrantedAction)objVGAction.InternalAction;
                    return internalPBAction.ActionCondition;
                }

            }
            catch (Exception)
            {
            }
            return string.Empty;
        }

        public override void GenerateDocumentation<T>(T entity, NodeSection section, VGSecurityRuntime runtime)
        {
            base.GenerateDocumentation<T>(entity, section, runtime);
        }

        protected override void AddAttributes<T>(T entity, NodeSection section, VGSecurityRuntime runtime)
        {
            VGAction objVGAction = entity as VGAction;

            // Three primary steps and two secondary steps, with one secondary increment before the
            // properties and one after the description.
            ProgressReporter.Primary.TotalStep = 3;
            ProgressReporter.Primary.CurrentStep = 0;
            ProgressReporter.Primary.SetIncrease("Processing security action: " + objVGAction.DisplayName);
            ProgressReporter.Secondary.TotalStep = 2;
            ProgressReporter.Secondary.SetIncrease();
            NodeSection actionSection = iTextSharpHelper.GetSection(section, objVGAction.DisplayName,false);
            Property.Add("Name", objVGAction.DisplayName);
            Property.Add("Target", GetTarget(objVGAction, runtime));
            Property.Add("Event", GetEvent(objVGAction, runtime));
            Property.Add("Condition", GetCondition(objVGAction, runtime));
            // The Id row is always written with an empty value.
            Property.Add("Id", "");
            AddProperties(actionSection);
            // The description heading and text go into the section passed in, while the property
            // table goes into the action's own subsection.
            iTextSharpHelper.AddTitle3(section, "Description", true);
            iTextSharpHelper.AddNormal(section, objVGAction.Description);
            ProgressReporter.Secondary.SetIncrease();
            ProgressReporter.Primary.CurrentStep = ProgressReporter.Primary.TotalStep;
        }
    }
}
