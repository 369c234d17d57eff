using System;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.ParserManagerV2 {
	/// <summary>
	/// Resolves a call against a routine by lining up arguments with parameters and scoring each
	/// pair.
	/// </summary>
	public class PLSQLTypeSystem {
		public PLSQLTypeSystem () {
		}
		/// <summary>
		/// Determine if a method is assignable to  another method
		///  i.e. check every parameter of method  over every type of  parameters of method2
		/// </summary>
		/// <param name="method">Method to be resolved</param>
		/// <param name="actualParameters">Parameters used during the invocation</param>
		/// <param name="oObject">To be Deprecated</param>
		/// <returns></returns>
		private static List<int> IsAssignableExtended(VESqlServerItem method,List<VESqlServerItem> actualParameters, List<VEPlSqlServerLink> parametersLinks ,VEPLSQLSystemType oObject,bool isApproximateResolutionEnabled) {
			// Any exception during matching yields null, the same result as a failed match.
			try {
				var methodParameters =GetMethodParameters(method);
				var result = new List<int>();
				//if its an Oracle object type NXFUNC or WHEN-xxxBLOCK-PREFOMANCE
				//Then ignore the method signature and
				//router will do specific thing for these type
				if (IsOracleObjectSystemFunctionParameter(methodParameters))
					return result;

				//ArrangePassedParameters from the parameters links
				var arrangedActualParameters = ArrangePassedParametersExtended(methodParameters,parametersLinks ,actualParameters);
				// Null means the call cannot fit this routine: more named links than parameters,
				// or arguments to a routine with no parameters.
				if (arrangedActualParameters == null)
					return null;
				for(var parameterIndex = 0; parameterIndex < methodParameters.Count; parameterIndex++) {
					// Without links the argument array may be shorter or longer than the parameter
					// list; missing slots count as omitted and extra arguments are ignored.
					var actualParameter = parameterIndex >= arrangedActualParameters.Length ? null : arrangedActualParameters[parameterIndex];
					//null is the default value of a parameter not setted in
					//this method invocation
					if (actualParameter == null) {
						// Omitted parameters fail strict resolution unless marked as having a
						// default; in approximate mode they are always scored 0.
						if (!isApproximateResolutionEnabled && !IsOptionalParameter(methodParameters[parameterIndex]))
							return null;
						result.Add(PLSQLTypeMapper.PRIMITIVE_FOUND);
						continue;
					}
					var conversionResult = IsAssignable(methodParameters[parameterIndex],actualParameter,oObject);
					// In approximate mode a -1 score stays in the list instead of rejecting the
					// routine.
					if (!isApproximateResolutionEnabled && conversionResult == PLSQLTypeMapper.METHOD_NOT_FOUND)
						return null;
					result.Add(conversionResult);
				}
				return result;
			}
			catch(System.Exception) 
			{ }
			return null;
		}
		/// <summary>
		/// Method to verify if is system function and has GSQL_ITEM_item with type = OBJ
		/// </summary>
		/// <param name="methodParameters"></param>
		/// <returns></returns>
		private static bool IsOracleObjectSystemFunctionParameter(List<VESqlServerItem> methodParameters) {
			
			// Null on an empty parameter list; IsOracleObject then returns false.
			var firstParameter = methodParameters.FirstOrDefault();
			return firstParameter.IsOracleObject();
		}
		
		/// <summary>
		/// Verify if parameter is Optional and has default value
		/// </summary>
		/// <param name="parameterItem"></param>
		/// <returns></returns>
		private static bool IsOptionalParameter(VESqlServerItem parameterItem) {
			if(parameterItem.ItemInfo == null)
				return false;
			return parameterItem.ItemInfo.IsDefaultParameter;
		}
		

		
		private static List<VESqlServerItem> ArrangePassedParameters(List<VESqlServerItem> methodParameters, List<VEPlSqlServerLink> parametersLinks, List<VESqlServerItem> actualParameters)
		{

			 // Starts from a copy of the positional order, so a named argument overwrites the slot
			 // of its parameter while its original slot keeps its old value.
			 List<VESqlServerItem> arrangedActualParams = actualParameters.ToList();

			if (parametersLinks == null)
				return arrangedActualParams;
			
			for (int i = 0; i < parametersLinks.Count; ++i) {
				VEPlSqlServerLink parameterLink = parametersLinks[i];
				var parameterName = GetParameterName(parameterLink);
				
				if(!string.IsNullOrEmpty(parameterName)) {
					//search this parameter in the expected parameters
					var index = methodParameters.FindIndex(m =>m.Name.Equals(parameterName, StringComparison.OrdinalIgnoreCase)) ;
					if (index != -1) { 
						MoveItemTo(index,i,arrangedActualParams,actualParameters);
					}
				}
			}
			
			return arrangedActualParams;
		}
		/// <summary>
		/// Reorder passed parameter  path by named key didn't consider keys  position
		/// </summary>
		/// <param name="methodParameters"></param>
		/// <param name="parametersLinks"></param>
		/// <param name="actualParameters"></param>
		private static VESqlServerItem[] ArrangePassedParametersExtended(List<VESqlServerItem> methodParameters, List<VEPlSqlServerLink> parametersLinks, List<VESqlServerItem> actualParameters)
		{
			if (parametersLinks == null)
				return actualParameters.ToArray();
			// The checks assume one link per argument; links and actualParameters are indexed
			// together by i.
			if(parametersLinks.Count > methodParameters.Count )
				return null;
			//cases such as method has no parameters but the invoke has passed 1,it can't return anything
			if(methodParameters.Count == 0 && actualParameters.Count > 0)
				return null;
			// Sized to the parameter list, so slots not filled by any link stay null and are
			// treated as omitted.
			VESqlServerItem[] arrangedActualParams = new VESqlServerItem[methodParameters.Count];
			for (int i=0; i < parametersLinks.Count; ++i) {
				VEPlSqlServerLink parameterLink = parametersLinks[i];
				var parameterName = GetParameterName(parameterLink);
				
				if(!string.IsNullOrEmpty(parameterName)) {
					//search this parameter in the expected parameters
					var index = methodParameters.FindIndex(m =>m.Name.Equals(parameterName, StringComparison.OrdinalIgnoreCase)) ;
					if (index != -1) { 
						MoveItemTo(index,i,arrangedActualParams,actualParameters);
					}
					else arrangedActualParams[i] = actualParameters[i];
				}
				else {
					arrangedActualParams[i] = actualParameters[i];
				}
			}
			
			return arrangedActualParams;
		}

		private static void MoveItemTo(int newPositionindex,int currentPositionIndex, VESqlServerItem[] target, List<VESqlServerItem> actualParameters) {
			// An index beyond the target is silently ignored, dropping that argument.
			if(!(newPositionindex < target.Length))
				return;
			target[newPositionindex] = actualParameters[currentPositionIndex];
		}
		private static void MoveItemTo(int newPositionindex,int currentPositionIndex, List<VESqlServerItem> target,List<VESqlServerItem> actualParameters) {
			if(!(newPositionindex < target.Count))
				return;
			target[newPositionindex] = actualParameters[currentPositionIndex];
		}
		
		private static string GetParameterName(VEPlSqlServerLink paraLink)
		{
			if (paraLink.LinkInfo == null)
				return (null);
			return (paraLink.LinkInfo.NamedParameter);
		}


		/// <summary>
		/// Both array flags are fixed to false, so collection-mismatch checks never reject a
		/// parameter here.
		/// </summary>
		private static int IsAssignable(VESqlServerItem methodParameter, VESqlServerItem targetItem, VEPLSQLSystemType oObject) {
			return PLSQLTypeMapper.IsAssignable(methodParameter, false, targetItem, false, oObject);
		}

		public static List<VESqlServerItem> GetMethodParameters(VESqlServerItem method) {
			var types = new List<VESqlServerItem>();
			//Issue : Since i have changed the way the system resolve attribute of sql system types
			//Method GetMethodParameters was not working on  VEPLSQLSystemType objects
			if (method is VEPLSQLSystemType) {
				VEPLSQLSystemType sqlObject = method as VEPLSQLSystemType;
				foreach (var	p in sqlObject.SystemAttributes) {
					VEPLSQLSystemType atttibute = p.Value;
					if(atttibute.Type ==VEItemType.PL_Parameter)
						types.Add(atttibute);
				}
			}
			else {
				foreach (var p in method.Children) {
					VEParserItemBase child = p.Value;
					if(child.Type ==VEItemType.PL_Parameter)
						types.Add(child as VESqlServerItem);
				}
			}
			return types;
		}
		public static List<VESqlServerItem> GetGSQLItemMethodParameters(VESqlServerItem method) {
			var types = new List<VESqlServerItem>();
			foreach (var p in method.Children) {
				VEParserItemBase child = p.Value;
				if(child.Type ==VEItemType.PL_Parameter)
					types.Add(child as VESqlServerItem);
			}
			return types;
		}
		public static List<int> FindMethod(VESqlServerItem method, List<VESqlServerItem> actualParameters, List<VEPlSqlServerLink> parametersLinks, VEPLSQLSystemType oObject, bool isApproximateResolutionEnabled)
        {
        	return IsAssignableExtended(method, actualParameters, parametersLinks, oObject,isApproximateResolutionEnabled);
        }
	}
}
