using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Security.Permissions;
using System.Text.RegularExpressions;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Scripting.Expressions;

namespace Talmerex.VisualGuard.Security.WorkFlow.Nodes
{
    /// <summary>
    /// Base Class for all workflow nodes
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Name = {Name}")]
    [System.Serializable()]  
    public abstract class VGWorkFlowNode :  System.Runtime.Serialization.ISerializable
    {
        private Guid _id = Guid.NewGuid();
        private VGWorkFlowSequences _children;

        private string _name = string.Empty;
        private string _description = string.Empty;

        private string _displayName = string.Empty;
        private string _type = string.Empty;


         /// <summary>
        /// Gets or sets the node id.
        /// </summary>
        /// <value>The node id.</value>
        [VGWorkflowDataMember()]
        public Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

  

        /// <summary>
        /// Gets or sets the name of the node.
        /// </summary>
        /// <value>The name of the node.</value>
        [VGWorkflowDataMember()]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        /// <summary>
        /// Gets the full type name of the node.
        /// </summary>
        /// <value>The full type name of the node.</value>
        [VGWorkflowDataMember()]
        public string Type
        {
            get
            {
             
                return GetType().FullName;
            }
            private set
            {
                _type = value;
            }
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        [VGWorkflowDataMember()]
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;

            }
        }

        /// <summary>
        /// Gets or sets the DisplayName
        /// </summary>
        [VGWorkflowDataMember()]
        public string DisplayName
        {
            get
            {
                return _displayName;
            }
            set
            {
                _displayName = value;

            }
        }

        /// <summary>
        /// Gets the list of node children.
        /// </summary>
        /// <value>The children.</value>
        [VGWorkflowDataMember()]
        public VGWorkFlowSequences Children
        {
            get { return _children; }
            protected set { _children = value; }
        }

        internal IExpression ExpressionLanguage
        {
            get;
            set;
        }

        /// <summary>
        /// Dictionary passed by all node workflow nodes that inherit base.GetDictionary()
        /// </summary>
        protected Dictionary<string, object> dict = null;

        [NonSerialized]
        internal VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        /// <summary>
        /// Initializes a new instance of the <see cref="VGWorkFlowNode"/> class.
        /// </summary>
        public VGWorkFlowNode()
        {
            _children = new VGWorkFlowSequences();
        }

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>A new object that is a copy of this instance.</returns>
        public VGWorkFlowNode Clone()
        {
            return (VGWorkFlowNode)MemberwiseClone();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGWorkFlowNode"/> class.
        /// </summary>
        protected VGWorkFlowNode(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);
            if (_serializationValues.ContainsKey("name"))
            {
                _name = _serializationValues.GetValue<string>("name");
            }

            if (_serializationValues.ContainsKey("id"))
            {
                _id = _serializationValues.GetValue<Guid>("id");
            }
          
            if (_serializationValues.ContainsKey("displayName"))
            {
                _displayName = _serializationValues.GetValue<string>("displayName");
            }

            if (_serializationValues.ContainsKey("description"))
            {
                _description = _serializationValues.GetValue<string>("description");
            }

            // Sequence child:
            if (_serializationValues.ContainsKey("children"))
            {
                _children= _serializationValues.GetValue<VGWorkFlowSequences>("children");
            }

         
        }

