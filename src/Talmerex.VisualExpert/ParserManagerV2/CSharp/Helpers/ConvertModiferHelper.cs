/*
 * Translates Mono.Cecil metadata for types, fields, methods, constructors, events and properties
 * into C# Modifiers flags, then into lists with the None entry removed. The ConvertModifiers
 * overloads read the raw metadata bits. The Get*Modifiers methods then adjust them for each member
 * kind and call SetNewModifier to add New when a member hides something in a base type. Hiding is
 * found by walking the base type chain, and a ReferenceResolvingException from an unresolvable
 * base type is caught so the member just gets no New flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mono.Cecil;
using System.Runtime.CompilerServices;
using ICSharpCode.Decompiler;

namespace Talmerex.VisualExpert.ParserManagerV2.CSharp.Helpers
{
	public static class ConvertModiferHelper
	{
		/// <summary>
		/// Visibility takes the first matching branch. FamilyAndAssembly and top-level IsNotPublic
		/// both give Internal, and FamilyOrAssembly gives Protected|Internal. A type that is both
		/// abstract and sealed in metadata, as a C# static class is, gets Static instead of either
		/// flag.
		/// </summary>
		public static Modifiers ConvertModifiers (TypeDefinition typeDef)
		{
			Modifiers modifiers = Modifiers.None;
			// visibility
			if (typeDef.IsNestedPrivate)
				modifiers |= Modifiers.Private;
			else if (typeDef.IsNestedAssembly || typeDef.IsNestedFamilyAndAssembly || typeDef.IsNotPublic)
				modifiers |= Modifiers.Internal;
			else if (typeDef.IsNestedFamily)
				modifiers |= Modifiers.Protected;
			else if (typeDef.IsNestedFamilyOrAssembly)
				modifiers |= Modifiers.Protected | Modifiers.Internal;
			else if (typeDef.IsPublic || typeDef.IsNestedPublic)
				modifiers |= Modifiers.Public;
			// inheritance
			if (typeDef.IsAbstract && typeDef.IsSealed)
				modifiers |= Modifiers.Static;
			else if (typeDef.IsAbstract)
				modifiers |= Modifiers.Abstract;
			else if (typeDef.IsSealed)
				modifiers |= Modifiers.Sealed;
			return modifiers;
		}				
		
		/// <summary>
		/// Visibility maps as for types. A literal field becomes Const alone, without Static or
		/// Readonly.
		/// </summary>
		public static Modifiers ConvertModifiers (FieldDefinition fieldDef)
		{
			Modifiers modifiers = Modifiers.None;
			// visibility
			if (fieldDef.IsPrivate)
				modifiers |= Modifiers.Private;
			else if (fieldDef.IsAssembly || fieldDef.IsFamilyAndAssembly)
				modifiers |= Modifiers.Internal;
			else if (fieldDef.IsFamily)
				modifiers |= Modifiers.Protected;
			else if (fieldDef.IsFamilyOrAssembly)
				modifiers |= Modifiers.Protected | Modifiers.Internal;
			else if (fieldDef.IsPublic)
				modifiers |= Modifiers.Public;
			// modifiers
			if (fieldDef.IsLiteral) {
				modifiers |= Modifiers.Const;
			} else {
				if (fieldDef.IsStatic)
					modifiers |= Modifiers.Static;
				if (fieldDef.IsInitOnly)
					modifiers |= Modifiers.Readonly;
			}
			// Volatile is stored as a required modifier (modreq) on the field type naming
			// IsVolatile, so full type names are compared. Any other field type casts to null and
			// gets no Volatile.
			RequiredModifierType reqMod = fieldDef.FieldType as RequiredModifierType;
			if (reqMod != null && reqMod.ModifierType.FullName == typeof(IsVolatile).FullName) {
				modifiers |= Modifiers.Volatile;
			}
			return modifiers;
		}
		
		/// <summary>
		/// A null method, such as a missing property accessor, yields None, so callers can pass
		/// GetMethod or SetMethod unchecked.
		/// </summary>
		public static Modifiers ConvertModifiers (MethodDefinition methodDef)
		{
			if (methodDef == null)
				return Modifiers.None;
			Modifiers modifiers = Modifiers.None;
			// visibility
			if (methodDef.IsPrivate)
				modifiers |= Modifiers.Private;
			else if (methodDef.IsAssembly || methodDef.IsFamilyAndAssembly)
				modifiers |= Modifiers.Internal;
			else if (methodDef.IsFamily)
				modifiers |= Modifiers.Protected;
			else if (methodDef.IsFamilyOrAssembly)
				modifiers |= Modifiers.Protected | Modifiers.Internal;
			else if (methodDef.IsPublic)
				modifiers |= Modifiers.Public;
			// inheritance
			if (methodDef.IsStatic)
				modifiers |= Modifiers.Static;
			// A virtual method without NewSlot reuses its base slot and is an override, while one
			// with NewSlot opens a new slot. So abstract without NewSlot gives Abstract|Override,
			// and final with NewSlot adds nothing.
			if (methodDef.IsAbstract) {
				modifiers |= Modifiers.Abstract;
				if (!methodDef.IsNewSlot)
					modifiers |= Modifiers.Override;
			} else if (methodDef.IsFinal) {
				if (!methodDef.IsNewSlot) {
					modifiers |= Modifiers.Override | Modifiers.Sealed;
				}
			} else if (methodDef.IsVirtual) {
				if (methodDef.IsNewSlot)
					modifiers |= Modifiers.Virtual;
				else
					modifiers |= Modifiers.Override;
			}

			// A non-abstract method with no IL body is reported as Extern.
			if (!methodDef.HasBody && !methodDef.IsAbstract) {
				modifiers |= Modifiers.Extern;
			}
			return modifiers;
		}	
		
		/// <summary>
		/// Returns null, not an empty list, for null or empty input. Otherwise it drops entries
		/// whose integer value is 0, so None leaves the MaskToList output.
		/// </summary>
		static List<Modifiers> RemoveNoneEntry(List<Modifiers> enumValues)
		{
			if(enumValues == null || enumValues.Count == 0)
				return null;
			
			List<Modifiers> list = enumValues.Where( x => (int)x != 0).ToList();
			return list;
		}
		
		/// <summary>
		/// Enums and value types carry the sealed bit in metadata and interfaces the abstract bit,
		/// so those implied flags are cleared first.
		/// </summary>
		public static List<Modifiers> GetTypeModifiers (TypeDefinition typeDef)
		{
			Modifiers modifiers = ConvertModifiers (typeDef);
			if (typeDef.IsEnum) {
				modifiers &= ~(Modifiers.Sealed);
			} else if (typeDef.IsValueType) {
				modifiers &= ~(Modifiers.Sealed);
			} else if (typeDef.IsInterface) {
				modifiers &= ~(Modifiers.Abstract);
			}			
			List<Modifiers> list = VECSharpEnumHelpers.MaskToList<Modifiers>(modifiers).ToList();
			return RemoveNoneEntry(list);
		}
		
		public static List<Modifiers> GetFieldModifiers(FieldDefinition fieldDef)
		{
			Modifiers modifiers = ConvertModifiers(fieldDef);
			List<Modifiers> list = VECSharpEnumHelpers.MaskToList<Modifiers>(modifiers).ToList();
			return RemoveNoneEntry(list);
		}
		
		/// <summary>
		/// Explicit interface implementations and interface instance members keep None and so get a
		/// null list. Only static interface members are converted.
		/// </summary>
		public static List<Modifiers> GetMethodModifiers(MethodDefinition methodDef)
		{
			if (methodDef.IsConstructor)
				return GetConstructorModifiers(methodDef);
			
			Modifiers modifiers = Modifiers.None;
			if (!methodDef.DeclaringType.IsInterface) 
			{
				if (!IsExplicitInterfaceImplementation(methodDef))
				{
					modifiers = ConvertModifiers(methodDef);
					// IsVirtual equals IsNewSlot for non-virtual methods and for new virtual
					// slots, the cases that can hide a base member. Overrides skip the New check.
					if (methodDef.IsVirtual == methodDef.IsNewSlot)
						SetNewModifier (methodDef, ref modifiers);
				}
			}
			else if (methodDef.IsStatic)
			{
				modifiers = ConvertModifiers(methodDef);
			}
			List<Modifiers> list = VECSharpEnumHelpers.MaskToList<Modifiers>(modifiers).ToList();
			return RemoveNoneEntry(list);		
		}

		/// <summary>
		/// A static constructor loses its visibility bits, so a private one gives just Static.
		/// </summary>
		public static List<Modifiers> GetConstructorModifiers(MethodDefinition methodDef)
		{
			Modifiers modifiers = ConvertModifiers(methodDef);
			if (methodDef.IsStatic) {
				// don't show visibility for static ctors
				modifiers &= ~Modifiers.VisibilityMask;
			}
			List<Modifiers> list = VECSharpEnumHelpers.MaskToList<Modifiers>(modifiers).ToList();
			return RemoveNoneEntry(list);
		}
		
		/// <summary>
		/// Explicit interface implementations are private methods with an override entry naming the
		/// interface method.
		/// </summary>
		private static bool IsExplicitInterfaceImplementation(MethodDefinition methodDef)
		{
			return methodDef.HasOverrides && methodDef.IsPrivate;
		}
		
		/// <summary>
		/// If the add accessor is abstract, interface events get no flags and class events take the
		/// add accessor's flags with no New check. Otherwise the New check runs on the add
		/// accessor, or on the remove accessor when add is absent.
		/// </summary>
		public static List<Modifiers> GetEventModifiers(EventDefinition eventDef)
		{
			Modifiers modifiers = Modifiers.None;
			if (eventDef.AddMethod != null && eventDef.AddMethod.IsAbstract)
			{
				if (!eventDef.DeclaringType.IsInterface)
					modifiers = ConvertModifiers(eventDef.AddMethod);
			}
			else
			{
				if (eventDef.AddMethod == null || !IsExplicitInterfaceImplementation(eventDef.AddMethod)) 
					modifiers = ConvertModifiers(eventDef.AddMethod);
				MethodDefinition accessor = eventDef.AddMethod ?? eventDef.RemoveMethod;
				if (accessor.IsVirtual == accessor.IsNewSlot)
				{
					SetNewModifier(accessor, ref modifiers);
				}
			}
			List<Modifiers> list = VECSharpEnumHelpers.MaskToList<Modifiers>(modifiers).ToList();
			return RemoveNoneEntry(list);	
		}
		
		/// <summary>
		/// Public beats other visibility: a public getter with a private setter gives Public.
		/// Exactly Private is kept. Any other mix drops Private, so Protected|Private becomes
		/// Protected.
		/// </summary>
		private static Modifiers FixUpVisibility(Modifiers m)
		{
			Modifiers visibility = m & Modifiers.VisibilityMask;
			if ((visibility & Modifiers.Public) == Modifiers.Public)
				return Modifiers.Public | (m & ~Modifiers.VisibilityMask); // use public for combined values (e.g. protected internal)
			else if (visibility == Modifiers.Private)
				return m;
			else
				return m & ~Modifiers.Private;
		}
		
		/// <summary>
		/// Flags are the union of both accessors with visibility fixed up. Interface properties
		/// stay None, since the New check below also skips them.
		/// </summary>
		public static List<Modifiers> GetConvertModifiers(PropertyDefinition propertyDef)
		{
			MethodDefinition accessor = propertyDef.GetMethod ?? propertyDef.SetMethod;
			Modifiers modifiers = Modifiers.None, getterModifiers = Modifiers.None, setterModifiers = Modifiers.None;
			if (!propertyDef.DeclaringType.IsInterface)
			{
				#region Visibility
				getterModifiers = ConvertModifiers(propertyDef.GetMethod);
				setterModifiers = ConvertModifiers(propertyDef.SetMethod);
				modifiers = FixUpVisibility(getterModifiers | setterModifiers);
				try
				{
					// An override declaring one accessor borrows visibility from the first base
					// property with both accessors, stopping at a base that opens a new slot.
					// Example: only a getter, over a base with public get and protected set, gives
					// Public. If resolution fails, its own visibility stays.
					if (accessor.IsVirtual && !accessor.IsNewSlot && (propertyDef.GetMethod == null || propertyDef.SetMethod == null))
					{
						foreach (PropertyDefinition basePropDef in TypesHierarchyHelpers.FindBaseProperties(propertyDef))
						{
							if (basePropDef.GetMethod != null && basePropDef.SetMethod != null)
							{
								Modifiers m = ConvertModifiers(basePropDef.GetMethod) | ConvertModifiers(basePropDef.SetMethod);
								modifiers = FixUpVisibility((modifiers & ~Modifiers.VisibilityMask) | (m & Modifiers.VisibilityMask));
								break;
							}
							if ((basePropDef.GetMethod ?? basePropDef.SetMethod).IsNewSlot)
							{
								break;
							}
						}
					}
				}
				catch (ReferenceResolvingException)
				{
				}
				#endregion
			}
			// Accessors with explicit overrides, such as explicit interface implementations, skip
			// the New check.
			if (!accessor.HasOverrides && !accessor.DeclaringType.IsInterface)
			{
				if (accessor.IsVirtual == accessor.IsNewSlot)
					SetNewModifier (accessor, ref modifiers);
			}
			List<Modifiers> list = VECSharpEnumHelpers.MaskToList<Modifiers>(modifiers).ToList();
			return RemoveNoneEntry(list);
		}

		/// <summary>
		/// True when FindBaseProperties returns any property; used when SetNewModifier receives a
		/// property.
		/// </summary>
		static bool IsSetNewModifierForIndexerProperty(PropertyDefinition propertyDef)
		{
			IEnumerable<PropertyDefinition> basePropDefs = TypesHierarchyHelpers.FindBaseProperties(propertyDef);
			return basePropDefs.Any();
		}
		
		/// <summary>
		/// If resolving a base type throws ReferenceResolvingException, modifiers are left
		/// unchanged.
		/// </summary>
		private static void SetNewModifier(object member, ref Modifiers modifiers)
		{
			try
			{
				bool setNewModifier = false;
				if (member is PropertyDefinition)
				{
					PropertyDefinition propertyDef = member as PropertyDefinition;
					setNewModifier = IsSetNewModifierForIndexerProperty(propertyDef);
				}
				else
					setNewModifier = HidesBaseMember(member as MethodDefinition);
				if (setNewModifier)
				{
					modifiers = modifiers | Modifiers.New;
				}
			}
			catch (ReferenceResolvingException)
			{
			}
		}
		
		/// <summary>
		/// Hides when a base type has a same-named visible non-indexer property, event, field or
		/// nested type, or when FindBaseMethods returns any method.
		/// </summary>
		private static bool HidesBaseMember(MethodDefinition methodDefinition)
		{
			bool hidesName = false;
			if (methodDefinition != null)
			{
				hidesName = HidesByName(methodDefinition, includeBaseMethods: false);
				if (!hidesName)
					hidesName = TypesHierarchyHelpers.FindBaseMethods(methodDefinition).Any();
			}
			else
				hidesName = HidesByName(methodDefinition, includeBaseMethods: true);
			return hidesName;
		}
		
		public static bool IsIndexer(this PropertyDefinition property)
		{
			CustomAttribute customAttribute;
			return IsIndexer(property, out customAttribute);
		}
		
		/// <summary>
		/// An indexer has parameters and a name equal to the default member name. With an explicit
		/// override, the base property owning the overridden accessor is checked instead. If that
		/// accessor cannot be resolved, the result is false.
		/// </summary>
		public static bool IsIndexer(this PropertyDefinition property, out CustomAttribute defaultMemberAttribute)
		{
			defaultMemberAttribute = null;
			if (property.HasParameters)
			{
				MethodDefinition accessor = property.GetMethod ?? property.SetMethod;
				PropertyDefinition basePropDef = property;
				if (accessor.HasOverrides)
				{
					MethodDefinition baseDef = accessor.Overrides.First().Resolve();
					if (baseDef != null) {
						foreach (PropertyDefinition baseProp in baseDef.DeclaringType.Properties) {
							if (baseProp.GetMethod == baseDef || baseProp.SetMethod == baseDef) {
								basePropDef = baseProp;
								break;
							}
						}
					} else {
						return false; // can't make determination
					}
				}
				string defaultMemberName = basePropDef.DeclaringType.GetDefaultMemberName(out defaultMemberAttribute);
				return (defaultMemberName == basePropDef.Name);
			}
			return false;
		}
		
		/// <summary>
		/// Turns a failed Resolve into ReferenceResolvingException, which SetNewModifier and the
		/// property visibility walk catch.
		/// </summary>
		[Obsolete("throwing exceptions is considered a bug")]
		public static TypeDefinition ResolveOrThrow(this TypeReference typeReference)
		{
			TypeDefinition resolved = typeReference.Resolve();
			if(resolved == null)
				throw new ReferenceResolvingException();
			return resolved;
		}

		/// <summary>
		/// Climbs base types until BaseType is null, returning true on the first same-named visible
		/// member. Non-special methods are checked only when includeBaseMethods is set. An
		/// unresolvable ancestor throws rather than returning false.
		/// </summary>
		static bool HidesByName(IMemberDefinition member, bool includeBaseMethods)
		{
			if (member.DeclaringType.BaseType != null)
			{
				TypeReference baseRef = member.DeclaringType.BaseType;
				while (baseRef != null)
				{
					TypeDefinition baseTypeDef = baseRef.ResolveOrThrow();
					if (baseTypeDef.HasProperties && AnyIsHiddenBy(baseTypeDef.Properties, member, m => !m.IsIndexer()))
					{
						return true;
					}
					if (baseTypeDef.HasEvents && AnyIsHiddenBy(baseTypeDef.Events, member))
					{
						return true;
					}
					if (baseTypeDef.HasFields && AnyIsHiddenBy(baseTypeDef.Fields, member))
					{
						return true;
					}
					if (includeBaseMethods)
					{
						if (baseTypeDef.HasMethods && AnyIsHiddenBy(baseTypeDef.Methods, member, (MethodDefinition m) => !m.IsSpecialName))
						{
							return true;
						}
					}
					if (baseTypeDef.HasNestedTypes && AnyIsHiddenBy(baseTypeDef.NestedTypes, member))
					{
						return true;
					}
					baseRef = baseTypeDef.BaseType;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Matches members with the derived member's name that pass the optional condition and that
		/// IsVisibleFromDerived accepts from the derived member's declaring type.
		/// </summary>
		static bool AnyIsHiddenBy<T>(IEnumerable<T> members, IMemberDefinition derived, Predicate<T> condition = null) where T : IMemberDefinition
		{
			return members.Any(m => m.Name == derived.Name &&
			                   (condition == null || condition(m)) &&
			                   TypesHierarchyHelpers.IsVisibleFromDerived(m, derived.DeclaringType));
		}
	}
}
