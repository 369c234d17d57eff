namespace Talmerex.VisualGuard.Security.Permission
{
    using Talmerex.VisualGuard.Security.Action;
    using Talmerex.VisualGuard.Security.AssemblySystem.ApplicationProcessor;
    using Talmerex.VisualGuard.Security.Common;
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.Serialization;

    /// <summary>
    /// Represents an action object not yet associated to a target type. It's the result of the <see cref="VGActionsPermissionBuilder.AddAction()"/> method.
    /// </summary>
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)] // This class should not appear for a developer in a code sample
    public sealed class VGGrantedAction : VGIGrantedAction, ICloneable, ISerializable
    {
        #region fields

        private string actionType;
        private VGHashtable argsV2;
        private string conditionExpression;
        private string targetTypeName;
        private string eventName;
        private string displayName;
        private string description;
        private Guid id;

        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        // Cached values of some public properties
        [NonSerialized]
        private string fullTypeName;
        [NonSerialized]
        private Type runtimeTargetType;
        [NonSerialized]
        private VGSecurityAction action;
        [NonSerialized]
        private VGConditionalExpression expression;
        [NonSerialized]
        private bool actionPrepared;

        /// <summary>
        /// This is used in the case of PowerBuilder, when we need to provide the metadata for the script.
        /// In that case, instead of using the VGPBDataWindowDynamicActionMetadata.GetRuntimeType,
        /// we will use the dummy type that we create in RuntimeTargetType
        /// </summary>
        private Type _externalDummyType;

        /// <summary>
        /// Used to serialize the value if the type is not known
        /// </summary>
        [NonSerialized]
        private VGUnreadSerializedValuesHolder unreadValues;
        #endregion

        /// <summary>
        /// Builds an instance of type VGGrantedAction.
        /// </summary>
        /// <param name="actionType">The type of the action.</param>
        /// <remarks>The instance will target no object.</remarks>
        /// <overloads>Initializes a new instance of the VGGrantedAction class.
        /// </overloads>
        public VGGrantedAction(string actionType) : this(actionType, null, null,null, null,null, null)
        {
        }


        /// <summary>
        /// Builds an instance of type VGGrantedAction.
        /// </summary>
        /// <param name="actionType">Type of the action.</param>
        /// <param name="args">The args.</param>
        /// <param name="conditionExpression">The condition expression.</param>
        /// <param name="targetTypeName">Name of the target type.</param>
        /// <param name="eventName">Name of the event.</param>
        /// <param name="displayName">The display name.</param>
        /// <param name="description">The description.</param>
        /// <exception cref="ArgumentNullException"><paramref name="actionType"/> is a null reference (Nothing in Visual Basic).</exception>
        public VGGrantedAction(string actionType, VGHashtable args, string conditionExpression, string targetTypeName, string eventName, string displayName, string description)
        {
            // The id is new on every construction; Clone copies it back afterwards to keep the
            // identity.
            VGArgumentValidation.CheckForNullReference(actionType, "actionType");
            id = Guid.NewGuid();
            this.actionType = actionType;
            this.argsV2 = args;
            this.conditionExpression = conditionExpression;
            this.targetTypeName = targetTypeName;
            // A null event name is normalized to empty so later event checks never see null.
            if (eventName == null)
            {
                eventName = string.Empty;
            }
            this.eventName = eventName;
            this.displayName = displayName;
            this.description = description;
        }

        #region Public methods and properties

        /// <summary>
        /// Gets the name of the action type.
        /// </summary>
        public string ActionType
        {
            get { return actionType; }
        }

        /// <summary>
        /// Gets the type of the action.
        /// </summary>
        /// <value>The <see cref="Type"/> of the action.</value>
        public Type RuntimeActionType
        {
            get
            {
                return ConvertTypeFromString(this.actionType, GetType().Assembly);
            }
        }

        /// <summary>
        /// Gets the type of the target.
        /// </summary>
        /// <value>The <see cref="Type"/> of the target.</value>
        public Type RuntimeTargetType
        {
            get
            {
                // A dummy type set through SetTargetType takes priority over resolving
                // targetTypeName.
                if (this._externalDummyType != null)
                    return _externalDummyType;

                if (this.runtimeTargetType == null)
                {
                    try
                    {
                        this.runtimeTargetType = Type.GetType(_externalDummyType != null ? _externalDummyType.FullName : this.targetTypeName);
                    }
                    catch (Exception exceptionRuntimeTargetType)
                    {
                        VGTrace.TraceException(exceptionRuntimeTargetType);
                    }

                    if (this.runtimeTargetType == null)
                    {
                        var indexOfVersion = this.targetTypeName.IndexOf(", Version=");
                        if (indexOfVersion < 0)
                        {
                            this.runtimeTargetType =  Type.GetType(_externalDummyType != null ? _externalDummyType.FullName : this.targetTypeName, true);
                        }
                        else
                        {
                            var tempType = this.targetTypeName.Substring(0, indexOfVersion);
                            this.runtimeTargetType = Type.GetType(_externalDummyType != null ? _externalDummyType.FullName : tempType, true);
                        }                       
                    }
                }
                return this.runtimeTargetType;
            }
        }

        /// <summary>
        /// Gets the args of the granted action.
        /// Warning: since the content of this property is mutable, you should only use in a "read only way". If you need to edit the dictionnary, you must clone it.
        /// </summary>
        /// <value>The args of the granted action.</value>
        public VGHashtable Args
        {
            get { return argsV2; }
        }

        /// <summary>
        /// Gets the condition expression.
        /// </summary>
        /// <value>The condition expression.</value>
        public string ConditionExpression
        {
            get
            {
                return this.conditionExpression;
            }
        }

        internal VGConditionalExpression ConditionalExpression
        {
            get
            {
                if (this.expression == null)
                {
                    // A leading "@" means the expression is used as is, without the "@". Otherwise
                    // every "=" is doubled, so "a=1" becomes "a==1". Strings of two or fewer
                    // characters, and null, are passed through unchanged.
                    if (this.conditionExpression != null &&
                        this.conditionExpression.Length > 2)
                    {
                        if (this.conditionExpression[0] == '@')
                        {
                            this.expression = new VGConditionalExpression(this.conditionExpression.Substring(1));
                        }
                        else
                        {
                            this.expression = new VGConditionalExpression(this.conditionExpression.Replace("=", "=="));
                        }
                    }
                    else
                    {
                        this.expression = new VGConditionalExpression(this.conditionExpression);
                    }
                }
                return this.expression;
            }
        }

        /// <summary>
        /// Gets the type of the target.
        /// </summary>
        /// <value>The type of the target.</value>
        public string TargetTypeName
        {
            get
            {
                if (fullTypeName == null)
                {
                    if (targetTypeName == null)
                    {
                        return null;
                    }
                    // The assembly part is stripped. For a generic name, everything up to and including the
                    // last "]" is kept, so "List`1[[X, A]], mscorlib" becomes "List`1[[X, A]]".
                    // Otherwise the text before the first comma is kept.
                    var indexOfComa = targetTypeName.IndexOf(',');
                    if (indexOfComa > 0)
                    {
                        var indexLastSquareCloseBracket = targetTypeName.LastIndexOf(']');
                        if (indexLastSquareCloseBracket > 0)
                        {
                            fullTypeName = targetTypeName.Substring(0, indexLastSquareCloseBracket + 1);
                        }
                        else
                        {
                            fullTypeName = targetTypeName.Substring(0, indexOfComa);
                        }
                    }
                    else
                    {
                        fullTypeName = targetTypeName;
                    }
                }
                return fullTypeName;
            }
        }

        /// <summary>
        /// Gets or sets the display name of the action.
        /// </summary>
        /// <value>The display name.</value>
        public string DisplayName
        {
            get { return displayName; }
            set { displayName = value; }
        }

        /// <summary>
        /// Gets or sets the description of the action.
        /// </summary>
        /// <value>The description.</value>
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        /// Gets the name of the event.
        /// </summary>
        /// <value>The name of the event.</value>
        public string EventName
        {
            get { return eventName; }
        }

        /// <summary>
        /// Checks the arguments.
        /// </summary>
        /// <param name="permission">The permission.</param>
        /// <returns>A string describing all errors, or null reference if no error found.</returns>
        public string CheckArguments(VGIGrantedPermission permission)
        {
            return CheckArguments(permission, null);
        }

        /// <summary>
        /// Checks the arguments.
        /// </summary>
        /// <param name="permission">The permission.</param>
        /// <param name="provider">The provider.</param>
        /// <returns>
        /// A string describing all errors, or null reference if no error found.
        /// </returns>
        public string CheckArguments(VGIGrantedPermission permission, VGIApplicationProcessorProvider provider)
        {
            // Incomplete actions, which have no arguments, are not checked.
            if (this.argsV2 == null)
            {
                return null;
            }

            var errorMessage = string.Empty;
            VGSecurityAction action = null;

            try
            {
                action = CreateAction();
            }
            catch (VGInvalidActionTypeException exception)
            {
                VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, exception);
                errorMessage += exception.Message + Environment.NewLine;
            }
            catch (Exception ex)
            {
                VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, ex);
                throw;
            }

            if (action != null)
            {
                string runtimeTypeException = null;
                Type runtimeTargetActionType = null;
                try
                {
                    // A non-.NET provider gets a generated dummy type instead of a type resolved
                    // by name.
                    if (provider != null && provider.Type != VGApplicationProcessorProviderType.NetFramework)
                    {
                        runtimeTargetActionType = GetDummyTargetType(provider);
                    }
                    else
                    {
                        runtimeTargetActionType = this.RuntimeTargetType;
                    }
                }
                catch (Exception exception)
                {
                    VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, exception);
                    runtimeTypeException = exception.Message;
                }

                if (runtimeTargetActionType == null)
                {
                    errorMessage += SR.InvalidTargetType(this.targetTypeName, runtimeTypeException) + Environment.NewLine;
                }
                else
                {
                    string temp;
                    if (!VGSecurityAction.CheckEvent(runtimeTargetActionType, this.eventName, out temp))
                    {
                        errorMessage += temp + Environment.NewLine;
                    }

                    temp = action.CheckArguments(runtimeTargetActionType, this.argsV2, permission,
                        this.conditionExpression, this.eventName);
                    if (temp != null && temp.Length > 0)
                    {
                        errorMessage += temp + Environment.NewLine;
                    }
                }
            }

            // An empty message is turned into null, so null means no error.
            if (errorMessage.Length == 0)
            {
                return null;
            }
            return errorMessage;
        }

        private Type GetDummyTargetType(VGIApplicationProcessorProvider provider)
        {
            try
            {
                var getSelectedTypeArgs = new VGApplicationProcessorProviderArgs();
                getSelectedTypeArgs.SetParam<string>(VGAssemblyProcessorProviderParameterType.TypeName, this.TargetTypeName);
                var selectedType = provider.GetSelectedType(getSelectedTypeArgs);

                var dynamicType = VGDummyTypeGenerationHelper.GenerateDummyType(selectedType, provider);
                
                // Caching the dummy type makes later reads of RuntimeTargetType return it.
                this.SetTargetType(dynamicType);

                return dynamicType;
            }

            catch (Exception exception)
            {
                throw exception;
            }

        }

        internal VGSecurityAction GetSecurityAction()
        {
            PrepareAction();
            return this.action;
        }

        private VGSecurityAction CreateAction()
        {
            if (action == null)
            {
                try
                {
                    var type = this.RuntimeActionType;
                    if (type == typeof(VGSetPropertiesAction))
                    {
                        action = new VGSetPropertiesAction();
                    }
                    else if (type == typeof(VGExecuteScriptAction))
                    {
                        action = new VGExecuteScriptAction();
                    }
                    else
                    {
                        action = (VGSecurityAction)(Activator.CreateInstance(type));
                    }
                    action.Initialize(this);
                }
                catch(Exception exception)
                {
                    throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose,
                        new VGInvalidActionTypeException(SR.InvalidActionType(this.actionType, typeof(VGSecurityAction), exception.Message), exception));
                }
            }
            return action;
        }

        /// <summary>
        /// Duplicates the instance and backups its arguments.
        /// </summary>
        /// <returns>A clone of this instance.</returns>
        /// <remarks>This method preserve the values set into the object and duplicated it.</remarks>
        public VGGrantedAction Duplicate(VGIGrantedPermission permission)
        {
            return Duplicate(permission, null);
        }

        /// <summary>
        /// Duplicates the instance and backups its arguments.
        /// </summary>
        /// <returns>A clone of this instance.</returns>
        /// <remarks>This method preserve the values set into the object and duplicated it.</remarks>
        public VGGrantedAction Duplicate(VGIGrantedPermission permission, VGIApplicationProcessorProvider provider)
        {
            // This may only be called at design time.
            if (!VGAppDomainProperties.DesignMode)
            {
                throw VGTrace.TraceException(new InvalidOperationException(SR.UnableToCallThisMethod));
            }
            VGSecurityAction action = null;
            try
            {
                action = CreateAction();
            }
            catch
            {
            }

            if (action == null)
            {
                return null;
            }

            // The arguments are cloned by the action so the duplicate does not share the mutable
            // table.
            var args = action.CloneArguments(this.argsV2);

            Type runtimeTargetActionType = null;
            if (provider != null && provider.Type != VGApplicationProcessorProviderType.NetFramework)
            {
                try
                {
                    runtimeTargetActionType = GetDummyTargetType(provider);
                }
                catch(Exception exception)
                {
                    VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, exception);
                }
            }
            else
            {
                try
                {
                    runtimeTargetActionType = this.RuntimeTargetType;
                }
                catch
                {
                }
            }

            // The result is null whenever either the action or the target type cannot be obtained.
            if (runtimeTargetActionType == null)
            {
                return null;
            }

            return new VGGrantedAction(this.actionType, args, this.conditionExpression,
                this.targetTypeName, this.eventName, action.GetDisplayName(runtimeTargetActionType, runtimeTargetActionType.Name, args, permission),
                action.GetDescription(runtimeTargetActionType, runtimeTargetActionType.Name, args, permission));
        }

        /// <summary>
        /// Prepares the action. 
        /// Warning: This method must be called if you want to check condition because you really want to execute an action.
        /// </summary>
        public void PrepareAction()
        {
            // The flag is checked outside the lock and not rechecked inside it, so two threads can
            // both run PrepareAction.
            if (!actionPrepared)
            {
                lock (this)
                {
                    CreateAction().PrepareAction();
                    actionPrepared = true;
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether this branch of permission is complete.
        /// </summary>
        /// <value><c>true</c> if this instance is complete; otherwise, <c>false</c>.</value>
        public bool IsComplete
        {
            get { return this.argsV2 != null; }
        }

        /// <summary>
        /// Sets the target type.
        /// </summary>
        /// <param name="targetType">Type of the target.</param>
        internal void SetTargetType(Type targetType)
        {
            _externalDummyType = targetType;
        }

        #region ICloneable Members

        public object Clone()
        {
            // The clone shares the same Args table instance. The warning on Args applies to it.
            var grantedAction = new VGGrantedAction(this.actionType, this.Args, this.conditionExpression,
                this.targetTypeName, this.eventName, this.displayName, this.description);
            grantedAction.id = this.Id;
            return grantedAction;
        }

        #endregion

        #endregion

        #region ISerializable

        /// <summary>
        /// Older streams stored a plain Hashtable under "args", and newer ones store a VGHashtable
        /// under "argsV2". Argument failures are swallowed, which leaves argsV2 null, so the action
        /// is treated as incomplete.
        /// </summary>
        private VGGrantedAction(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);
            if (_serializationValues.ContainsKey("actionType"))
            {
                actionType = _serializationValues.GetValue<string>("actionType");
            }
            
            try
            {
                if (_serializationValues.ContainsKey("args"))
                {
                    var args = _serializationValues.GetValue<System.Collections.Hashtable>("args");
                    if (args != null)
                    {
                        args.OnDeserialization(this);
                        this.argsV2 = new VGHashtable(args);
                    }
                }
                else if (_serializationValues.ContainsKey("argsV2"))
                {
                    argsV2 = _serializationValues.GetValue<VGHashtable>("argsV2");
                    if (this.argsV2 != null)
                    {
                        this.argsV2.OnDeserialization(this);
                    }
                }
            }
            catch (Exception)
            {
            }


            try
            {
                conditionExpression = _serializationValues.GetValue<string>("conditionExpression");
            }
            catch
            {
            }

            // These keys are read without a presence check.
            targetTypeName = _serializationValues.GetValue<string>("targetTypeName");
            eventName = _serializationValues.GetValue<string>("eventName");
            displayName = _serializationValues.GetValue<string>("displayName");
            description = _serializationValues.GetValue<string>("description");

            try
            {
                if (_serializationValues.ContainsKey("id"))
                {
                    this.id = _serializationValues.GetValue<Guid>("id");
                }
                else
                {
                    // A missing or unreadable id gets a new Guid, so the identity is not stable
                    // across loads in that case.
                    id = Guid.NewGuid();
                }
            }
            catch
            {
                id = Guid.NewGuid();
            }
            // Values this version does not read are kept and written back in GetObjectData, so a
            // round trip preserves data from newer versions.
            unreadValues = VGSerializationVersionningHelper.GetUnreadSerializedValue(0, info);
        }

        [System.Security.SecurityCritical]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _serializationValues.SetValue("actionType", this.actionType);
            // Arguments are always written under "argsV2", the newer key.
            _serializationValues.SetValue("argsV2", this.argsV2);
            _serializationValues.SetValue("conditionExpression", this.conditionExpression);
            _serializationValues.SetValue("targetTypeName", this.targetTypeName);
            _serializationValues.SetValue("eventName", this.eventName);
            _serializationValues.SetValue("displayName", this.displayName);
            _serializationValues.SetValue("description", this.description);
            _serializationValues.SetValue("id", this.Id);
            if (unreadValues != null)
            {
                unreadValues.AddUnreadValues(info);
            }
            _serializationValues.LoadSerializationInfo(info);
        }


        #endregion

        #region Internal Methods

        /// <summary>
        /// Converts the name of an type from a string to a System.Type, with a specified type provider.
        /// </summary>
        /// <param name="actionType">Type of the action.</param>
        /// <param name="defaultAssembly">The default assembly.</param>
        /// <returns>a type</returns>
        /// <remarks>
        /// The type can be the same assembly, another assembly, another version, another module.
        /// If not specified, it will use the default assembly.
        /// </remarks>
        public static Type ConvertTypeFromString(string actionType, Assembly defaultAssembly)
        {
            VGArgumentValidation.CheckForNullReference(actionType, "actionType");
            VGArgumentValidation.CheckForNullReference(defaultAssembly, "defaultAssembly");

            // The part before the first comma is tried in the default assembly first. Then the
            // full name is tried, and finally the name is retried without its version suffix. Only
            // that last attempt throws.
            var namespacePos = actionType.IndexOf(",");
            var typeName = actionType;
            Type runtimeType = null;
            if (namespacePos > 0)
            {
                typeName = actionType.Substring(0, namespacePos);
            }

            try
            {
                runtimeType = defaultAssembly.GetType(typeName, false, false);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }

            if (runtimeType == null)
            {
                try
                {
                    runtimeType = Type.GetType(actionType, false, false);
                }
                catch (Exception ex)
                {
                    VGTrace.TraceException(ex);
                }
            }

            if (runtimeType == null)
            {
                namespacePos = actionType.IndexOf(", Version=");
                
                typeName = actionType;
                if (namespacePos < 0)
                {
                    typeName = actionType;
                }
                else
                {
                    typeName = actionType.Substring(0, namespacePos);
                }
                runtimeType = Type.GetType(typeName, true, false);
            }
            return runtimeType;
        }

        internal void DeserializeArguments()
        {
            try
            {
                if (Args != null)
                {
                    if (Args.Count > 0)
                    {
                        foreach (var val in Args.Values)
                        {
                            if (val is VGPropertyValueCollection[] valColArr)
                            {
                                foreach (var col in valColArr)
                                {
                                    foreach (var valCol in col.Values)
                                    {
                                        valCol.Deserialize();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch(Exception exception)
            {
                VGTrace.TraceException(exception);
            }
        }

        internal void SerializeArguments()
        {
            try
            {
                // Unlike DeserializeArguments, Args is not null-checked here; a null table raises
                // an exception that the catch below traces.
                if (Args.Count > 0)
                {
                    foreach (var val in Args.Values)
                    {
                        if (val is VGPropertyValueCollection[] valColArr)
                        {
                            foreach (var col in valColArr)
                            {
                                foreach (var valCol in col.Values)
                                {
                                    valCol.Serialize();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                VGTrace.TraceException(exception);
            }
        }

        public Guid Id
        {
            get { return id; }
        }

        #endregion
    }
}