        [System.Security.SecurityCriticalAttribute()]
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            
            _serializationValues.SetValue("name", _name);
            _serializationValues.SetValue("id", _id);
            _serializationValues.SetValue("displayName", _displayName);
            _serializationValues.SetValue("description", _description);
            _serializationValues.SetValue("children", _children);
           
        }

        private static Regex variableRegEx = new Regex(@"\{#([a-zA-Z0-9_-]*)\}",
            RegexOptions.Compiled
            | RegexOptions.Multiline);
        private static char[] variableReplacements = new char[] { '{', '#', '}' };

        private T GetVariableValue<T>(VGWorkFlowContext context, string variableName)
        {
            if (variableName.StartsWith("{") && variableName.EndsWith("}")) // We look for a context variable
            {
                variableName = GetVariableName(variableName);

                if (!context.Variables.Contains(variableName))
                {
                    throw new VGInvalidOperationException("VGWorkFlowNode.GetVariableValue -> Could not find '" + variableName + "' in Context Variables.");
                }

                return ParseValue<T>(context.Variables[variableName].Value);

            }
            else // If we do not find it as a context variable, try to parse the value to the expected type
            {
                return ParseValue<T>(variableName);
            }
        }

        protected string GetVariableName(string variableName)
        {
            if (variableName.StartsWith("{") && variableName.EndsWith("}")) // We look for a context variable
            {
                variableName = string.Join(string.Empty, variableName.Split(variableReplacements, StringSplitOptions.RemoveEmptyEntries));
                variableName = variableName.ToLower();
            }

            return variableName;
        }

        /// <summary>
        /// Retrieve the value associated with the passed in variable text.
        /// </summary>
        /// <remarks>
        /// Each {#WORD} placeholder in <paramref name="variableText"/> is replaced by the value of the context variable WORD.
        /// The resulting text is then parsed to the expected type; if the type cannot be converted from a string, the default value is returned.
        /// </remarks>
        /// <param name="context">The context.</param>
        /// <param name="variableText">The variable text.</param>
        /// <returns></returns>
        protected T GetValue<T>(VGWorkFlowContext context, string variableText)
        {
            VGArgumentValidation.CheckForEmptyString(variableText, "variableText");
            List<string> variables = new List<string>();

            MatchCollection variableMatches = variableRegEx.Matches(variableText);
            if (variableMatches.Count == 0)
                return ParseValue<T>(variableText);

            string variableName = string.Empty;
            foreach (Match variableMatch in variableMatches)
            {
                variableName = variableMatch.Value;

                // If empty or whitespace, don't care about value... continue..!
                if (string.IsNullOrEmpty(variableName))
                {
                    continue;
                }
                else if (!variables.Contains(variableName))
                {
                    variables.Add(variableName.Trim());
                    variableName = string.Empty;
                }
            }

            object variableValue = string.Empty;
            foreach (string variable in variables)
            {
                try
                {
                    variableValue = GetVariableValue<T>(context, variable);

                    variableText = System.Text.RegularExpressions.Regex.Replace(variableText, variable, Convert.ToString(variableValue));
                }
                catch (Exception e)
                {
                    VGTrace.TraceException(e);
                    throw;
                }
            }

            return ParseValue<T>(variableText);
        }



        private T ParseValue<T>(object valueToParse)
        {
            // Try and convert from the string to the expected type.
            // Primitive types, Guid, Version, etc, all support parsing from a string.
            TypeConverter conv = TypeDescriptor.GetConverter(typeof(T));
            if (conv.CanConvertFrom(typeof(string)))
            {
                return (T)conv.ConvertFromString(valueToParse.ToString());
            }

            // If we cannot parse the value to the expected value.
            return default(T);
        }

        /// <summary>
        /// Validates the node. If the node is not valid, an exception must be thrown.
        /// </summary>
        /// <param name="context">The context of the current workflow.</param>
        protected virtual void ValidateNode(VGWorkFlowContext context)
        {
            VGArgumentValidation.CheckForNullReference(Name, "Name");

        }

        /// <summary>
        /// Executes the node with the specified context.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="transition">The transition to execute.</param>
        /// <returns>The transition</returns>
        public abstract VGWorkFlowTransition Execute(VGWorkFlowContext context, VGWorkFlowTransition transition);

        internal IExpression ParseExpression(string vgExpression)
        {
            return Expression.Parse(vgExpression);
        }

        /// <summary>
        /// Gets the dictionary fill up with key, value.
        /// These keys can be used in the ExpressionLanguage.
        /// </summary>
        /// <returns>Dictonary</returns>
        protected virtual Dictionary<string, object> GetDictionary(VGWorkFlowContext context)
        {
            
            dict = new Dictionary<string, object>();
            VGIPrincipal principal = context.Runtime.Principal;
            dict.Add(VGWorkFlowNodeIfCondition.CurrentUserId.ToString(),  principal.RepositoryId);
            dict.Add(VGWorkFlowNodeIfCondition.CurrentUserName.ToString(), principal.Identity.Name);
            dict.Add(VGWorkFlowNodeIfCondition.Principal.ToString(), principal);
            dict.Add(VGWorkFlowNodeIfCondition.Runtime.ToString(), context.Runtime);
            
            
            foreach (VGWorkFlowVariable vgVariable in context.Variables)
            {
                if (!dict.ContainsKey(vgVariable.Name))
                {
                    dict.Add(vgVariable.Name, vgVariable.Value);
                }
            }

            return dict;
        }




        /// <summary>
        /// Evaluates the expression with the specified variables.
        /// </summary>
        /// <param name="vgExpression">The vg expression.</param>
        /// <param name="variables">The variables.</param>
        /// <returns></returns>
        protected T GetExpressionValue<T>(string vgExpression, Dictionary<string, object> variables)
        {
            try
            {
                ExpressionLanguage = Expression.Parse(vgExpression);
                object value = ExpressionLanguage.GetValue(this, variables);
                return (T)value;
            }
            catch (Exception)
            {
                

                // Exception is logged in the upper level...
                throw;
            }
        }

        public bool HasPermission(VGMembershipUser user, string permissionName)
        {
            return true;
        }

        /// <summary>
        /// Replaces the expression text.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="expressionText">The expression text.</param>
        /// <returns>Expression text : #UserId = true, return true.</returns>
        protected string ReplaceExpressionText(VGWorkFlowContext context, string expressionText)
        {
            VGArgumentValidation.CheckForEmptyString(expressionText, "expressionText");

            char[] trimchar = { ',', '.', ';' };
            List<string> variables = new List<string>();
            foreach (string wordText in expressionText.Split(new char[] { ' ' }))
            {
                if (wordText.StartsWith("#"))
                {
                    variables.Add(wordText.TrimEnd(trimchar));
                }
            }

            if (variables.Count == 0)
            {
                return expressionText;
            }

            Dictionary<string, object> dict = GetDictionary(context);
            

            object variableValue = string.Empty;
            foreach (string variable in variables)
            {
                try
                {
                    variableValue = GetExpressionValue<object>(variable, dict);

                    expressionText = System.Text.RegularExpressions.Regex.Replace(expressionText, System.Text.RegularExpressions.Regex.Escape(variable) + @"(?!\w)", Convert.ToString(variableValue));
                }
                catch (Exception e)
                {
                    VGTrace.TraceException(e);
                }
            }

            return expressionText;
        }


        protected VGIDocumentationMembershipObject GetEntityObject(VGWorkFlowContext context, VGWorkFlowVariable vgEntityObject)
        {
            VGIDocumentationMembershipObject repositoryObject = null;
            
            string entityValue = string.Empty;

            switch (vgEntityObject.VariableType)
            {
                case VGWorkFlowVariableType.VGUser:
                    entityValue = vgEntityObject.Value.ToString();
                    repositoryObject = context.Runtime.Membership.GetUserById(entityValue);
                    break;
                case VGWorkFlowVariableType.VGUsers:
               
                    break;
                case VGWorkFlowVariableType.VGRole:
                     Guid roleGuid = new Guid(vgEntityObject.Value.ToString());
                    repositoryObject = context.Runtime.Roles.GetRole(roleGuid);
                    break;
                case VGWorkFlowVariableType.VGRoles:
                    break;
                case VGWorkFlowVariableType.VGGroup:
                    Guid groupGuid = new Guid(vgEntityObject.Value.ToString());
                    repositoryObject = context.Runtime.Groups.GetGroup(groupGuid);
                    break;
                case VGWorkFlowVariableType.VGGroups:
                    break;
                case VGWorkFlowVariableType.VGPermissionSet:
                    Guid psGuid = new Guid(vgEntityObject.Value.ToString());
                    repositoryObject = context.Runtime.PermissionSets.GetPermissionSet(psGuid);
                    break;
                case VGWorkFlowVariableType.VGPermissionSets:
                
                    break;
                case VGWorkFlowVariableType.VGPermission:
                    Guid pGuid = new Guid(vgEntityObject.Value.ToString());
                    repositoryObject = context.Runtime.Permissions.GetPermission(pGuid);
                    break;
                case VGWorkFlowVariableType.VGPermissions:

                    break;
                case VGWorkFlowVariableType.VGApplication:
                    Guid appGuid = new Guid(vgEntityObject.Value.ToString());
                    repositoryObject = context.Runtime.Application.GetApplication(appGuid);
                    break;
                case VGWorkFlowVariableType.VGWorkFlow:
                    break;
                case VGWorkFlowVariableType.VGEvent:
                    break;
                case VGWorkFlowVariableType.VGEntityProfileAttributes:
                    break;

                default:
                    throw new VGInvalidOperationException( "Invalid supported variable type.");
            }
            return repositoryObject;
        }
    }
}
