/*
 * Base class for nodes that build documents through a documentation assembly loaded at run time.
 * It holds EntityId and VariableName, persists them under "entityId" and "variableName", and
 * ValidateNode requires both to be non-empty. Derived nodes call GetDocumentationAssembly first.
 * They then call InvokeDocumentationMethod with that assembly, a DocumentType and an argument
 * array shaped for the chosen manager's method. Its own Execute returns null, so derived nodes
 * supply the real behaviour.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Security.Principal;


using System.Reflection;

using System.Runtime.Serialization;
using System.IO;

using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.Security.WorkFlow.Nodes
{
    [Serializable]
    public class VGWorkFlowNodeGenerateDocumentationBase : VGWorkFlowNode, ISerializable
    {
        /// <summary>
        /// The field is protected so derived nodes can pass it straight to GetVariableName.
        /// </summary>
        protected string _entityId;
        /// <summary>
        /// Gets or sets the entity id from the context.
        /// </summary>
        /// <value>The entity id from the context.</value>
        [VGWorkflowDataMember]
        public string EntityId
        {
            get
            {
                return this._entityId;
            }
            set
            {
                this._entityId = value;
            }
        }

        /// <summary>
        /// Derived nodes store their generated document under this name, so a node left
        /// unconfigured writes to "DOC".
        /// </summary>
        protected string _variableName = "DOC";
        /// <summary>
        /// Gets or sets the name of the variable where to store the value.
        /// </summary>
        /// <value>The value of the variable.</value>
        [VGWorkflowDataMember]
        public string VariableName
        {
            get
            {
                return _variableName;
            }
            set
            {
                _variableName = value;
            }
        }

        public VGWorkFlowNodeGenerateDocumentationBase() { }

        #region Serialization

        /// <summary>
        /// Initializes a new instance of the <see cref="VGWorkFlowNodeGenerateDocumentationBase"/> class.
        /// </summary>
        /// <param name="info">Indexed information table.</param>
        /// <param name="context">Stream where the object is serialized or deserialized.</param>
        protected VGWorkFlowNodeGenerateDocumentationBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Each key is read only when present. A missing key leaves the field at its
            // initializer, so _variableName stays "DOC".
            if (_serializationValues.ContainsKey("entityId"))
            {
                _entityId = _serializationValues.GetValue<string>("entityId");
            }

            if (_serializationValues.ContainsKey("variableName"))
            {
                _variableName = _serializationValues.GetValue<string>("variableName");
            }
        }

        /// <summary>
        /// Populates a <see cref="T:System.Runtime.Serialization.SerializationInfo"/> with the data needed to serialize the target object.
        /// </summary>
        /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"/> to populate with data.</param>
        /// <param name="context">The destination (see <see cref="T:System.Runtime.Serialization.StreamingContext"/>) for this serialization.</param>
        /// <exception cref="T:System.Security.SecurityException">The caller does not have the required permission. </exception>
        [System.Security.SecurityCritical]
        protected void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // This only stages values in _serializationValues. Each derived
            // ISerializable.GetObjectData calls it first, adds its own keys, and then calls
            // LoadSerializationInfo.
            base.GetObjectData(info, context);
            _serializationValues.SetValue<string>("entityId", _entityId);
            _serializationValues.SetValue<string>("variableName", _variableName);
        }
        #endregion

        protected override void ValidateNode(VGWorkFlowContext context)
        {
            // validate
            base.ValidateNode(context);

            VGArgumentValidation.CheckForEmptyString(this.EntityId, "EntityId");
            VGArgumentValidation.CheckForEmptyString(this.VariableName, "VariableName");
        }

        /// <summary>
        /// Executes the node with the specified context.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="transition">The transition.</param>
        /// <returns></returns>
        public override VGWorkFlowTransition Execute(VGWorkFlowContext context, VGWorkFlowTransition transition)
        {
            // Returns null rather than a transition; every derived node overrides this.
            return null;
        }

        protected Assembly GetDocumentationAssembly()
        {
            // RelativeSearchPath is null in a default AppDomain, and the "" fallback then makes
            // the path equal to BaseDirectory. With a base of app\ and a relative path of bin, the
            // search goes to app\bin.
            var appTestDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, AppDomain.CurrentDomain.RelativeSearchPath ?? "");

            // retrieve documentation assembly name
            string appRunnerAssembly = Path.Combine(appTestDirectory, "Talmerex.VisualGuard.Security.Tools.Documentation.dll");
            // GetAssemblyName reads the identity from the file and throws FileNotFoundException if
            // the file is absent. Assembly.Load then resolves that identity through normal
            // probing, not by this exact path.
            var docAssemblyName = AssemblyName.GetAssemblyName(appRunnerAssembly);

            Assembly docAssembly = Assembly.Load(docAssemblyName);

            return docAssembly;
        }

        protected object InvokeDocumentationMethod(VGWorkFlowContext context, Assembly docAssembly, DocumentType docType, object[] methodParameters)
        {
            try
            {
                // GetTypes throws ReflectionTypeLoadException if any type in the assembly fails to
                // load. Only types implementing VGIWorkflowDocument are kept as candidates.
                List<Type> genericDocType = docAssembly.GetTypes().Where(x => x.GetInterfaces().Contains(typeof(VGIWorkflowDocument))).ToList();

                if (genericDocType == null || genericDocType.Count == 0)
                {
                    throw (new VGInvalidOperationException("Could not find any VGIWorkflowDocument."));
                }

                Type vgDocType = null;
                object instance = null;
                MethodInfo methodInfo = null;

                if (docType == DocumentType.Documentation)
                {
                    // The substring test combined with FirstOrDefault means the first candidate
                    // whose full name contains the text wins, in GetTypes order.
                    vgDocType = genericDocType.Where(x => x.FullName.Contains("VGDocumentationManager")).FirstOrDefault();

                    if (vgDocType == null)
                        throw (new VGInvalidOperationException("Could not create instance VGDocumentManager."));

                    // The manager needs a public constructor taking the runtime; otherwise
                    // Activator throws MissingMethodException.
                    instance = Activator.CreateInstance(vgDocType, context.Runtime);
                    // GetMethod by name alone throws AmbiguousMatchException if the method is
                    // overloaded.
                    methodInfo = vgDocType.GetMethod("GetMemoryStreamOfDocumentation");
                }
                else if (docType == DocumentType.PermissionMatrix)
                {
                    vgDocType = genericDocType.Where(x => x.FullName.Contains("VGPivotMatrixManager")).FirstOrDefault();

                    if (vgDocType == null)
                        throw (new VGInvalidOperationException("Could not create instance VGPivotMatrixManager."));

                    // The settings object is built by reflection and enables both permissions and
                    // roles. It spans every application returned by GetAllApplications.
                    Type pivotSettings = docAssembly.GetType("Talmerex.VisualGuard.Security.Tools.Documentation.PivotMatrix.VGPivotMatrixSettings");
                    object pivotSettingsInstance = Activator.CreateInstance(pivotSettings);

                    var prop = pivotSettings.GetProperty("ShowPermissions");
                    prop.SetValue(pivotSettingsInstance, true);

                    prop = pivotSettings.GetProperty("ShowRoles");
                    prop.SetValue(pivotSettingsInstance, true);

                    VGApplicationCollection applications = context.Runtime.Application.GetAllApplications();
                    prop = pivotSettings.GetProperty("Applications");
                    prop.SetValue(pivotSettingsInstance, applications);

                    instance = Activator.CreateInstance(vgDocType, context.Runtime, pivotSettingsInstance);
                    // The overload is chosen by its first parameter being a Stream. That matches
                    // callers that pass a MemoryStream first and read the output from it after the
                    // call.
                    methodInfo =
                        (vgDocType.GetMethods().Where(x => x.Name == "GeneratePivotMatrix"
                            && x.GetParameters()[0].ParameterType == typeof(Stream))).FirstOrDefault();

                }

                // For any other DocumentType, methodInfo is still null here and Invoke throws
                // NullReferenceException. Exceptions thrown inside the target arrive wrapped in
                // TargetInvocationException.
                Object result = methodInfo.Invoke(instance, methodParameters);

                return result;
            }
            catch (Exception)
            {
                // The bare throw keeps the original stack trace, and the calling node wraps the
                // exception.
                throw;
            }
        }

    }
}
