using System;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using System.Collections.Generic;
using Talmerex.VisualExpert.ParserManagerV2;
using System.Xml.Linq;
using System.Linq;
using System.Reflection;
using Talmerex.VisualExpert.ParserV2.PLSQL.Extensions;
using Talmerex.VisualExpert.Common;
using System.IO;

namespace Talmerex.VisualExpert.ParserManagerV2 {
	/// <summary>
	/// Static helpers that score whether one PL/SQL type can stand where another is expected; lower
	/// scores mean closer matches and -1 means no match.
	/// </summary>
	public static class PLSQLTypeMapper {
		public const String OracleObjectProperty = "oracleobject";
		public const String type_conversion      = "type_conversion.xml";
		public const String othersqlstandardtypes = "othersqlstandardtype.xml";
		
		public static string RulesDirectory { get; set; }
		public static Dictionary<string, Dictionary<string, string>> PLSQLTypeConversion { get; set; }
		public static Dictionary<string, Dictionary<string, string>> OtherSQLTypesConversion { get; set; }

		public const int METHOD_NOT_FOUND													=  -1;
		public const int PRIMITIVE_FOUND                                			=  0;
		/// <summary>
		/// Shares the value 0 with PRIMITIVE_FOUND, so callers cannot tell an exact match from an
		/// omitted optional parameter by score alone.
		/// </summary>
		public const int EXACT_MATCH_FOUND                              			=  0;
		public const int COMPATIBLE_FOUND                               			=  1;
		/// <summary>
		/// Large on purpose so that a rule without a numeric order ranks after any rule that gives
		/// one.
		/// </summary>
		public const int COMPATIBLE_FOUND_WITH_NO_ORDER_DEFINED   		 			=   99;
	
		/// <summary>
		/// Rule files are looked up next to the assembly under
		/// Data/PLSQL/BuiltIn/PLSQL_&lt;major&gt;.&lt;minor&gt;, so the loaded rules follow
		/// Constants.PLSQLVersion.
		/// </summary>
		static PLSQLTypeMapper() {
			String location = Assembly.GetAssembly(typeof(VEParserItemBase)).Location;
			var assemblydirectory = Path.GetDirectoryName(location);
			var Directory = Path.Combine("Data", "PLSQL", "BuiltIn");
			var PLSQLVERSION   = "PLSQL_" + Constants.PLSQLVersion.Major +"."+ Constants.PLSQLVersion.Minor;
			RulesDirectory = Path.Combine(assemblydirectory, Directory, PLSQLVERSION);
			ReadAllTypeConversion();
		}
		
