/*
 * Formats modifier lists from ConvertModiferHelper as text for types, methods, fields, properties
 * and events. Each Get*Tokens method joins every entry's enum name with commas into Modifiers. It
 * then does the same for the Override/New subset and the Abstract/Virtual subset. A null or empty
 * list leaves all three strings null, and an empty subset leaves its own string null.
 */
using Talmerex.VisualExpert.ParserV2.Model;
using System.Collections.Generic;
using System.Linq;
using Mono.Cecil;
using Talmerex.VisualExpert.ParserManagerV2.CSharp.Helpers;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.ParserManagerV2.CSharp.Helpers
{
	public class VECSharpItemHelper
	{
		/// <summary>
		/// Joins enum names in list order with no spaces, e.g. a list of Public and Override gives
		/// "Public,Override".
		/// </summary>
		private static string GetCommaSepratedList(List<Modifiers> modifiers)
		{
			string list = string.Empty;
			list = string.Join (",",
			             modifiers.Select(i => i.ToString()).ToArray());
			return list;
		}

		/// <summary>
		/// Override and New describe how a member relates to a base member and fill
		/// OverridenModifiers.
		/// </summary>
		private static bool IsOverridenModifierToken(Modifiers modifier)
		{
			return (modifier == Modifiers.Override || modifier == Modifiers.New);
		}

		/// <summary>
		/// Abstract and Virtual fill AbstractModifiers.
		/// </summary>
		private static bool IsAbstractModifierToken(Modifiers modifier)
		{
			return (modifier == Modifiers.Abstract || modifier == Modifiers.Virtual);
		}

		private static bool HasListValues(List<Modifiers> modifiers)
		{
			return (modifiers != null && modifiers.Count > 0);
		}

		/// <summary>
		/// Each of the three comma-separated strings stays null when it has no entries.
		/// </summary>
		public class VECSharpModifiersData
		{
			public string Modifiers { get; set; }
			public string OverridenModifiers { get; set; }
			public string AbstractModifiers { get; set; }
		}

		/// <summary>
		/// Constructors are routed through GetConstructorModifiers. A public override yields
		/// Modifiers holding Public and Override and OverridenModifiers "Override", while
		/// AbstractModifiers stays null.
		/// </summary>
		public static VECSharpModifiersData GetMethodOverridenTokens(MethodDefinition def)
		{
			VECSharpModifiersData data = new VECSharpModifiersData();
			string modifiersList = string.Empty;
			// Get all modifiers.
			List<Modifiers> modifiers = ConvertModiferHelper.GetMethodModifiers(def);
			if(HasListValues(modifiers))
			{
				modifiersList = GetCommaSepratedList(modifiers);
				data.Modifiers = modifiersList;
				// Get overrides modifiers
				List<Modifiers> overrides = modifiers.Where( x => IsOverridenModifierToken(x)).ToList();
				if(HasListValues(overrides))
					data.OverridenModifiers = GetCommaSepratedList(overrides);
				// Get abstract modifiers
				List<Modifiers> abstracts = modifiers.Where( x => IsAbstractModifierToken(x)).ToList();
				if(HasListValues(abstracts))
					data.AbstractModifiers = GetCommaSepratedList(abstracts);
			}
			return data;
		}
		
		/// <summary>
		/// Type modifiers never include Override, New or Virtual, so OverridenModifiers is always
		/// null here and only Abstract can fill AbstractModifiers.
		/// </summary>
		public static VECSharpModifiersData GetTypeModifierTokens(TypeDefinition def)
		{
			VECSharpModifiersData data = new VECSharpModifiersData();
			string modifiersList = string.Empty;
			// Get all modifiers.
			List<Modifiers> modifiers = ConvertModiferHelper.GetTypeModifiers (def);
			if(HasListValues(modifiers))
			{
				modifiersList = GetCommaSepratedList(modifiers);
				data.Modifiers = modifiersList;
				// Get overrides modifiers
				List<Modifiers> overrides = modifiers.Where( x => IsOverridenModifierToken(x)).ToList();
				if(HasListValues(overrides))
					data.OverridenModifiers = GetCommaSepratedList(overrides);
				// Get abstract modifiers
				List<Modifiers> abstracts = modifiers.Where( x => IsAbstractModifierToken(x)).ToList();
				if(HasListValues(abstracts))
					data.AbstractModifiers = GetCommaSepratedList(abstracts);
			}
			return data;
		}
		
		/// <summary>
		/// Field modifiers cover only visibility, Const, Static, Readonly and Volatile, so both
		/// subset strings stay null for fields.
		/// </summary>
		public static VECSharpModifiersData GetFieldModifierTokens(FieldDefinition def)
		{
			VECSharpModifiersData data = new VECSharpModifiersData();
			string modifiersList = string.Empty;
			// Get all modifiers.
			List<Modifiers> modifiers = ConvertModiferHelper.GetFieldModifiers (def);
			if(HasListValues(modifiers))
			{
				modifiersList = GetCommaSepratedList(modifiers);
				data.Modifiers = modifiersList;
				// Get overrides modifiers
				List<Modifiers> overrides = modifiers.Where( x => IsOverridenModifierToken(x)).ToList();
				if(HasListValues(overrides))
					data.OverridenModifiers = GetCommaSepratedList(overrides);
				// Get abstract modifiers
				List<Modifiers> abstracts = modifiers.Where( x => IsAbstractModifierToken(x)).ToList();
				if(HasListValues(abstracts))
					data.AbstractModifiers = GetCommaSepratedList(abstracts);
			}
			return data;
		}
		
		/// <summary>
		/// GetConvertModifiers merges both accessors' flags, so getter and setter visibility are
		/// reported as one.
		/// </summary>
		public static VECSharpModifiersData GetPropertyModifierTokens(PropertyDefinition def)
		{
			VECSharpModifiersData data = new VECSharpModifiersData();
			string modifiersList = string.Empty;
			// Get all modifiers.
			List<Modifiers> modifiers = ConvertModiferHelper.GetConvertModifiers( def);
			if(HasListValues(modifiers))
			{
				modifiersList = GetCommaSepratedList(modifiers);
				data.Modifiers = modifiersList;
				// Get overrides modifiers
				List<Modifiers> overrides = modifiers.Where( x => IsOverridenModifierToken(x)).ToList();
				if(HasListValues(overrides))
					data.OverridenModifiers = GetCommaSepratedList(overrides);
				// Get abstract modifiers
				List<Modifiers> abstracts = modifiers.Where( x => IsAbstractModifierToken(x)).ToList();
				if(HasListValues(abstracts))
					data.AbstractModifiers = GetCommaSepratedList(abstracts);
			}
			return data;
		}
		
		/// <summary>
		/// Event flags come from the add accessor and are None when it is an explicit interface
		/// implementation.
		/// </summary>
		public static VECSharpModifiersData GetEventModifierTokens(EventDefinition def)
		{
			VECSharpModifiersData data = new VECSharpModifiersData();
			string modifiersList = string.Empty;
			// Get all modifiers.
			List<Modifiers> modifiers = ConvertModiferHelper.GetEventModifiers ( def);
			if(HasListValues(modifiers))
			{
				modifiersList = GetCommaSepratedList(modifiers);
				data.Modifiers = modifiersList;
				// Get overrides modifiers
				List<Modifiers> overrides = modifiers.Where( x => IsOverridenModifierToken(x)).ToList();
				if(HasListValues(overrides))
					data.OverridenModifiers = GetCommaSepratedList(overrides);
				// Get abstract modifiers
				List<Modifiers> abstracts = modifiers.Where( x => IsAbstractModifierToken(x)).ToList();
				if(HasListValues(abstracts))
					data.AbstractModifiers = GetCommaSepratedList(abstracts);
			}
			return data;
		}
	}
}
