/*
 * Turns a membership entity held in a workflow variable into a PDF stored in a new workflow
 * variable. Execute validates the node, loads the documentation assembly through the base class,
 * and reads the variable whose name GetVariableName derives from EntityId. It resolves that
 * variable to an entity object and maps the variable's type flags to a documentation item value by
 * reflection. Both values go to InvokeDocumentationMethod with DocumentType.Documentation, and the
 * bytes of the returned MemoryStream are stored under VariableName. Serialization adds no keys
 * beyond those of the base class.
 */
using System;
using System.Linq;
using System.Security.Principal;


using System.Reflection;

using System.Runtime.Serialization;
using System.IO;

using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;



namespace Talmerex.VisualGuard.Security.WorkFlow.Nodes
{
    [Serializable]
    public sealed class VGWorkFlowNodeGenerateDocument : VGWorkFlowNodeGenerateDocumentationBase, ISerializable
    {
        public VGWorkFlowNodeGenerateDocument() { }

        #region Serialization

        /// <summary>
        /// Initializes a new instance of the <see cref="VGWorkFlowNodeGenerateDocument"/> class.
        /// </summary>
        /// <param name="info">Indexed information table.</param>
        /// <param name="context">Stream where the object is serialized or deserialized.</param>
        protected VGWorkFlowNodeGenerateDocument(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        /// <summary>
        /// Populates a <see cref="T:System.Runtime.Serialization.SerializationInfo"/> with the data needed to serialize the target object.
        /// </summary>
        /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"/> to populate with data.</param>
        /// <param name="context">The destination (see <see cref="T:System.Runtime.Serialization.StreamingContext"/>) for this serialization.</param>
        /// <exception cref="T:System.Security.SecurityException">The caller does not have the required permission. </exception>
        [System.Security.SecurityCritical]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base GetObjectData runs first so that the entityId and variableName values are
            // staged in _serializationValues before LoadSerializationInfo is called with info.
            // This class stages no keys of its own.
            GetObjectData(info, context);
            _serializationValues.LoadSerializationInfo(info);
        }
        #endregion

        /// <summary>
        /// The item type is found by its full name in the loaded assembly, so no compile-time
        /// reference to it is needed. If GetType finds nothing, Enum.Parse throws
        /// ArgumentNullException, which Execute wraps.
        /// </summary>
        private object GetVGDocumentationItem(Assembly docAssembly, VGWorkFlowVariable variable)
        {
            Type vgDocType = docAssembly.GetType("Talmerex.VisualGuard.Security.Tools.Documentation.VGDocumentationItem");
            object itemToGenerate = null;

            // The checks run in this order and the first match wins. A type carrying both user and
            // role flags therefore maps to Users.
            if (variable.VariableType.HasFlag(VGWorkFlowVariableType.VGUser) || variable.VariableType.HasFlag(VGWorkFlowVariableType.VGUsers))
            {
                itemToGenerate = Enum.Parse(vgDocType, "Users");
            }
            else if (variable.VariableType.HasFlag(VGWorkFlowVariableType.VGRole) || variable.VariableType.HasFlag(VGWorkFlowVariableType.VGRoles))
            {
                itemToGenerate = Enum.Parse(vgDocType, "ApplicationRoles");
            }
            else if (variable.VariableType.HasFlag(VGWorkFlowVariableType.VGGroup) || variable.VariableType.HasFlag(VGWorkFlowVariableType.VGGroups))
            {
                itemToGenerate = Enum.Parse(vgDocType, "Groups");
            }
            else if (variable.VariableType.HasFlag(VGWorkFlowVariableType.VGPermissionSet) || variable.VariableType.HasFlag(VGWorkFlowVariableType.VGPermissionSets))
            {
                itemToGenerate = Enum.Parse(vgDocType, "PermissionSets");
            }
            else if (variable.VariableType.HasFlag(VGWorkFlowVariableType.VGPermission) || variable.VariableType.HasFlag(VGWorkFlowVariableType.VGPermissions))
            {
                itemToGenerate = Enum.Parse(vgDocType, "Permissions");
            }

            // Stays null when none of the listed flags is set. That null is then passed on as the
            // first argument of the documentation method.
            return itemToGenerate;
        }

        /// <summary>
        /// Executes the node with the specified context.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="transition">The transition.</param>
        /// <returns></returns>
        public override VGWorkFlowTransition Execute(VGWorkFlowContext context, VGWorkFlowTransition transition)
        {
            // Every failure, including the missing-variable exception below, leaves through the
            // catch as a VGInvalidOperationException with the original as its inner exception.
            try
            {
                // validate
                ValidateNode(context);

                var docAssembly = GetDocumentationAssembly();

                // get entity variable
                string entityVariable = GetVariableName(this._entityId);

                // The entity must already be in the context, put there by an earlier node.
                // Otherwise the node stops here.
                if (!context.Variables.Contains(entityVariable))
                    throw new System.Exception($"Can't found the VG variable '{entityVariable}'");

                VGWorkFlowVariable vgWorkflowVariable = context.Variables[entityVariable];

                VGIDocumentationMembershipObject documentationObject = GetEntityObject(context, vgWorkflowVariable);
                object vgDocType = GetVGDocumentationItem(docAssembly, vgWorkflowVariable);

                // The argument order must match the parameter list of
                // GetMemoryStreamOfDocumentation: the item kind comes first and the entity second.
                object[] docMethodParams = new object[] { vgDocType, documentationObject };
                object memStreamObject = InvokeDocumentationMethod(context, docAssembly, DocumentType.Documentation, docMethodParams);
                // The as-cast yields null if the method returns something other than a
                // MemoryStream. ToArray then throws NullReferenceException, which the catch wraps.
                MemoryStream generatedDocument = memStreamObject as MemoryStream;

                byte[] docArrayBytes = generatedDocument.ToArray();

                // The name comes from VariableName, which ValidateNode has checked to be
                // non-empty. DocumentType and FileName are fixed to PDF and "VGDoc" whatever the
                // entity is.
                VGWorkFlowVariable vgWorkflowVariableDocument = new VGWorkFlowVariable(this._variableName);
                vgWorkflowVariableDocument.VariableType = VGWorkFlowVariableType.VGWorkflowDocument;
                VGWorkFlowDocumentation docData = new VGWorkFlowDocumentation();
                docData.Data = docArrayBytes;
                docData.DocumentType = VGWorkflowDocumentType.PDF;
                docData.FileName = "VGDoc";
                vgWorkflowVariableDocument.Value = docData;

                // add new variable
                context.Variables.Add(vgWorkflowVariableDocument);

                transition.NextSequence = null;
                return transition;
            }
            catch (Exception ex)
            {
                throw new VGInvalidOperationException("Error in node VGWorkFlowNodeGenerateDocument.", ex);
            }
        }
    }
}