		public static void ReadAllTypeConversion() {
			ReadAllPLSQLTypeConversion();
			ReadOtherSQLTypesConversion();
		}
		/// <summary>
		///This method reads the type conversion
		/// </summary>
		/// <returns>Dictionary</returns>
		public static Dictionary<String, Dictionary<String, string>> ReadAllPLSQLTypeConversion() {
			try {
				// Recreated before the file check, so a missing file leaves an empty dictionary
				// rather than null and every type then counts as non-primitive.
				PLSQLTypeConversion = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
				var dictionaryfileName = Path.GetFullPath(Path.Combine(RulesDirectory, type_conversion));
				if(!File.Exists(dictionaryfileName.StartsWith("file:\\", StringComparison.OrdinalIgnoreCase) ? dictionaryfileName.Substring("file:\\".Length) : dictionaryfileName)) {
					return PLSQLTypeConversion;
				}
				XElement document = XElement.Load(dictionaryfileName);
				XElement xmlTypes = document.Element("Types");
				if(xmlTypes != null) {
					foreach(XElement element in xmlTypes.Elements()) {
						Dictionary<string, string> convDict = null;
						// Names are keyed case-insensitively; a repeated Type element merges its
						// mappings into the entry already present.
						string key = element.Attribute("Name").GetValue();
						
						if(!PLSQLTypeConversion.TryGetValue(key, out convDict)) {
							convDict = new Dictionary<String, string>(StringComparer.OrdinalIgnoreCase);
							PLSQLTypeConversion.Add(key, convDict);
						}
						
						XElement xmlMappingTypes = element.Element("MappingTypes");
						if(xmlMappingTypes != null) {
							foreach(XElement subelement in xmlMappingTypes.Elements()) {
								string innerKey = subelement.Attribute("Name").GetValue();
								// The element text is the conversion order, parsed later by
								// IsPLSQLCompatible; empty or non-numeric text becomes
								// COMPATIBLE_FOUND_WITH_NO_ORDER_DEFINED.
								String result = subelement.Value.ToString();
								// The first mapping for a given target wins; later duplicates are
								// ignored rather than throwing.
								if(!convDict.ContainsKey(innerKey))
									convDict.Add(innerKey, result);
							}
						}
					}
				}
			}
			catch(Exception ex) { throw ex; }
			return PLSQLTypeConversion;
		}
		
		
		public static Dictionary<string, Dictionary<string, string>> ReadOtherSQLTypesConversion() {
			try {
				OtherSQLTypesConversion = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
				var dictionaryfileName = Path.GetFullPath(Path.Combine(RulesDirectory, othersqlstandardtypes));
				if(!File.Exists(dictionaryfileName.StartsWith("file:\\", StringComparison.OrdinalIgnoreCase) ? dictionaryfileName.Substring("file:\\".Length) : dictionaryfileName)) {
					return OtherSQLTypesConversion;
				}
				XElement document = XElement.Load(dictionaryfileName);
				XElement xmlTypes = document.Element("Types");
				if(xmlTypes != null) {
					foreach(XElement element in xmlTypes.Elements()) {
						var sourceName = element.Attribute("SourceName").GetValue();
						var targetName = element.Attribute("TargetName").GetValue();
						
						Dictionary<string, string> convDict = null;
						
						if(!OtherSQLTypesConversion.TryGetValue(sourceName,out convDict)) {
							convDict = new Dictionary<String, string>(StringComparer.OrdinalIgnoreCase);
							OtherSQLTypesConversion.Add(sourceName, convDict);
						}
						
						// Each source name maps to a set of target names; IsPLSQLCompatible uses
						// only its first key as the PL/SQL equivalent.
						if (!convDict.ContainsKey(targetName)) convDict.Add(targetName, targetName);
					}
				}
			}
			catch(Exception ex) { throw ex; }
			return OtherSQLTypesConversion;
		}

		/// <summary>
		/// For known Oracle object types
		/// e.g DBA_TABLES
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public static bool IsOracleObject(this object value) {
			if(value == null)
				return false;
			if(!(value is VEPLSQLSystemType))
				return false;

			var sqlType = value as VEPLSQLSystemType;
			return OracleObjectProperty.Equals(sqlType.Name.ToLowerInvariant(), StringComparison.OrdinalIgnoreCase);
		}
		
