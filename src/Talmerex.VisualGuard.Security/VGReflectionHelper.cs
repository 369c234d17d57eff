/*
 * Resolves fields, properties and events by name, including dotted member paths such as
 * "Owner.Address.City", and reads values along such a path. The static constructor probes
 * ReflectionPermission once and fixes the shared binding flags: public instance members always,
 * non-public ones only when member access was granted; every lookup in the class uses those flags.
 * GetField and the info lookups walk the path one segment at a time, trying a field first and
 * falling back to a readable property, with ResolveAmbigousProperty choosing among same-named
 * properties. The event helpers reuse that walk to find an event's owning type and its arguments
 * parameter.
 */
using Talmerex.VisualGuard.Security.Common;
using System;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;

#pragma warning disable 618

namespace Talmerex.VisualGuard.Security {
	public sealed class VGReflectionHelper {
		private static bool reflectionOnPrivateMember;
		private static bool reflectionEmitAllowed;
		/// <summary>
		/// Shared by every lookup here; Static is never included, so static members are not found.
		/// </summary>
		private static BindingFlags bindingFlags;

		private VGReflectionHelper() {
		}

		public static bool ReflectionOnPrivateMember {
			get {
				return VGReflectionHelper.reflectionOnPrivateMember;
			}
		}

		public static bool ReflectionEmitAllowed {
			get {
				return VGReflectionHelper.reflectionEmitAllowed;
			}
		}

		public static PropertyInfo GetProperty(string property, Type type, Type propertyType) {
			// Matches only a non-indexed property of the given type that is visible under the
			// shared flags; otherwise null.
			return type.GetProperty(property, VGReflectionHelper.bindingFlags, null, propertyType, new Type[0], null);
		}

		static VGReflectionHelper() {
			VGReflectionHelper.bindingFlags = BindingFlags.Instance | BindingFlags.Public;

			try {
				// Demand throws SecurityException when the permission is not granted; the empty
				// catch leaves the flag false, so restricted callers get public-only lookups
				// without any error.
				new ReflectionPermission(ReflectionPermissionFlag.MemberAccess).Demand();
				VGReflectionHelper.reflectionOnPrivateMember = true;
			} catch(SecurityException) {
			}

			if(VGReflectionHelper.reflectionOnPrivateMember)
				VGReflectionHelper.bindingFlags |= BindingFlags.NonPublic;

			// Reflection emit
			try {
				// Emit is probed the same way, but its result is only exposed through
				// ReflectionEmitAllowed and does not change the binding flags.
				new ReflectionPermission(ReflectionPermissionFlag.ReflectionEmit).Demand();
				VGReflectionHelper.reflectionEmitAllowed = true;
			} catch(SecurityException) {
			}
		}

		public static object GetField(object target, string fieldName, Type targetType) {
			if(target == null)
				return null;

			// An empty path means the target itself, so GetField(x, "", t) returns x.
			if(fieldName == null || fieldName.Length == 0)
				return target;

			return GetSubField(target, ref fieldName, targetType, 0);
		}

		private static object GetSubField(object container, ref string fullPath, Type type, int currentPos) {
			if(container == null)
				return null;

			// Reached when the path ends with a dot: "Owner." leaves currentPos at 6, equal to the
			// length, so the segment after the dot is empty and rejected.
			if(!(currentPos < fullPath.Length))
				throw new ArgumentException(SR.InvalidFieldPath, "fieldName");

			// For "Owner.Name" at currentPos 0, dotPos is 5 and the segment is "Owner"; the
			// recursive call starts at 6, finds no dot, and reads "Name" as the leaf.
			int dotPos = fullPath.IndexOf('.', currentPos);
			string fieldName;

			if(dotPos < 0) {
				fieldName = fullPath.Substring(currentPos);
			} else {
				fieldName = fullPath.Substring(currentPos, dotPos - currentPos);
			}

