#region Using directives

using System;
using System.Collections;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Reflection;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Permission;
using System.ComponentModel;
using Talmerex.VisualGuard.Security.Scripting.Expressions;
using System.CodeDom.Compiler;
using Trace = Talmerex.VisualGuard.Security.VGTrace;
using Talmerex.VisualGuard.Security.Common.PlatformPlugIns;
using System.Globalization;

#endregion

namespace Talmerex.VisualGuard.Security.Action
{
	/// <summary>
	/// Defines a basic Action
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public abstract class VGSecurityAction
	{
		#region Fields

		private static object[] hiddenPublicKeyTokens;
		private static Type[] types;
		private static bool lastShowOnlyDefault;
		private VGGrantedAction action;

		#endregion
		#region Public methods

		/// <summary>
		/// Executes the action
		/// </summary>
		/// <param name="target">Target of the permission</param>
		/// <param name="permission">Permission to execute</param>
		/// <param name="eventArgs">EventArgs of the event when the permission checking has been raised </param>        
		/// <param name="targetType">Type of the permissible. If the target is not null then we have: targetType = target.GetType(). E.g: The target can be 'MyForm' (null) in VG, but the type will be 'System.Windows.Forms.Form'</param>        
		public abstract void Execute(object target, VGRuntimePermission permission, object[] eventArgs, Type targetType);

		/// <summary>
		/// Checks the arguments of an action for a given type.
		/// </summary>
		/// <param name="targetType">Type to which is associated the permission</param>
		/// <param name="args">Arguments of an action</param>
		/// <param name="permission">Permission that defines the action</param>
		/// <param name="condition">Conditional expression of the permission.</param>
		/// <returns>Check message</returns>
		/// <include file='includes/BaseAction.xml' path='BaseAction/CheckArguments/*' />
		public abstract string CheckArguments(Type targetType, VGHashtable args, VGIGrantedPermission permission, string condition);

		/// <summary>
		/// Checks the arguments of an action for a given type.
		/// </summary>
		/// <param name="targetType">Type to which is associated the permission</param>
		/// <param name="args">Arguments of an action</param>
		/// <param name="permission">Permission that defines the action</param>
		/// <param name="condition">Conditional expression of the permission.</param>
		/// <param name="eventName">Name of the event</param>
		/// <returns>Check message</returns>
		/// <include file='includes/BaseAction.xml' path='BaseAction/CheckArguments/*' />
		public abstract string CheckArguments(Type targetType, VGHashtable args, VGIGrantedPermission permission, string condition, string eventName);

		/// <summary>
		/// Gets display name of permission replacing arguments by their values.
		/// </summary>
		/// <param name="targetType">Type to which is associated the permission</param>
		/// <param name="args">Arguments of an action</param>
		/// <param name="permission">Permission that defines the action</param>
		/// <returns>Diaplay name of permission</returns>
		public abstract string GetDisplayName(Type targetType, VGHashtable args, VGIGrantedPermission permission);

		/// <summary>
		/// Gets display name of permission replacing arguments by their values.
		/// </summary>
		/// <param name="targetType">Type to which is associated the permission</param>
		/// <param name="targetDisplayName">The display name of the target of the permission. The value is used for the {target.displayName} (deprecated) and the {class.displayName} parameters</param>
		/// <param name="args">Arguments of an action</param>
		/// <param name="permission">Permission that defines the action</param>
		/// <returns>Diaplay name of permission</returns>
		public abstract string GetDisplayName(Type targetType, string targetDisplayName, VGHashtable args, VGIGrantedPermission permission);

		/// <summary>
		/// Gets description of permission replacing arguments by their values.
		/// </summary>
		/// <param name="targetType">Type to which is associated the permission</param>
		/// <param name="args">Arguments of an action</param>
		/// <param name="permission">Permission that defines the action</param>
		/// <returns>Diaplay name of permission</returns>
		public abstract string GetDescription(Type targetType, VGHashtable args, VGIGrantedPermission permission);

		/// <summary>
		/// Gets description of permission replacing arguments by their values.
		/// </summary>
		/// <param name="targetType">Type to which is associated the permission</param>
		/// <param name="targetDisplayName">The display name of the target of the permission. The value is used for the {target.displayName} (deprecated) and the {class.displayName} parameters</param>
		/// <param name="args">Arguments of an action</param>
		/// <param name="permission">Permission that defines the action</param>
		/// <returns>Diaplay name of permission</returns>
		public abstract string GetDescription(Type targetType, string targetDisplayName, VGHashtable args, VGIGrantedPermission permission);

		/// <summary>
		/// Gets types who can be secured.
		/// </summary>
		/// <param name="showOnlyDefault"><c>true</c> if only the first app type is given.</param>	
		/// <returns>The list of type who can be secured.</returns>
		public static Type[] GetSupportedTypes(bool showOnlyDefault) {
			return GetSupportedTypes(showOnlyDefault, AppDomain.CurrentDomain);
		}

		/// <summary>
		/// Gets types who can be secured.
		/// </summary>
		/// <param name="showOnlyDefault"><c>true</c> if only the first app type is given.</param>
		/// <param name="domain"><see cref="AppDomain"/></param>
		/// <returns>The list of type who can be secured.</returns>
		internal static Type[] GetSupportedTypes(bool showOnlyDefault, AppDomain domain) {
			// The cached array is reused only while the flag matches the previous call. A call
			// with the other flag value rebuilds the list and replaces the cache, so alternating
			// calls rescan every time.
			if (types != null && lastShowOnlyDefault == showOnlyDefault) {
				return types;
			}
			Hashtable assList = new Hashtable();
			ArrayList typeList = new ArrayList();

			Assembly[] asses = domain.GetAssemblies();
			foreach (Assembly assembly in asses) {
				bool found = false;
				AddTypes(assembly, typeList, showOnlyDefault, assList, true, false, String.Empty, ref found);
			}
			types = new Type[typeList.Count];
			typeList.CopyTo(types);
			lastShowOnlyDefault = showOnlyDefault;
			return types;
		}

		internal static Type GetSelectedSupportedType(AppDomain domain, string typeFullName) {
			Hashtable assList = new Hashtable();
			ArrayList typeList = new ArrayList();

			Assembly[] asses = domain.GetAssemblies();
			foreach (Assembly assembly in asses) {
				bool found = false;
				AddTypes(assembly, typeList, false, assList, true, true, typeFullName, ref found);
				if (found) {
					break;
				}
			}
			Type[] foundTypes = new Type[typeList.Count];
			typeList.CopyTo(foundTypes);
			Type item = foundTypes.ToList().Find(x => x.FullName == typeFullName);
			return item;
		}

		private static void AddTypes( //
			Assembly ass  //on vient de trouver un assembly e premier niveau
			, ArrayList list  //pour avoir la liste des types trouvés
			, bool showOnlyDefault
			, Hashtable assList  //pour avoir la liste des assemblys déjà traités
										  , bool recursive // true si les références doivent être parcourues
										  , bool isToFindType
										  , string typeFullName
										  , ref bool isFound
			) {
			AssemblyName assName = ass.GetName();
			string name = assName.Name;
			if (assList.Contains(name)) {
				return;
			}
			// The simple name is recorded before the AssemblyBuilder and visibility tests, so an
			// assembly that is skipped is not looked at again. Because the key is the simple name,
			// two versions with the same name are processed only once.
			assList.Add(name, assName);  //pour eviter de tourner en rond

			if (ass is System.Reflection.Emit.AssemblyBuilder) {
				return;
			}
			// The name-based test is cheaper and runs first. The attribute-based result that
			// follows decides which of the Assembly and References bits apply.
			AssemblyBrowsable result = _IsVisibleAssembly(assName);
			if (result == AssemblyBrowsable.No) {
				return;
			}
			result = _IsVisibleAssembly(ass);
			if (result == AssemblyBrowsable.No) {
				return;
			}

			if ((result & AssemblyBrowsable.Assembly) == AssemblyBrowsable.Assembly) {
				Type[] classes;
				try {
					classes = ass.GetTypes();
				}
				catch (ReflectionTypeLoadException exception) {
					Trace.TraceException(exception);
					if (exception.Types == null) {
						classes = new Type[0];
					}
					else {
						// When a type fails to load, the exception's Types array holds null in
						// that place. The loadable types are kept and the null entries are
						// dropped.
						classes = exception.Types.Where(type => (type != null)).ToArray();
					}
				}
				catch (Exception exception) {
					Trace.TraceException(exception);
					classes = new Type[0];
				}
				foreach (Type type in classes) {
					if (IsSupportedType(type, showOnlyDefault)) {
						list.Add(type);
						// Types that come before the match have already been added to the list.
						// The break stops scanning this assembly, and isFound is passed by ref, so
						// every level of the recursion stops.
						if (isToFindType && !string.IsNullOrEmpty(typeFullName)) {
							if (type.FullName.Equals(typeFullName,StringComparison.CurrentCultureIgnoreCase)) {
								isFound = true;
								break;
							}
						}
					}
				}
			}
			
			// Once the type is found, the references of this assembly are not walked.
			if(isFound) {
				return;
			}
			if (!recursive) {
				return;
			}
			
			if ((result & AssemblyBrowsable.References) == AssemblyBrowsable.References) {
				AssemblyName[] anames;
				try {
					anames = ass.GetReferencedAssemblies();
				}
				catch (Exception exception) {
					Trace.TraceException(exception);
					anames = new AssemblyName[0];
				}

				foreach (AssemblyName aname in anames) {
					// Referenced assemblies are known only by name at this point. The overload
					// below resolves and loads them.
					AddTypes(aname, list, showOnlyDefault, assList, isToFindType,typeFullName,ref isFound);
				}
			}
		}

		//fouille dans l'arbre des références qu'on ne connaît pas au départ
		private static void AddTypes(AssemblyName assRefName, ArrayList list, bool showOnlyDefault, Hashtable assList, bool isToFindType, string typeFullName, ref bool isFound) {
			AssemblyBrowsable result = _IsVisibleAssembly(assRefName);
			switch (result) {
				// Hidden references are recorded as well, so the same name is not tested again
				// later in the walk.
				case AssemblyBrowsable.No: {
						string name = assRefName.Name;
						if (assList.Contains(name)) {
							return;
						}
						assList.Add(name, assRefName);
						break;
					}
				case AssemblyBrowsable.Assembly:
				case AssemblyBrowsable.References:
				case AssemblyBrowsable.All: {
						Assembly ass = null;
						try {
							//sert à aller chercher les assemblies chargées et quand on est dynamique aller chercher un assemblyDll de .Net Framework.
							ass = Assembly.Load(assRefName);
						}
						catch (Exception exception) {
							Trace.TraceExceptionIf(Trace.TraceVerbose, exception);
						}
						if (ass != null) {
							// The recursion flag comes from the References bit. The name test
							// returns only No or All, so in practice this recursion always
							// continues.
							AddTypes(ass, list, showOnlyDefault, assList, ((result & AssemblyBrowsable.References) == AssemblyBrowsable.References), isToFindType, typeFullName, ref isFound);
						}
					}
					break;
				default:
					// Only reached for a value outside the defined members.
					throw new NotSupportedException();
			}
		}

		/// <summary>
		/// Gets if an assembly can be viewed
		/// </summary>
		/// <param name="assName"></param>
		/// <returns></returns>
		public static bool IsVisibleAssembly(AssemblyName assName) {
			return (_IsVisibleAssembly(assName) & AssemblyBrowsable.Assembly) == AssemblyBrowsable.Assembly;
		}

		/// <summary>
		/// Gets if an AssemblyName is visible
		/// </summary>
		/// <param name="assName"></param>
		/// <returns>  </returns>
		internal static AssemblyBrowsable _IsVisibleAssembly(AssemblyName assName) {
			if(assName==null) {
				return AssemblyBrowsable.No;
			}
			// Upper-casing with the invariant culture keeps the prefix tests below independent of
			// the current culture.
			string name = assName.Name.ToUpper(CultureInfo.InvariantCulture);
			// This test matches when the text appears anywhere in the name, including at the
			// start of the name.
			if (name.IndexOf("APPDOMAINASSEMBLYLOADER") >= 0) {
				return AssemblyBrowsable.No;
			} else if (name.StartsWith("NETSTANDARD")) {
				return AssemblyBrowsable.No;
			} else if (name.StartsWith("MICROSOFT")) {
				return AssemblyBrowsable.No;
			} else if (name.StartsWith("SYSTEM")) {
				return AssemblyBrowsable.No;
			} else if (name.StartsWith("NEWTONSOFT")) {
				return AssemblyBrowsable.No;
			} else if (assName.Name == typeof(VGSecurityAction).Assembly.GetName().Name) {
				return AssemblyBrowsable.No;
			} else if (name.StartsWith("TALMEREX.VISUALGUARD.SECURITY")) {
				return AssemblyBrowsable.No;
			} else if (!IsVisiblePublicKeyToken(assName)) {
				return AssemblyBrowsable.No;
			}
			return AssemblyBrowsable.All;
		}

		/// <summary>
		/// Gets if an assembly is visible then we check its PublicKeyToken. If it is not visible then we return false. Otherwise, we return true.
		/// </summary>
		/// <returns></returns>
		public static bool IsVisiblePublicKeyToken(AssemblyName assName) {
			if (assName == null) {
				return false;
			}

			// The table is filled lazily on first use and shared by all callers.
			if (hiddenPublicKeyTokens == null) {
				hiddenPublicKeyTokens = new object[]
				{
					new byte[] { 183, 122, 92, 86, 25, 52, 224, 137},
					new byte[] { 49, 191, 56, 86, 173, 54, 78, 53},
					new byte[] { 176, 63, 95, 127, 17, 213, 10, 58}
				};
			}

			byte[] actualPublicKeyToken = assName.GetPublicKeyToken();
			// An assembly without a public key token is always visible.
			if (actualPublicKeyToken != null) {
				foreach (byte[] hiddenPublicKeyToken in hiddenPublicKeyTokens) {
					// Tokens of a different length cannot match and are skipped.
					if (actualPublicKeyToken.Length != hiddenPublicKeyToken.Length) {
						continue;
					}
					// This stays true only when every byte matches, and in that case the assembly
					// is hidden.
					bool notEquals = true;
					for (int i = 0; i < actualPublicKeyToken.Length; i++) {
						if (actualPublicKeyToken[i] != hiddenPublicKeyToken[i]) {
							notEquals = false;
							break;
						}
					}
					if (notEquals) {
						return false;
					}
				}
				return true;
			}
			else {
				return true;
			}
		}

		/// <summary>
		/// Gest if an assembly is visible
		/// </summary>
		/// <param name="ass"></param>
		/// <returns></returns>
		public static bool IsVisibleAssembly(Assembly ass) {
			// The name-based test runs first. The attribute-based test only runs when the name
			// test passes.
			if (!IsVisibleAssembly(ass.GetName())) {
				return false;
			}
			return (_IsVisibleAssembly(ass) & AssemblyBrowsable.Assembly) == AssemblyBrowsable.Assembly;
		}

		/// <summary>
		/// Gest if an assembly is visible
		/// </summary>
		/// <param name="ass"></param>
		/// <returns></returns>
		internal static AssemblyBrowsable _IsVisibleAssembly(Assembly ass) {
			if (ass is System.Reflection.Emit.AssemblyBuilder) {
				return AssemblyBrowsable.No;
			}
			// The default is References. An assembly whose VGEditorBrowsable state is neither
			// Always nor OnlyIfBrowsable keeps its own types out of the list, but its references
			// are still walked.
			AssemblyBrowsable result = AssemblyBrowsable.References;
			try {
				//fourni avec le VS 2005
				VGEditorBrowsableAttribute vgEditorBrowsableAttribute = (VGEditorBrowsableAttribute)ass.GetCustomAttribute(typeof(VGEditorBrowsableAttribute));
				if (vgEditorBrowsableAttribute != null) {
					if (vgEditorBrowsableAttribute.State == VGEditorBrowsableState.Always) {
						result = AssemblyBrowsable.All;
					}
					else if (vgEditorBrowsableAttribute.State == VGEditorBrowsableState.OnlyIfBrowsable) {
						// With OnlyIfBrowsable, a missing BrowsableAttribute counts as browsable.
						BrowsableAttribute browsable = (BrowsableAttribute)Attribute.GetCustomAttribute(ass, typeof(BrowsableAttribute));
						if (browsable == null || browsable.Browsable) {
							result = AssemblyBrowsable.All;
						}
					}
				}
				else {
					BrowsableAttribute browsable = (BrowsableAttribute)ass.GetCustomAttribute(typeof(BrowsableAttribute));
					if (browsable == null || browsable.Browsable) {
						result = AssemblyBrowsable.All;
					}
				}
			}
			catch (Exception exception) {
				Trace.TraceException(exception);
				// Any failure while reading the attributes hides the assembly completely.
				return AssemblyBrowsable.No;
			}
			return result;
		}

		/// <summary>
		/// Gets if the type is supported or not
		/// </summary>
		/// <param name="type"></param>
		/// <param name="showOnlyDefault">if only the default type is given.</param>
		/// <returns>
		/// 	<c>true</c> if the type is supported; otherwise, <c>false</c>.
		/// </returns>
		public static bool IsSupportedType(Type type, bool showOnlyDefault) {
			try {
				// Interfaces and enums are never offered for securing.
				if (type.IsInterface || type.IsEnum) {
					return false;
				}
				else if (type.Namespace == "__ASP") {
					// ASP.NET CodeBehind Dynamic types can't referenced
					return false;
				}
				Attribute[] attributes = Attribute.GetCustomAttributes(type);
				bool isVisible = false;
				bool isEditorBrowsableDefined = false;
				
				foreach (Attribute attribute in type.GetTypeInfo().GetCustomAttributes()) {
					// The attribute is matched by full name and its State is read through
					// reflection. This means an attribute type loaded from a different copy of the
					// assembly is still recognised.
					if (attribute.GetType().FullName == typeof(VGEditorBrowsableAttribute).FullName) {
						int state = (int)attribute.GetType().GetProperty("State").GetValue(attribute, null);
						if (state == (int)VGEditorBrowsableState.Always) {
							isVisible = true;
						}
						else if (state == (int)VGEditorBrowsableState.OnlyIfBrowsable) {
							BrowsableAttribute browsable = (BrowsableAttribute)Attribute.GetCustomAttribute(type, typeof(BrowsableAttribute), false);
							if (browsable == null || browsable.Browsable) {
								isVisible = true;
							}
						}
						// The first VGEditorBrowsable attribute decides the result.
						// BrowsableAttribute alone is used only when that attribute is absent.
						isEditorBrowsableDefined = true;
						break;
					}
				}
				if (!isEditorBrowsableDefined) {
					BrowsableAttribute browsable = (BrowsableAttribute)Attribute.GetCustomAttribute(type, typeof(BrowsableAttribute), false);
					if (browsable == null || browsable.Browsable) {
						isVisible = true;
					}
				}
				if (!isVisible) {
					return false;
				}

				// Finally, only select classes
				// We don't ask for VGDefinedConditionAttribute as for EventAttribute
				bool isImplemented = type.GetInterface(typeof(VGISecurable).Name, false) != null;
				// When the flag is false, every visible type that is not an interface or an enum
				// is accepted.
				if (showOnlyDefault) {
					// On the .NET Framework platform, forms, pages and master pages are accepted
					// by default even if they do not implement VGISecurable.
					if (VGPlatformPlugInsProviderManager.Current.VGPlatformPlugInsProvider.Type == Talmerex.VisualGuard.Security.Common.PlatformPlugIns.Interfaces.VGPlatformPlugInsProviderType.NetFramework) {
						return isImplemented || VGAssemblyHelper.FormIsAssignableFrom(type) || VGAssemblyHelper.PageIsAssignableFrom(type) || VGAssemblyHelper.MasterPageIsAssignableFrom(type);
					}
					else {
						return isImplemented;
					}
				}
				else {
					return true;
				}
			}
			catch (Exception exception) {
				// A failure while inspecting a type excludes that type and does not stop the scan.
				Trace.TraceException(exception);
				return false;
			}
		}

		/// <summary>
		/// Gets if an event is supported
		/// </summary>
		/// <param name="eventInfo"></param>
		/// <returns>Always true in the base implementation</returns>
		public static bool IsSupportedEvent(EventInfo eventInfo) {
			return true;
		}

		/// <summary>
		/// Clone arguments
		/// </summary>
		/// <param name="args">The arguments to clone</param>
		/// <returns>The cloned arguments</returns>
		public virtual VGHashtable CloneArguments(VGHashtable args) {
			return CreateCopyOfArgument(args);
		}

		/// <summary>
		/// Duplicate arguments
		/// </summary>
		/// <param name="args">The arguments to clone</param>
		/// <returns>The cloned arguments</returns>
		public virtual Hashtable DuplicateArguments(Hashtable args) {
			return CreateCopyOfArgument(args);
		}

		/// <summary>
		/// Make a copy of the arguments with Deep copy
		/// </summary>
		internal static Hashtable CreateCopyOfArgument(Hashtable args) {
			// Null is returned unchanged. Otherwise the copy is made by a serialize and
			// deserialize round trip, so every value in the table must be serializable.
			if (args == null) {
				return args;
			}
			using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream()) {
				VGSerializationHelper.Internal.Serialize(memoryStream, args, false);
				// The stream is rewound so that deserialization reads from the first byte written.
				memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                Hashtable newArgs = VGSerializationHelper.Internal.Deserialize<Hashtable>(memoryStream, false);
                return newArgs;
			}
		}