		public static bool IsPLSQLPrimitive(this object value) {
			if(value == null)
				return false;
			if(!(value is VEPLSQLSystemType))
				return false;
			// Returns false when the rules are not yet loaded rather than throwing.
			if(PLSQLTypeConversion == null)
				return false;
			var sqlType = (VEPLSQLSystemType)value;
			return PLSQLTypeConversion.ContainsKey(sqlType.Name.ToLowerInvariant());
		}
		/// <summary>
		///  Method that returns when the source type is not compatible with the target type.
		///  Generally should find the deeper non primitive type
		/// </summary>
		/// <param name="source"></param>
		/// <param name="target"></param>
		/// <returns></returns>
		public static int IsPLSQLCompatible(this String source, String target) {
			
			if (PLSQLTypeConversion == null || OtherSQLTypesConversion == null )
				return METHOD_NOT_FOUND;
			
			Dictionary<string, string> dictionary;
			//if my source is a sql data type,then set source  with PLSQL Type
			if (OtherSQLTypesConversion.TryGetValue(source,out dictionary)) {
				// Replaces a standard SQL type name with the first PL/SQL type listed for it, so
				// both sides are compared in PL/SQL terms.
				source = dictionary.Keys.FirstOrDefault();
			}
			//if my target is a sql data type,then set target  with PLSQL Type
			if(OtherSQLTypesConversion.TryGetValue(target,out dictionary)) {
				target=dictionary.Keys.FirstOrDefault();
			}
			
			// Checked after the SQL-to-PL/SQL mapping so that two names sharing the same PL/SQL
			// equivalent still match exactly.
			if (String.Equals(source,target,StringComparison.OrdinalIgnoreCase))
				return EXACT_MATCH_FOUND;
			
			if(PLSQLTypeConversion.TryGetValue(source,out dictionary)){
				//my source is not a BaseType before we need to check if we can convert,
				//so my source is not in conversion dictionary
				if(dictionary == null)
					return METHOD_NOT_FOUND;
				//my source exists in conversion dictionary
				//try to find my target in source dictionary children
				//ex: MY source type = DECIMAL_BASE, MY target = INTEGER_BASE
				String possibleTargetValue;
				if (dictionary.TryGetValue(target,out possibleTargetValue)) {
					//i found my target,lets chek if value setted for then is not null
					if(String.IsNullOrEmpty(possibleTargetValue))
						return COMPATIBLE_FOUND_WITH_NO_ORDER_DEFINED;
					int order;
					// The number stored in the rule file is returned as the score, e.g. "2" yields
					// 2, ranking after an order of 1.
					if (int.TryParse(possibleTargetValue,out order)) {
						return order;
					}
					return COMPATIBLE_FOUND_WITH_NO_ORDER_DEFINED;
				}
				else {
					//try to find my source if he is a base
					//check if someone is a base type
					//ex SOURCE = NUMBER and TARGET = NUMBER(12)
					//fecth the PLSQLType from the base type to compare
					var	baseTypeCounter = 0;
					// A _BASE target is swapped for its first derived type, e.g. INTEGER_BASE
					// becomes INTEGER, so it can be found among the source's mappings.
					if (IsBaseType(target)) {
						baseTypeCounter ++;
						target=GetDerivedTypeFromBaseType(target);
					}
					
					// A _BASE source is swapped for its first listed mapping and that type's own
					// rules are used for the retry lookup.
					if (IsBaseType(source)){
						//my source is the key of the dictionary
						var possibleDerivedType = dictionary.Keys.FirstOrDefault();
						if (possibleDerivedType != null) {
							baseTypeCounter++;
							source = possibleDerivedType;
							// May leave dictionary null when the derived type has no rules of its
							// own; the null check below then returns METHOD_NOT_FOUND.
							PLSQLTypeConversion.TryGetValue(source, out dictionary);
						}
					}
					//my one of source or target are primitive numeric types or at least 2 base Types
					if (baseTypeCounter > 0 && dictionary != null) {
						//try to find my target
						String otherPossibleTargetValue;
						if (dictionary.TryGetValue(target,out otherPossibleTargetValue)) {
							//i found my target,lets check if value setted for then if is not null
							if (String.IsNullOrEmpty(otherPossibleTargetValue))
								return COMPATIBLE_FOUND_WITH_NO_ORDER_DEFINED;
							int order;
							if (int.TryParse(otherPossibleTargetValue,out order)) {
								return order;
							}
							return COMPATIBLE_FOUND_WITH_NO_ORDER_DEFINED;
						}
					}
					return METHOD_NOT_FOUND;
				}
			}
			return METHOD_NOT_FOUND;
		}
		/// <summary>
		/// Method to return the derived from Base Type. Types that are more elemental and are deigned allowing to subtyping must be defined as BASEs
		/// E.g
		/// .
		///	&lt;Type TypeId="63780015" Name="INTEGER_BASE"&gt;
		///	.	&lt;MappingTypes&gt;
		///	.	.	&lt;DataMapping TypeId="63780002" Name="INTEGER"&gt;1&lt;/DataMapping&gt;
		///	.	&lt;/MappingTypes&gt;
		///	&lt;/Type&gt;
		/// .
		/// if we want get types that are derived from INTEGER_BASE we will find the type INTEGER
		/// </summary>
		/// <param name="target">Name of the Base type</param>
		/// <returns></returns>
		private static String GetDerivedTypeFromBaseType(String target) {
			Dictionary<string, string> typeConversion;
			if (PLSQLTypeConversion.TryGetValue(target, out typeConversion)) {
				var derivedType = typeConversion.Keys.FirstOrDefault();
				if (derivedType != null)
					return derivedType;
			}
			return target;
		}
		
