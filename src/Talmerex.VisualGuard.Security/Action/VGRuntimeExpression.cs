using System;
using System.Collections;
using System.CodeDom;
using Talmerex.VisualGuard.Security.Scripting.Expressions;
using Talmerex.VisualGuard.Security.Common;
using System.CodeDom.Compiler;
using Talmerex.VisualGuard.Security.Scripting.Expressions.Tools;
using Talmerex.VisualGuard.Security.Permission;

namespace Talmerex.VisualGuard.Security.Action
{
	/// <summary>
	/// Represents an expression entered by the user in a permission entry to define a dynamic value.
	/// <para>The simpliest expression is a constant but it can use bound values too. Internally, the
	/// expression is represented by different subclass of <see cref="VGRuntimeExpression"/>.</para>
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public class VGRuntimeExpression
	{
		#region Keys
		/// <summary>
		/// Keys under which ExpressionDictionary exposes variables to expressions; the case labels
		/// there depend on these exact strings.
		/// </summary>
		internal const string HiddenPermissionKey = "__HiddenPermissionKey__";
		internal const string EventArgsKey = "EventArgs";
		internal const string PermissionKey = "Permission";
		internal const string PrincipalKey = "Principal";
		internal const string CurrentValueKey = "CurrentValue";
		internal const string UserIdKey = "UserId";
		internal const string UserNameKey = "UserName";
		#endregion

		private string expression;
		private IExpression parsedExpression;
		private object syncRoot = new object();

		/// <summary>
		/// Gets or sets the object used to synchronize the parsing of the expression.
		/// </summary>
		protected object SyncRoot
		{
			get
			{
				return syncRoot;
			}
			set
			{
				syncRoot = value;
			}
		}

		/// <summary>
		/// Creates a new instance of the <see cref="VGRuntimeExpression"/> class with the given expression.
		/// </summary>
		/// <param name="expression">The text of the expression.</param>
		public VGRuntimeExpression(string expression)
		{
			this.expression = expression;
		}

		/// <summary>
		/// Indicates whether the expression is empty.
		/// </summary>
		public virtual bool IsEmpty
		{
			get
			{
				// Empty when parsing produced the shared empty expression, when the text is null,
				// or when it has length zero. Parsing is not triggered here.
				return !(!object.ReferenceEquals(parsedExpression, empty) && !object.ReferenceEquals(expression, null)) || expression.Length == 0;
			}
		}

		/// <summary>
		/// Null object for blank text: evaluates to null, ignores assignment and types as object,
		/// so callers need no null checks.
		/// </summary>
		internal class EmptyExpression : IExpression
		{
			public object GetValue()
			{
				return null;
			}
			public object GetValue(object context)
			{
				return null;
			}
			public object GetValue(object context, IDictionary variables)
			{
				return null;
			}

			public object GetValue(object context, IDictionary variables, bool allowAssignment)
			{
				return null;
			}

			public void SetValue(object context, object newValue)
			{
			}
			public void SetValue(object context, IDictionary variables, object newValue)
			{
			}
			public Type EvaluateReturnType(Type context, IDictionary variables, CompilerErrorCollection errors)
			{
				return typeof(object);
			}

			public Type EvaluateReturnType(Type context, IDictionary variables, CompilerErrorCollection errors, bool allowAssignment)
			{
				return typeof(object);
			}
		}
		private static EmptyExpression empty = new EmptyExpression();

		#region Internal Properties
		// the generated parsed expression
		internal virtual IExpression ParsedExpression
		{
			get
			{
				// Double-checked lazy parse; a racing thread may re-parse, but both results come
				// from the same text.
				if (parsedExpression == null)
				{
					lock (syncRoot)
					{
						if (expression == null || expression.Length == 0)
						{
							// Null and "" share the singleton, which IsEmpty detects by reference.
							parsedExpression = (IExpression)empty;
						}
						else
						{
							parsedExpression = Expression.Parse(expression);
						}
					}
				}

				return parsedExpression;
			}
		}
		#endregion

		/// <summary>
		/// Evaluates the expression against a given target and the given event arguments.
		/// </summary>
		/// <param name="target">The target of the expression. Generaly, this is the object on which the permission is applied.</param>
		/// <param name="eventArgs">The list of arguments. This is the list of arguments of the VisualGuard event that triggers the permission.</param>
		/// <param name="permission">The runtime permission.</param>
		/// <remarks><para>This method is equivalent to <see cref="Evaluate(Object,Object[],VGRuntimePermission,Object,Boolean)">Evaluate(target, eventArgs, permission, null, false)</see>.</para></remarks>
		public virtual object Evaluate(object target, object[] eventArgs, VGRuntimePermission permission)
		{
			// Only the second event argument is exposed as EventArgs (the usual sender, args
			// pair); with fewer than two elements it is absent. permission must not be null
			// because Principal is read from it.
			return ParsedExpression.GetValue(target, new ExpressionDictionary(eventArgs != null && eventArgs.Length >= 2 ? eventArgs[1] : null, permission, permission.Principal), false);
		}
		/// <summary>
		/// Evaluates the expression against a given target, the given event arguments and pass in the given current value.
		/// </summary>
		/// <param name="target">The target of the expression. Generaly, this is the object on which the permission is applied.</param>
		/// <param name="eventArgs">The list of arguments. This is the list of arguments of the VisualGuard event that triggers the permission.</param>
		/// <param name="permission">The runtime permission.</param>
		/// <param name="currentValue">The current value of the member (only applies when the expression is bound to a member).</param>
		public virtual object Evaluate(object target, object[] eventArgs, VGRuntimePermission permission, object currentValue)
		{
			return Evaluate(target, eventArgs, permission, currentValue, false);
		}

		/// <summary>
		/// Evaluates the expression against a given target, the given event arguments and pass in the given current value
		/// and a flag indicating whether the expression can be assigned a value.
		/// </summary>
		/// <param name="target">The target of the expression. Generaly, this is the object on which the permission is applied.</param>
		/// <param name="eventArgs">The list of arguments. This is the list of arguments of the VisualGuard event that triggers the permission.</param>
		/// <param name="permission">The runtime permission.</param>
		/// <param name="currentValue">The current value of the member (only applies when the expression is bound to a member).</param>
		/// <param name="allowAssignment">Indicates whether the expression can be assigned a new value. If the expression doesn't
		/// allow assignment and the flag is set to <b>true</b>, an exception is thrown; similarly, if the expression allows assignment
		/// and the flag is set to <b>false</b>, an exception is thrown, too.</param>
		public virtual object Evaluate(object target, object[] eventArgs, VGRuntimePermission permission, object currentValue,
			bool allowAssignment)
		{
			return ParsedExpression.GetValue(target, new ExpressionDictionary(
				eventArgs != null && eventArgs.Length >= 2 ? eventArgs[1] : null,
				permission, permission.Principal, currentValue), allowAssignment);
		}

		/// <summary>
		/// Check whether an expression is valid i.e. the arguments have the right types and the methods used
		/// exist in the actual type or one of its bases.
		/// </summary>
		/// <param name="targetType">The type of the target of the expression. Generaly, this is the type of the object to which the permission
		/// is applied.</param>
		/// <param name="eventArgsType">The type of the event args of the VisualGuard event that triggers the permission.</param>
		/// <param name="permission">A standard permission that defines the arguments used by the expression.</param>
		/// <param name="returnType">Upon return, the data type of the expression.</param>
		/// <param name="errors">Upon return, the list of errors that occurred during the check.</param>
		/// <param name="currentValueType">The type of the value that acts as the current value of the expression (only applies when the expression is bound to
		/// a member).</param>
		/// <returns><b>true</b> if the check passes successfully; <b>false</b> if the expression is incorrect or if there was a problem evaluating it.</returns>
		public virtual bool Check(Type targetType, Type eventArgsType, VGIGrantedPermission permission,
			out Type returnType, CompilerErrorCollection errors, Type currentValueType)
		{
			return Check(targetType, eventArgsType, permission, out returnType, errors, currentValueType, false);
		}

		/// <summary>
		/// Check whether an expression is valid i.e. the arguments have the right types and the methods used
		/// exist in the actual type or one of its bases.
		/// </summary>
		/// <param name="targetType">The type of the target of the expression. Generaly, this is the type of the object to which the permission
		/// is applied.</param>
		/// <param name="eventArgsType">The type of the event args of the VisualGuard event that triggers the permission.</param>
		/// <param name="permission">A standard permission that defines the arguments used by the expression.</param>
		/// <param name="returnType">Upon return, the data type of the expression.</param>
		/// <param name="errors">Upon return, the list of errors that occurred during the check.</param>
		/// <param name="currentValueType">The type of the value that acts as the current value of the expression (only applies when the expression is bound to
		/// a member).</param>
		/// <param name="allowAssignment">Indicates whether the expression can be assigned a new value.</param>
		/// <returns><b>true</b> if the check passes successfully; <b>false</b> if the expression is incorrect or if there was a problem evaluating it.</returns>
		public virtual bool Check(Type targetType, Type eventArgsType, VGIGrantedPermission permission,
			out Type returnType, CompilerErrorCollection errors, Type currentValueType, bool allowAssignment)
		{
			CompilerErrorCollection exceptions = new CompilerErrorCollection();
			try
			{
				if (IsEmpty)
				{
					returnType = typeof(object);
					return true;
				}

				// Type-checking pass: the dictionary carries types instead of values, and the real
				// permission travels under HiddenPermissionKey.
				returnType = ParsedExpression.EvaluateReturnType(targetType,
					new ExpressionDictionary(eventArgsType,
					(VGIPermission)permission, currentValueType), exceptions, allowAssignment);
			}
			catch (Exception ex)
			{
				// A thrown parse or typing error is reported as one entry with no token position,
				// and the result type is marked undetermined.
				ExpressionErrorHelper.AddError(errors, ex, (IToken)null);
				returnType = typeof(UndeterminedType);
				return false;
			}
			errors.AddRange(exceptions);
			return !exceptions.HasErrors;
		}

		#region ExpressionDictionary
		/// <summary>
		/// Read-only variable map for one evaluation. The first four keys are always present;
		/// EventArgs, the hidden permission and CurrentValue appear only when not set to the notSet
		/// sentinel, so Count ranges from 4 to 7.
		/// </summary>
		private sealed class ExpressionDictionary : IDictionary
		{
			/// <summary>
			/// Sentinel that tells "not supplied" apart from a supplied null, e.g. a CurrentValue
			/// that really is null.
			/// </summary>
			static object notSet = new object();
			object perm, principal, eventArgs, hiddenPerm, currentValue, userId, userName;
			string[] keys;
			object[] values;

			sealed class ExpressionDictionaryEnumerator : IDictionaryEnumerator
			{
				object[] values, keys;
				int index = -1;

				internal ExpressionDictionaryEnumerator(ExpressionDictionary list)
				{
					this.values = (object[])list.Values;
					this.keys = (object[])list.Keys;
				}

				public bool MoveNext()
				{
					index++;
					return index < values.Length;
				}

				public object Current
				{
					get
					{
						return Entry;
					}
				}

				public void Reset()
				{
					index = -1;
				}

				public DictionaryEntry Entry
				{
					get
					{
						CheckForValidity();
						return new DictionaryEntry(keys[index], values[index]);
					}
				}

				public object Key
				{
					get
					{
						CheckForValidity();
						return keys[index];
					}
				}

				private void CheckForValidity()
				{
					if (index == -1)
					{
						throw new InvalidOperationException("Enumeration has not started. Call MoveNext.");
					}
					if (index >= values.Length)
						throw new InvalidOperationException("Enumeration already finished.");
				}
				public object Value
				{
					get
					{
						CheckForValidity();
						return values[index];
					}
				}
			}
			internal ExpressionDictionary(Type eventArgs, VGIPermission perm) :
				this(eventArgs, perm, null)
			{
			}

			/// <summary>
			/// Type-check form: each entry holds the Type the expression will see at run time, with
			/// UserName and UserId typed as string.
			/// </summary>
			internal ExpressionDictionary(Type eventArgs, VGIPermission perm, Type currentValueType)
			{
				this.perm = typeof(VGIPermission);
				this.hiddenPerm = perm;
				this.principal = typeof(VGIPrincipal);
				this.eventArgs = eventArgs == null ? notSet : eventArgs;
				this.currentValue = currentValueType == null ? notSet : currentValueType;

				this.userName = typeof(string);
				this.userId = typeof(string);
			}

			internal ExpressionDictionary(object eventArgs, VGIGrantedPermission perm,
				VGIPrincipal principal) :
				this(eventArgs, perm, principal, ExpressionDictionary.notSet)
			{
			}

			/// <summary>
			/// Run-time form. The hidden permission is never present here, while CurrentValue may
			/// be a real null. With no principal or identity, UserName and UserId stay null but the
			/// keys still exist.
			/// </summary>
			internal ExpressionDictionary(object eventArgs, VGIGrantedPermission perm,
				VGIPrincipal principal, object currentValue)
			{
				this.perm = perm;
				this.principal = principal;
				this.eventArgs = eventArgs == null ? notSet : eventArgs;
				this.hiddenPerm = ExpressionDictionary.notSet;
				this.currentValue = currentValue;
				if (principal != null)
				{
					if (principal.Identity != null)
						this.userName = principal.Identity.Name;
					this.userId = principal.RepositoryId;
				}
			}

			#region IDictionary Members

			public void Add(object key, object value)
			{
				throw new NotSupportedException();
			}

			public void Clear()
			{
				throw new NotSupportedException();
			}

			public bool Contains(object key)
			{
				switch (key as string)
				{
					case PermissionKey:
					case PrincipalKey:
						return true;
					case EventArgsKey:
						return !object.ReferenceEquals(eventArgs, ExpressionDictionary.notSet);
					case HiddenPermissionKey:
						return !object.ReferenceEquals(hiddenPerm, ExpressionDictionary.notSet);
					case CurrentValueKey:
						return !object.ReferenceEquals(currentValue, ExpressionDictionary.notSet);
					case UserIdKey:
						return true;
					case UserNameKey:
						return true;
					default:
						return false;
				}
			}

			public IDictionaryEnumerator GetEnumerator()
			{
				return new ExpressionDictionaryEnumerator(this);
			}

			public bool IsFixedSize
			{
				get
				{
					return true;
				}
			}

			public bool IsReadOnly
			{
				get
				{ return true; }
			}

			/// <summary>
			/// Order here must match Values and CopyTo so the enumerator pairs keys with values by
			/// index. Copies are returned so callers cannot alter the cache.
			/// </summary>
			public ICollection Keys
			{
				get
				{
					if (keys == null)
					{
						keys = new string[this.Count];
						keys[0] = PermissionKey;
						keys[1] = PrincipalKey;
						keys[2] = UserIdKey;
						keys[3] = UserNameKey;
						int i = 4;
						if (!object.ReferenceEquals(eventArgs, ExpressionDictionary.notSet))
							keys[i++] = EventArgsKey;
						if (!object.ReferenceEquals(hiddenPerm, ExpressionDictionary.notSet))
							keys[i++] = HiddenPermissionKey;
						if (!object.ReferenceEquals(currentValue, ExpressionDictionary.notSet))
							keys[i++] = CurrentValueKey;
					}
					string[] newKeys = new string[keys.Length];
					keys.CopyTo(newKeys, 0);

					return newKeys;
				}
			}

			public void Remove(object key)
			{
				throw new NotSupportedException();
			}

			public ICollection Values
			{
				get
				{
					if (values == null)
					{
						values = new object[this.Count];
						values[0] = perm;
						values[1] = principal;
						values[2] = userId;
						values[3] = userName;
						int i = 4;
						if (!object.ReferenceEquals(eventArgs, ExpressionDictionary.notSet))
							values[i++] = eventArgs;
						if (!object.ReferenceEquals(hiddenPerm, ExpressionDictionary.notSet))
							values[i++] = hiddenPerm;
						if (!object.ReferenceEquals(currentValue, ExpressionDictionary.notSet))
							values[i++] = currentValue;
					}
					object[] newValues = new object[values.Length];
					values.CopyTo(newValues, 0);

					return newValues;
				}
			}

			public object this[object key]
			{
				get
				{
					VGArgumentValidation.CheckForNullReference(key, "key");
					switch (key as string)
					{
						case PermissionKey:
							return perm;
						case PrincipalKey:
							return principal;
						case EventArgsKey:
							return (object.ReferenceEquals(eventArgs, ExpressionDictionary.notSet) ? null : eventArgs);
						case HiddenPermissionKey:
							return (object.ReferenceEquals(hiddenPerm, ExpressionDictionary.notSet) ? null : hiddenPerm);
						case CurrentValueKey:
							return (object.ReferenceEquals(currentValue, ExpressionDictionary.notSet) ? null : currentValue);
						case UserIdKey:
							return userId;
						case UserNameKey:
							return userName;
						default:
							return null;
					}
				}
				set
				{
					throw new NotSupportedException();
				}
			}

			#endregion

			#region ICollection Members

			public void CopyTo(Array array, int index)
			{
				VGArgumentValidation.CheckForNullReference(array, "array");
				if (array.Rank != 1)
				{
					throw new ArgumentException("Only single dimensional arrays are supported for the requested action.", "array");
				}
				if (index < 0)
				{
					throw new ArgumentOutOfRangeException("arrayIndex", "the index cannot be less than zero");
				}
				// Needs Count free slots from index; e.g. Count 5 and index 2 require a length of
				// at least 7.
				if (array.Length - index < this.Count)
				{
					throw new ArgumentException("Destination array is not long enough to copy all the items in the collection. Check array index and length.");
				}
				array.SetValue(perm, index++);
				array.SetValue(principal, index++);
				array.SetValue(userId, index++);
				array.SetValue(userName, index++);
				if (!object.ReferenceEquals(eventArgs, ExpressionDictionary.notSet))
					array.SetValue(eventArgs, index++);
				if (!object.ReferenceEquals(hiddenPerm, ExpressionDictionary.notSet))
					array.SetValue(hiddenPerm, index++);
				if (!object.ReferenceEquals(currentValue, ExpressionDictionary.notSet))
					array.SetValue(currentValue, index++);
			}

			public int Count
			{
				get
				{
					int count = 4;
					if (!object.ReferenceEquals(eventArgs, ExpressionDictionary.notSet))
						count++;
					if (!object.ReferenceEquals(hiddenPerm, ExpressionDictionary.notSet))
						count++;
					if (!object.ReferenceEquals(currentValue, ExpressionDictionary.notSet))
						count++;

					return count;
				}
			}

			public bool IsSynchronized
			{
				get { return false; }
			}

			public object SyncRoot
			{
				get { return this; }
			}

			#endregion

			#region IEnumerable Members

			IEnumerator IEnumerable.GetEnumerator()
			{
				return new ExpressionDictionaryEnumerator(this);
			}

			#endregion
		}
		#endregion
	}
}