		/// <summary>
		/// Make a copy of the arguments with Deep copy
		/// </summary>
		internal static T CreateCopyOfArgument<T>(T args) {
			// For reference types, null is returned as is, without any serialization.
			if (args == null) {
				return args;
			}
			using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream()) {
				VGSerializationHelper.Internal.Serialize(memoryStream, args, false);
				memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
				T newArgs = VGSerializationHelper.Internal.Deserialize<T>(memoryStream, false);
				return newArgs;
			}
		}

		/// <summary>
		/// Prepare the action
		/// </summary>
		/// <remarks>Is called before the checking of an event if an action is prepared for. <see cref="PrepareActions">PrepareActions</see> on VGEvent</remarks>
		public virtual void PrepareAction() {
		}

		/// <summary>
		/// Initialize the action
		/// </summary>
		/// <param name="action">The action to initialize</param>
		public virtual void Initialize(VGGrantedAction action) {
			// Initialize must run before HasCondition or EvaluateCondition, because both read the
			// stored action.
			VGArgumentValidation.CheckForNullReference(action, "action");
			this.action = action;
		}

		/// <summary>
		/// Rename parameter of actions 
		/// </summary>
		public virtual void RenamePermissionArgument(string oldName, string newName) {
			//Nothing in this implementation
		}

		#endregion
		#region Properties

		/// <summary>
		/// Gets the action
		/// </summary>
		protected VGGrantedAction GrantedAction {
			get { return action; }
		}

		/// <summary>
		/// Gets if the action has a condition or not
		/// </summary>
		protected bool HasCondition {
			get {
				return (!action.ConditionalExpression.IsEmpty);
			}
		}

		#endregion
		#region Protected methods

		/// <summary>
		/// Checks if an action is executed depending on the condition.
		/// </summary>
		/// <param name="target"></param>
		/// <param name="permission"></param>
		/// <param name="eventArgs"></param>
		/// <param name="targetType"></param>
		/// <returns><c>true</c> if the action is executed; otherwise, <c>false</c></returns>
		protected bool EvaluateCondition(object target, VGRuntimePermission permission, object[] eventArgs, Type targetType) {
			// An action without a condition always runs.
			if (HasCondition) {
				try {
					if (action.ConditionalExpression.EvaluateCondition(target, eventArgs, permission, targetType)) {
						if (Trace.TraceInfo) {
							Trace.WriteLineIf(true, SR.TraceConditionAction(action.ConditionExpression, true, SR.TraceExecutionStatusExecuted));
						}
						return true;
					}
					if (Trace.TraceInfo) {
						Trace.WriteLineIf(true, SR.TraceConditionAction(action.ConditionExpression, false, SR.TraceExecutionStatusNotExecuted));
					}
					return false;
				}
				catch (Exception exception) {
					// The expression engine can attach the failing token under the key "vgtoken".
					// A line above zero selects the message that includes the line as well as the
					// column.
					Scripting.Expressions.Tools.IToken token = exception.Data["vgtoken"] as Scripting.Expressions.Tools.IToken;
					if (token != null) {
						if (token.getLine() > 0) {
							throw Trace.TraceException(new VGInvalidConditionException(SR.ErrorOnConditionExpressionWithLineAndColumn(token.getColumn(), token.getLine(), exception.Message), exception));
						}
						else {
							throw Trace.TraceException(new VGInvalidConditionException(SR.ErrorOnConditionExpressionWithColumn(token.getColumn(), exception.Message), exception));
						}
					}
					else {
						throw Trace.TraceException(new VGInvalidConditionException(SR.ErrorOnConditionExpression(exception.Message), exception));
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Checks the validity of a condition expression.
		/// </summary>
		/// <param name="type">Type to which is associated the permission</param>
		/// <param name="condition">The condition expression</param>
		/// <param name="permission">Permission</param>
		/// <param name="message">The error message</param>		
		/// <returns><code>true</c> if the condition is valid; otherwise, <code>false</code>. In case of <code>false</code>, the details gives the errors</returns>
		public static bool CheckCondition(Type type, string condition, VGIGrantedPermission permission, out string message) {
			CompilerErrorCollection errors = new CompilerErrorCollection();
			bool result = CheckCondition(type, condition, permission, null, errors);
			message = ExpressionErrorHelper.ConvertToString(errors);
			return result;
		}

		/// <summary>
		/// Checks the validity of a condition expression.
		/// </summary>
		/// <param name="type">Type to which is associated the permission</param>
		/// <param name="condition">The condition expression</param>
		/// <param name="permission">Permission</param>
		/// <param name="errors">Errors</param>
		/// <param name="eventName">Name of the event</param>
		/// <returns><code>true</c> if the condition is valid; otherwise, <code>false</code>. In case of <code>false</code>, the details gives the errors</returns>
		public static bool CheckCondition(Type type, string condition, VGIGrantedPermission permission, string eventName, CompilerErrorCollection errors) {
			VGArgumentValidation.CheckForNullReference(errors, "errors");
			// Common to all actions
			if (condition != null && condition.Length > 1) {
				VGConditionalExpression conditionalExpression = null;
				// A leading '@' passes the rest through untouched. Otherwise every "=" becomes
				// "==", so "a=1" is checked as "a==1".
				if (condition[0] == '@') {
					conditionalExpression = new VGConditionalExpression(condition.Substring(1));
				}
				else {
					conditionalExpression = new VGConditionalExpression(condition.Replace("=", "=="));
				}
				Type targetType;
				// When the event is resolved, the type of its EventArgs parameter is passed as the
				// target type. Otherwise null is passed.
				EventInfo eventInfo = VGReflectionHelper.GetEventInfo(type, eventName);
				if (eventInfo != null) {
					targetType = VGReflectionHelper.GetEventArgsParameter(eventInfo).ParameterType;
				}
				else {
					targetType = null;
				}
				Type resultType;
				bool result = conditionalExpression.Check(type, targetType, permission, out resultType, errors, null);
				if (resultType == typeof(UndeterminedType)) {
					// The unknown-return-type warning is only added when there are no errors, so
					// it does not pile on top of a real failure.
					if (!errors.HasErrors) {
						// warning if we don't known the return type because we must known just by looking at the code
						BaseNode.AddWarning(errors, SR.ReturnTypeOfConditionCannotBeEvaluated, null);
					}
				}
				else if (resultType != typeof(bool)) {
					BaseNode.AddWarning(errors, SR.ConditionNotReturnBoolean, null);
				}
				// A result that is not boolean only adds a warning, so the value returned comes
				// from Check alone.
				return result;
			}
			else {
				return true;
			}
		}

		/// <summary>
		/// Gets the list of standard predefined condition names for a given type.
		/// </summary>
		/// <param name="type">Type to which is associated the permission</param>
		/// <returns>The list of standard predefined conditions for a given type</returns>
		[Obsolete("Only UserControl with version older than 2.7")]
		public static string[] GetStandardPredefinedConditionList(Type type) {
			ArrayList standardConditionList = new ArrayList();
			// Non-public and instance bool properties are included as well as public ones.
			foreach (PropertyInfo propertyInfo in type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetProperty)) {
					if (propertyInfo.PropertyType != typeof(bool)) {
						continue;
					}
					standardConditionList.Add(propertyInfo.Name);
			}
			string[] result = new string[standardConditionList.Count];
			standardConditionList.CopyTo(result, 0);
			return result;
		}

		/// <summary>
		/// Checks if the event name is valid.
		/// </summary>
		/// <param name="targetType">Type to which is associated the permission</param>
		/// <param name="eventName">Name of the event</param>
		/// <param name="message"></param>
		/// <returns></returns>
		public static bool CheckEvent(Type targetType, String eventName, out string message) {
			// A null or empty event name is accepted as valid.
			if (eventName != null && eventName.Length > 0) {
				EventInfo eventInfo = VGReflectionHelper.GetEventInfo(targetType, eventName);
				if (eventInfo == null) {
					message = SR.InvalidEventName(eventName, targetType);
					return false;
				}
				//Test if the event is supported;
				if (!IsSupportedEvent(eventInfo)) {
					message = SR.NotSupportedEvent(eventName);
					return false;
				}
			}
			message = string.Empty;
			return true;
		}
		#endregion

		/// <summary>
		///	Represents if an assembly, its reference, both or nothing must be browsed. 
		/// </summary>
		[Flags]
		internal enum AssemblyBrowsable
		{
			/// <summary>
			/// These are flags: All is both bits, so tests use a bitwise AND rather than equality.
			/// </summary>
			No = 0,
			Assembly = 1,
			References = 2,
			All = Assembly | References
		}
	}
}