		private static bool IsBaseType(String source) {
			// LOB_BASE is deliberately excluded, so it is never replaced by a derived type. The
			// comparison is case-sensitive, unlike the dictionaries.
			return source.EndsWith("_BASE") && !String.Equals(source,"LOB_BASE");
		}

		
		/// <summary>
		/// Hook method to call the type conversion between two non primitive types
		/// i.e one is a sub type of the another one
		/// </summary>
		/// <param name="sourceItem"></param>
		/// <param name="targetItem"></param>
		/// <returns></returns>
		private static int IsDerivable(VESqlServerItem sourceItem, VESqlServerItem targetItem) {
			//check primitives first
			var source = GetPrimitive(sourceItem);
			var target = GetPrimitive(targetItem);
			if (source != null) {
				if (target != null) {
					if(source.Equals(target))
						return EXACT_MATCH_FOUND;
					return IsPLSQLCompatible(target.Name,source.Name);
				}
				else
					return METHOD_NOT_FOUND;
			}
			
			// A primitive on only one side never matches a non-primitive type.
			if (target != null)
				return METHOD_NOT_FOUND;
			return IsNonPrimitiveDerivable(targetItem,sourceItem);
		}
		
		private static int IsRecordOrTableViewTypeMatching(VESqlServerItem sourceItem, VESqlServerItem targetItem) {
			var sourceChildren=GetTypeOrTableViewChildren(sourceItem);
			var targetChildren=GetTypeOrTableViewChildren(targetItem);
			if (sourceChildren.Count != targetChildren.Count)
				return METHOD_NOT_FOUND;
			
			// Only the count of attributes or columns is compared, not their types or names.
			return COMPATIBLE_FOUND_WITH_NO_ORDER_DEFINED;
		}

		private static List<VEParserItemBase> GetTypeOrTableViewChildren(VESqlServerItem sourceItem) {
			if(sourceItem.Type ==VEItemType.PL_Type || sourceItem.Type == VEItemType.PL_Type || sourceItem.Type == VEItemType.PL_Record_Variable) {
				// Items without extracted source, or system types, keep all attribute children;
				// otherwise only children that have extracted source count.
				return sourceItem.SourceCodeExtractedId == -1 || sourceItem is VEPLSQLSystemType ? sourceItem.Children.Values.Where(c=>c.Type == VEItemType.PL_Type).ToList() :
					sourceItem.Children.Values.Where(c=>c.Type == VEItemType.PL_Type && c.SourceCodeExtractedId != -1).ToList();
				
			}
			return sourceItem.SourceCodeExtractedId == -1 || sourceItem is VEPLSQLSystemType ? sourceItem.Children.Values.Where(c=>c.Type == VEItemType.PLSQS_GSQL_ITEM).ToList():  sourceItem.Children.Values.Where(c=>c.Type == VEItemType.PLSQS_GSQL_ITEM && c.SourceCodeExtractedId != -1).ToList();
		}


		private static int IsRecordOrTableViewType(VESqlServerItem sourceItem, VESqlServerItem targetItem) {
			if (sourceItem.Type ==VEItemType.PL_Record_Variable && (targetItem.Type ==VEItemType.PL_Type || targetItem.Type == VEItemType.PL_Type))
				return COMPATIBLE_FOUND_WITH_NO_ORDER_DEFINED;
			if (targetItem.Type ==VEItemType.PL_Record_Variable && (sourceItem.Type ==VEItemType.PL_Type || sourceItem.Type ==VEItemType.PL_Type))
				return COMPATIBLE_FOUND_WITH_NO_ORDER_DEFINED;
				
			return METHOD_NOT_FOUND;
		}

