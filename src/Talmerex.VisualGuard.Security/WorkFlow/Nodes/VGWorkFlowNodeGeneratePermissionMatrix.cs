using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Security.Principal;



using System.Runtime.Serialization;
using System.IO;

using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Permission;

namespace Talmerex.VisualGuard.Security.WorkFlow.Nodes
{
    /// <summary>
    /// Node that writes an Excel permission matrix for one entity into a workflow document
    /// variable.
    /// </summary>
    [Serializable]
    public sealed class VGWorkFlowNodeGeneratePermissionMatrix : VGWorkFlowNodeGenerateDocumentationBase, ISerializable
    {
        /// <summary>
        /// Saved and loaded with the node, but Execute builds the matrix from all applications the
        /// runtime returns instead.
        /// </summary>
        private Guid _applicationId = Guid.Empty;
        [VGWorkflowDataMember]
        public Guid ApplicationId
        {
            get
            {
                return _applicationId;
            }
            set
            {
                _applicationId = value;
            }
        }

        public VGWorkFlowNodeGeneratePermissionMatrix() { }

        #region Serialization

        /// <summary>
        /// Initializes a new instance of the <see cref="VGWorkFlowNodeGeneratePermissionMatrix"/> class.
        /// </summary>
        /// <param name="info">Indexed information table.</param>
        /// <param name="context">Stream where the object is serialized or deserialized.</param>
        protected VGWorkFlowNodeGeneratePermissionMatrix(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Optional key, so data saved without it keeps Guid.Empty.
            if (_serializationValues.ContainsKey("applicationId"))
            {
                _applicationId = _serializationValues.GetValue<Guid>("applicationId");
            }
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
            GetObjectData(info, context);
            _serializationValues.SetValue<Guid>("applicationId", _applicationId);
            _serializationValues.LoadSerializationInfo(info);
        }
        #endregion

        /// <summary>
        /// Executes the node with the specified context.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="transition">The transition.</param>
        /// <returns></returns>
        public override VGWorkFlowTransition Execute(VGWorkFlowContext context, VGWorkFlowTransition transition)
        {
            // Any failure, including an entity without permission audit support, ends up wrapped
            // in a single VGInvalidOperationException.
            try
            {
                // validate
                ValidateNode(context);

                var docAssembly = GetDocumentationAssembly();

                // get entity variable
                string entityVariable = GetVariableName(this._entityId);

                if (!context.Variables.Contains(entityVariable))
                    throw new System.Exception($"Can't found the VG variable '{entityVariable}'");

                VGWorkFlowVariable vgWorkflowVariable = context.Variables[entityVariable];

                VGIDocumentationMembershipObject documentationObject = GetEntityObject(context, vgWorkflowVariable);

                // check that object is a VGIPermissionAuditSupported
                if (!(documentationObject is VGIPermissionAuditSupported))
                    throw new VGInvalidOperationException("Entity does not support permission audit.");

                // cast to VGIPermissionAuditSupported
                VGIPermissionAuditSupported permissionAudit = documentationObject as VGIPermissionAuditSupported;

                // The matrix method takes a list even for one entity.
                List<VGIPermissionAuditSupported> doc = new List<VGIPermissionAuditSupported>();
                doc.Add(permissionAudit);

                // invoke pivot matrix
                MemoryStream memoryStream = new MemoryStream();

                // The stream is created here because the pivot method writes into it, and the
                // bytes are read from it afterward, not from the return value.
                object[] docMethodParams = new object[] { memoryStream, doc };
                
                object returnObject = InvokeDocumentationMethod(context, docAssembly, DocumentType.PermissionMatrix, docMethodParams);

                byte[] docArrayBytes = memoryStream.ToArray();

                VGWorkFlowVariable vgWorkflowVariableDocument = new VGWorkFlowVariable(this._variableName);
                vgWorkflowVariableDocument.VariableType = VGWorkFlowVariableType.VGWorkflowDocument;
                VGWorkFlowDocumentation docData = new VGWorkFlowDocumentation();
                docData.Data = docArrayBytes;
                docData.DocumentType = VGWorkflowDocumentType.Excel;
                docData.FileName = "VGPermissionMatrix";
                vgWorkflowVariableDocument.Value = docData;

                // add new variable
                context.Variables.Add(vgWorkflowVariableDocument);

                transition.NextSequence = null;
                return transition;
            }
            catch (Exception ex)
            {
                throw new VGInvalidOperationException("Error in node VGWorkFlowNodeGeneratePermissionMatrix.", ex);
            }
        }
    }
}