			// Fields are tried before properties, so a field and a property with the same name
			// resolve to the field.
			FieldInfo info = type.GetField(fieldName, VGReflectionHelper.bindingFlags);
			object sub = null;
			Type subType;
			if(info == null) {
				PropertyInfo pi = null;
				try {
					pi = type.GetProperty(
					  fieldName,
					  VGReflectionHelper.bindingFlags,
					  null,
					  null,
					  new Type[0],
					  null);
				} catch(AmbiguousMatchException) {
					// Thrown when several properties share the name, e.g. a derived class hiding a
					// base property with new; the one declared closest to type is chosen.
					pi = VGReflectionHelper.ResolveAmbigousProperty(
						type,
						fieldName,
						VGReflectionHelper.bindingFlags);
				}
				// A missing or write-only member is an error here, whereas GetSubFieldInfo returns
				// null in the same case.
				if(
				  pi == null ||
				  !pi.CanRead
					)
					throw new ArgumentException(SR.InvalidField(fieldName, type));

				sub = pi.GetValue(container, null);

				// The next segment is looked up on the declared member type, not on the runtime
				// type of sub, so members that exist only on a subclass of that type are not
				// found.
				subType = pi.PropertyType;
			} else {
				sub = info.GetValue(container);
				subType = info.FieldType;
			}

			if(dotPos < 0) {
				// We reached the leaf
				return sub;
			} else {
				// Only an intermediate null is an error; a null leaf value is returned as is.
				if(sub == null)
					throw new ArgumentException(SR.FieldNotInstantiate(fieldName, type, sub));

				dotPos++;
				return GetSubField(
				  sub,
				  ref fullPath,
				  subType,
				  dotPos);
			}
		}

		public static PropertyInfo ResolveAmbigousProperty(Type type, string propertyName, BindingFlags flags) {
			PropertyInfo bestPi = null;
			int bestSuperClassLevelCount = int.MaxValue;
			// Each match scores the number of BaseType steps from type up to its declaring type:
			// with C : B : A, a match declared on B scores 1 and one on A scores 2, so B wins.
			foreach(PropertyInfo pi in type.GetProperties(flags)) {
				if(pi.Name == propertyName) {
					Type current = type;
					int superClassLevelCounter = 0;
					for(; current != pi.DeclaringType; current = current.BaseType) {
						superClassLevelCounter++;
					}

					// A property declared on type itself cannot be beaten, so the search stops; on
					// equal scores the first one enumerated is kept, and null is returned when no
					// name matches.
					if(superClassLevelCounter == 0) {
						bestPi = pi;
						break;
					} else if(superClassLevelCounter < bestSuperClassLevelCount) {
						bestSuperClassLevelCount = superClassLevelCounter;
						bestPi = pi;
					}
				}
			}
			return bestPi;
		}

		public static System.Reflection.MemberInfo GetFieldOrPropertyInfo(Type target, string fieldName) {
			if(target == null)
				return null;

			if(fieldName == null || fieldName.Length == 0)
				return null;
			// Same walk as GetField, but over types only; an unknown or unreadable member gives
			// null instead of an exception, though a trailing dot still throws in GetSubFieldInfo.
			return VGReflectionHelper.GetSubFieldInfo(target, ref fieldName, 0);
		}

		public static EventInfo GetEventInfo(Type target, string eventName) {
			if(target == null)
				return null;

			if(eventName == null || eventName.Length == 0)
				return null;

			// The last dot separates the member path from the event name, e.g.
			// "Panel.OkButton.Click" gives path "Panel.OkButton" and event "Click".
			int dotPos = eventName.LastIndexOf('.');

			// For level 0 assignment
			if(dotPos < 0) {
				return target.GetEvent(eventName, VGReflectionHelper.bindingFlags);
			} else {
				string fieldName = eventName.Substring(0, dotPos);
				eventName = eventName.Substring(dotPos + 1);
				System.Reflection.MemberInfo mi = VGReflectionHelper.GetSubFieldInfo(target, ref fieldName, 0);

				if(mi != null) {
					Type type;
					if(mi is FieldInfo) {
						type = ((FieldInfo)mi).FieldType;
					} else {
						type = ((PropertyInfo)mi).PropertyType;
					}

					// The event is looked up on the declared type of the final member, using the
					// shared flags.
					return type.GetEvent(eventName, VGReflectionHelper.bindingFlags);
				} else {
					return null;
				}
			}
		}

