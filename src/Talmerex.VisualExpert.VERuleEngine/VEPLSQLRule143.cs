/*
 * Two recursive walks cooperate. The outer one descends from the parse tree root looking for
 * package_obj_spec nodes, and for each one it starts the inner CheckPercentTypeOrRowTypeExist walk
 * over that node's whole subtree. The inner walk reports every type_spec_trail node that has a
 * percent_type_key or percent_rowtype_key child, adding a SearchMatch to the shared FailResults
 * list. Anchors outside every package_obj_spec subtree are never reached by the inner walk, so
 * they are not reported.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
	/// <summary>
	/// Flags %TYPE and %ROWTYPE anchors found anywhere under a package specification node.
	/// </summary>
	public class VEPLSQLRule143 : VECodeRule
	{
		public override String Description
		{
			get
			{
				return "%TYPE and  %ROWTYPE should not be used in package specification";
			}
		}

		public VEPLSQLRule143() : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true, VEMatchType.Text, true, null)
		{
			this.TechDebt = 3;
		}

		public VEPLSQLRule143(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
							VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true,
							List<string> regexPatterns = null)
			: base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
		{
		}

		public override List<string> Doc_GetNonCompliantCode()
		{
			List<string> lstordered = base.Doc_GetNonCompliantCode();
			lstordered.Add("CREATE OR REPLACE PACKAGE PKGCUSTOMER IS\r\n\r\n    TYPE CustomType IS RECORD (customVariable CustTable.CustColumn%TYPE); <span style=\"color:#FF0000\";><b>--Non compliant code (%TYPE and  %ROWTYPE is used in package specification)</b></span>\r\n\r\n    FUNCTION GetCustomerName(param1 IN CustTable.CustColumn%TYPE,param2 IN CustTable.CustColumn%ROWTYPE) RETURN VARCHAR2; <span style=\"color:#FF0000\";><b>--Non compliant code (%TYPE and  %ROWTYPE is used in package specification)</b></span>\r\n\r\n    FUNCTION GetCustomerAddress(param1 IN CustTable%ROWTYPE) RETURN VARCHAR2; <span style=\"color:#FF0000\";><b>--Non compliant code (%TYPE and  %ROWTYPE is used in package specification)</b></span>\r\n\r\nEND");
			return lstordered;
		}

		public override List<string> Doc_GetCompliantCode()
		{
			List<string> lstordered = base.Doc_GetCompliantCode();
			lstordered.Add("CREATE OR REPLACE PACKAGE PKGCUSTOMER IS\r\n\r\n    TYPE CustomType IS RECORD (customVariable VARCHAR2(100)); <span style=\"color:#008000;\";><b>--Compliant code</b></span>\r\n\r\n    FUNCTION GetCustomerName(param1 IN  VARCHAR2,param2 IN  VARCHAR2) RETURN VARCHAR2; <span style=\"color:#008000;\";><b>--Compliant code</b></span>\r\n    \r\n    TYPE ve_rowtype IS RECORD (\r\n    vecol1 NUMBER,\r\n    vecol2 VARCHAR2(30)\r\n    );\r\n\r\n    FUNCTION GetCustomerAddress(param1 IN ve_rowtype) RETURN VARCHAR2; <span style=\"color:#008000;\";><b>--Compliant code</b></span>\r\n\r\nEND");
			return lstordered;
		}

		public override void Process(VERuleData data)
		{
			FindPercentTypefromPackageSpecification(data);
		}

		private void FindPercentTypefromPackageSpecification(VERuleData data)
		{
			// With no parsed children under the root, neither walk runs.
			if (data.ASTBuilder.Root.Children.Count == 0)
			{
				return;
			}

			FindPercentTypefromPackageSpecificationInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
		}

		private void FindPercentTypefromPackageSpecificationInternal(String contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
		{
			// The outer walk keeps descending after starting the inner walk, so it finds
			// package_obj_spec nodes at any depth below the root.
			if (string.Equals("package_obj_spec", rule.RuleName, StringComparison.OrdinalIgnoreCase))
			{
				CheckPercentTypeOrRowTypeExist(rule, contents, failResults, sourceCodeExtractedId);
			}

			foreach (var child in rule.Children)
			{
				FindPercentTypefromPackageSpecificationInternal(contents, child, failResults, sourceCodeExtractedId);
			}
		}

		private void CheckPercentTypeOrRowTypeExist(RuleSet rule, String contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
		{
			// The inner walk tests every node in the subtree, including the package_obj_spec node
			// it started from, but only type_spec_trail nodes can produce a match.
			if (string.Equals("type_spec_trail", rule.RuleName, StringComparison.OrdinalIgnoreCase))
			{
				// Only direct children of the type_spec_trail are tested, and either key is enough
				// for one match on that node.
				if (rule.Children.Any(c => string.Equals(c.RuleName, "percent_type_key", StringComparison.OrdinalIgnoreCase) || string.Equals(c.RuleName, "percent_rowtype_key", StringComparison.OrdinalIgnoreCase)))
				{
					// When the trail has a parent, the report points at that enclosing node; a
					// parentless trail falls back to its own location.
					VELocationInfo locationInfo = rule.Parent != null ? rule.Parent.SetLinkLocationInfo() : rule.SetLinkLocationInfo();
					SearchMatch match = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId)
					{
						ReferencedRule = this
					};
					failResults.Add(match);
				}
			}

			// The inner walk also recurses below a match, so anchors nested deeper in the same
			// subtree are reported as well.
			foreach (var child in rule.Children)
			{
				CheckPercentTypeOrRowTypeExist(child, contents, failResults, sourceCodeExtractedId);
			}
		}
	}
}