		/// <summary>
		/// Search for deeper derivable PLSQL neither primitive nor subtype
		/// </summary>
		/// <param name="sourceItem"></param>
		/// <param name="targetItem"></param>
		/// <returns></returns>
		private static int IsNonPrimitiveDerivable(VESqlServerItem sourceItem, VESqlServerItem targetItem) {
			//try to find my source data type,set null if i reached the top of my ancestors tree
			var source = GetNonSubTypeAncestor(sourceItem);
			var counter =-1;
			//try to find my sourceitem in my target's family
			for(var titem = targetItem; titem != null; titem = titem.Ancestor) {
				counter ++;
				//found!,it's compatible
				if (titem.Name.Equals(source.Name,StringComparison.OrdinalIgnoreCase))
					return counter;
			
			}
			return IsRecordOrTableViewType(sourceItem,targetItem);
		}

		/// <summary>
		/// Method to find a type that is not a subType it can be VEPLSQLSystemType or VESqlServerItem
		/// </summary>
		/// <param name="sourceItem"></param>
		/// <returns></returns>
		private static VESqlServerItem GetNonSubTypeAncestor(VESqlServerItem sourceItem) {
			for(var sItem = sourceItem; sItem != null; sItem = sItem.Ancestor) 
				if (!(sItem.Type ==VEItemType.PL_Subtype))
					return sItem;
			// Reached only when every ancestor is a subtype definition; the starting item is then
			// returned unchanged.
			return sourceItem;
		}

		/// <summary>
		/// Method to return the deeper type defined inside the plsql Source  as PLSQLPrimitive
		/// </summary>
		/// <param name="sourceItem"></param>
		/// <returns></returns>
		private static VESqlServerItem GetPrimitive(VESqlServerItem sourceItem) {
			//try to find my source data type
			for(var sItem = sourceItem; sItem != null; sItem = sItem.Ancestor) {
				if (IsPLSQLPrimitive(sItem))
					return sItem;
			}
			return null;
		}
		
		
		/// <summary>
		/// Determines whether an argument of a method or operator may be passed to the parameter of anotherbased on compatibility rules. 
		/// Return -1 one of them not found in the conversion rule system
		/// Return 0 if it's an exact match
		/// Return 1 if it's a compatible match
		/// </summary>
		/// <param name="method1">Method1 is the method signature of method1</param>
		/// <param name="isArray1">True if Method1 is a collection</param>
		/// <param name="method2">Method2 is the method signature of method2</param>
		/// <param name="isArray2">True if Method2 is a collection</param>
		/// <returns></returns>
		public static int IsAssignable(VESqlServerItem method1, bool? isArray1, VESqlServerItem method2, bool? isArray2, VEPLSQLSystemType oObject) {

			// The parameter's type is its Ancestor, while method2 is the argument item itself.
			VESqlServerItem type1 = method1.Ancestor;
			VESqlServerItem type2 = method2;
			
			if ((type1 == null) || (type2 == null))
				return METHOD_NOT_FOUND;
			// An ancestor with Type 0 is replaced by oObject before any comparison.
			if (type1.Type == 0)
				type1 = oObject;
			if (type1 == type2)
				return EXACT_MATCH_FOUND;

			var type1_name = type1.Name.ToLowerInvariant();
			var type2_name = type2.Name.ToLowerInvariant();

			// Two Oracle object types match exactly when both are collections or neither is.
			if (type1.IsOracleObject() && type2.IsOracleObject()) {
				if (isArray1 == true) {
					if (isArray2 != true)
						return METHOD_NOT_FOUND;
				} else {
					if (isArray2 == true)
						return METHOD_NOT_FOUND;
				}
				return EXACT_MATCH_FOUND;
			}

			// One Oracle object side is accepted as compatible regardless of the other type.
			if (type1.IsOracleObject() || type2.IsOracleObject()) {
				//Should check if the primitive can be mapped to some NAME
				return COMPATIBLE_FOUND;
			}
			// A null array flag is treated as false.
			if (isArray1 == true) {
				if (isArray2 != true)
					return METHOD_NOT_FOUND;
			} else {
				if (isArray2 == true)
					return METHOD_NOT_FOUND;
			}

			return IsDerivable(type1, type2);
		}	

	}
}