		private static System.Reflection.MemberInfo GetSubFieldInfo(
		  Type type,
		  ref string fullPath,
		  int currentPos) {
			if(!(currentPos < fullPath.Length))
				throw new ArgumentException(SR.InvalidFieldPath);

			int dotPos = fullPath.IndexOf('.', currentPos);
			string fieldName;
			if(dotPos < 0) {
				fieldName = fullPath.Substring(currentPos);
			} else {
				fieldName = fullPath.Substring(currentPos, dotPos - currentPos);
			}
			FieldInfo info = type.GetField(fieldName, VGReflectionHelper.bindingFlags);

			if(info == null) {
				PropertyInfo pi = null;

				try {
					pi = type.GetProperty(
					  fieldName,
					  VGReflectionHelper.bindingFlags,
					  null,
					  null,
					  new Type[0],
					  null);
				} catch(AmbiguousMatchException) {
					pi = VGReflectionHelper.ResolveAmbigousProperty(
						type,
						fieldName,
						VGReflectionHelper.bindingFlags);
				}

				if(
				  pi == null ||
				  !pi.CanRead
				)
					return null;

				if(dotPos < 0) {
					// We reached the leaf
					return pi;
				} else {
					dotPos++;
					return GetSubFieldInfo(
					  pi.PropertyType,
					  ref fullPath,
					  dotPos);
				}
			} else {
				if(dotPos < 0) {
					// We reached the leaf
					return info;
				} else {
					dotPos++;
					return GetSubFieldInfo(
					  info.FieldType,
					  ref fullPath,
					  dotPos);
				}
			}
		}

		public static string GetUndecoratedFieldName(FieldInfo info) {
			if(info == null)
				return null;

			// A field marked with AccessedThroughPropertyAttribute reports the name of that
			// property when it can be found; any other field keeps its own name.
			PropertyInfo propInfo = VGReflectionHelper.GetAssociatedPropertyInfo(info);

			if(propInfo != null) {
				return propInfo.Name;
			} else return info.Name;
		}

		public static bool IsAccessedThroughProperty(FieldInfo info, out PropertyInfo propInfo) {
			propInfo = null;
			if(info == null)
				return false;

			object[] attrs = info.GetCustomAttributes(typeof(AccessedThroughPropertyAttribute), false);

			if(attrs != null && attrs.Length > 0) {
				AccessedThroughPropertyAttribute att = (AccessedThroughPropertyAttribute)attrs[0];
				// The property is looked up on the field's declaring type with the shared flags,
				// so a non-public property is missed when member access was denied, and the method
				// then returns false.
				propInfo = info.DeclaringType.GetProperty(att.PropertyName, VGReflectionHelper.bindingFlags);
			}

			return propInfo != null;
		}

		public static PropertyInfo GetAssociatedPropertyInfo(FieldInfo info) {
			PropertyInfo propInfo;
			// The boolean result is ignored; propInfo alone carries the outcome and is null when
			// there is no associated property.
			VGReflectionHelper.IsAccessedThroughProperty(info, out propInfo);

			return propInfo;
		}

		public static System.Reflection.ParameterInfo GetEventArgsParameter(EventInfo ei) {
			if(ei != null) {
				// The parameters come from the handler delegate's Invoke signature; for
				// EventHandler(object sender, EventArgs e) index 1 is e, and a delegate with fewer
				// than two parameters yields null.
				System.Reflection.ParameterInfo[] parameters = ei.EventHandlerType.GetMethod("Invoke").GetParameters();

				if(parameters.Length > 1) {
					return parameters[1];
				}
			}
			return null;
		}

		public static System.Reflection.ParameterInfo GetEventArgsParameter(Type target, string eventName) {
			EventInfo eventInfo = VGReflectionHelper.GetEventInfo(target, eventName);

			if(eventInfo != null) {
				if(eventInfo.EventHandlerType != null) {
					// Same as the EventInfo overload, except that the event is first found by its
					// dotted path and Invoke is looked up with the shared flags.
					System.Reflection.ParameterInfo[] eventParams = eventInfo.EventHandlerType.GetMethod("Invoke", VGReflectionHelper.bindingFlags).GetParameters();
					if(eventParams.Length > 1) {
						return eventParams[1];
					}
				}
			}
			return null;
		}
	}
}
