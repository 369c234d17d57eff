using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.CodeRules;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
	/// <summary>
	/// Reports varchar and nvarchar type names that are written without a length, in declarations
	/// and parameters.
	/// </summary>
	public class VETSQLRule8 : VECodeRule
	{
		public const string Precision_clause = "precision_clause";
		public const string VARCHAR = "varchar";
		public const string NVARCHAR = "nvarchar";

		#region Properties

		public override string Description => "Size should be specified for varchar variables and parameters";

		#endregion Properties

		/// <summary>
		/// Initializes a new instance of the <see cref="VETSQLRule8"/> class with its default settings.
		/// </summary>
		public VETSQLRule8()
			: this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.SqlServer, true)
		{
			TechDebt = 1;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VETSQLRule8"/> class.
		/// </summary>
		/// <param name="cateotry">The cateotry.</param>
		/// <param name="impactLevel">The impact level.</param>
		/// <param name="veLanguage">The language.</param>
		/// <param name="active">if set to <c>true</c> [active].</param>
		public VETSQLRule8(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
			: base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
		{
		}

		/// <summary>
		/// Get the CAST Doc of this CodeRule Non compliant code
		/// </summary>
		/// <returns></returns>
		public override List<string> Doc_GetNonCompliantCode()
		{
			List<string> lines = base.Doc_GetNonCompliantCode();

			lines.Add(@"DECLARE @find varchar;   <span style=""color:#FF0000"";><b>--Non compliant code (Variable declared as a varchar without size)</b></span>
SET @find = 'Man%';   
SELECT p.LastName, p.FirstName, ph.PhoneNumber  
FROM Person.Person AS p   
JOIN Person.PersonPhone AS ph ON p.BusinessEntityID = ph.BusinessEntityID  
WHERE LastName LIKE @find;");
			return lines;
		}

		/// <summary>
		/// Get the CAST Doc of this CodeRule Compliant code
		/// </summary>
		/// <returns></returns>
		public override List<string> Doc_GetCompliantCode()
		{
			List<string> lines = base.Doc_GetCompliantCode();

			lines.Add(@"DECLARE @find varchar(30);  <span style=""color:#008000;"";><b> --Compliant code (Variable declared as a varchar with size)</b></span>
SET @find = 'Man%';   
SELECT p.LastName, p.FirstName, ph.PhoneNumber  
FROM Person.Person AS p   
JOIN Person.PersonPhone AS ph ON p.BusinessEntityID = ph.BusinessEntityID  
WHERE LastName LIKE @find;  ");
			return lines;
		}

		/// <summary>
		/// Processes data
		/// </summary>
		/// <param name="data">VERuleData</param>
		public override void Process(VERuleData data)
		{
			FindVarcharVariablesAndParametersWithoutSize(data);

		}

		/// <summary>
		/// Count Varchar Variables and Parameters Without Size
		/// </summary>
		/// <param name="data">VERuleData</param>
		private void FindVarcharVariablesAndParametersWithoutSize(VERuleData data)
		{
			// Skips files whose syntax tree has no children.
			if (data.ASTBuilder.Root.Children.Count == 0)
			{
				return;
			}

			FindVarcharVariablesAndParametersWithoutSizeInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
		}

		/// <summary>
		/// Finds the varchar variables and parameters without size internal.
		/// </summary>
		/// <param name="contents">The contents.</param>
		/// <param name="rule">The rule.</param>
		/// <param name="failResults">The fail results.</param>
		private void FindVarcharVariablesAndParametersWithoutSizeInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
		{
			// A data_type with a single child is a bare type name with nothing after it. A sized
			// type such as varchar(30) has more children and is not checked here.
			if (string.Equals("data_type", rule.RuleName, StringComparison.OrdinalIgnoreCase))
			{
				if (rule.Children.Count == 1)
				{
					CheckVarcharUsed(contents, rule.Children[0], failResults, sourceCodeExtractedId);
				}
			}
			else if (string.Equals("type_spec", rule.RuleName, StringComparison.OrdinalIgnoreCase))
			{
				// A type_spec is only checked when its only child is a type_name, so no size
				// clause follows it.
				if (rule.Children.Count == 1 && string.Equals("type_name", rule.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
				{
					CheckVarcharUsed(contents, rule.Children[0], failResults, sourceCodeExtractedId);
				}
			}

			// Recursion continues below matched nodes as well, so nested declarations are also
			// checked.
			foreach (var childRule in rule.Children)
			{
				FindVarcharVariablesAndParametersWithoutSizeInternal(contents, childRule, failResults, sourceCodeExtractedId);
			}
		}

		/// <summary>
		/// Check Varchar Type is Used.
		/// </summary>
		/// <param name="rule"></param>
		private void CheckVarcharUsed(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
		{
			var rulePosition = rule.SetLinkLocationInfo();
			string ruleContent = VECodeRuleHelper.GetContent(rulePosition, contents);

			// Empty text, for example from a node with no usable position, is ignored.
			if (!string.IsNullOrEmpty(ruleContent))
			{
				// The whole node text must equal the name, ignoring case. A bracketed [varchar] or
				// a schema-qualified name does not match.
				if (string.Equals(ruleContent, VARCHAR, StringComparison.OrdinalIgnoreCase)
					|| string.Equals(ruleContent, NVARCHAR, StringComparison.OrdinalIgnoreCase))
				{
					SetFailResults(rulePosition, failResults, sourceCodeExtractedId);
				}
			}
		}

		/// <summary>
		/// Set Fail Results.
		/// </summary>
		/// <param name="locationInfo"> the  VELocationInfo</param>
		/// <param name="failResults"> the List of SearchMatch</param>
		/// <param name="sourceCodeExtractedId"></param>
		private void SetFailResults(VELocationInfo locationInfo, List<SearchMatch> failResults, int sourceCodeExtractedId)
		{
			SearchMatch searchMatch = new(VERuleID, locationInfo, sourceCodeExtractedId);
			searchMatch.ReferencedRule = this;
			failResults.Add(searchMatch);
		}
	}

	/// <summary>
	/// Has no detection logic; Process reports nothing.
	/// </summary>
	public class VETSQLRule80 : VECodeRule
	{
		#region Properties

		public override string Description => "This code rule identifies syntax errors found in the source code.";

		#endregion Properties

		/// <summary>
		/// Initializes a new instance of the <see cref="VETSQLRule80"/> class with its default settings.
		/// </summary>
		public VETSQLRule80()
			: this(VERuleType.Bug, VERuleImpactLevel.Major, VELanguage.SqlServer, true)
		{
			RemediationCost = 15;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VETSQLRule80"/> class.
		/// </summary>
		/// <param name="cateotry">The cateotry.</param>
		/// <param name="impactLevel">The impact level.</param>
		/// <param name="veLanguage">The language.</param>
		/// <param name="active">if set to <c>true</c> [active].</param>
		public VETSQLRule80(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
			: base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
		{
		}

		/// <summary>
		/// Get the CAST Doc of this CodeRule Non compliant code
		/// </summary>
		/// <returns></returns>
		public override List<string> Doc_GetNonCompliantCode()
		{
			List<string> lines = base.Doc_GetNonCompliantCode();

			lines.Add(@"CREATE TABLE [DATA].[EMPLOYEE](
	[EMP_ID] [int] IDENTITY(1,1),
	[SALARY] [float] NULL <span style=""color:#FF0000"";><b>--Non compliant code (Missing COMMA)</b></span>
	[dept_id] [int] NULL,
	[manager_id] [int] NULL);");
			return lines;
		}

		/// <summary>
		/// Get the CAST Doc of this CodeRule Compliant code
		/// </summary>
		/// <returns></returns>
		public override List<string> Doc_GetCompliantCode()
		{
			List<string> lines = base.Doc_GetCompliantCode();
			return lines;
		}

		/// <summary>
		/// Processes data
		/// </summary>
		/// <param name="data">VERuleData</param>
		public override void Process(VERuleData data)
		{

		}
	}

	/// <summary>
	/// Reports procedures, functions, schemas and batches whose bodies contain only scripts,
	/// comments or whitespace.
	/// </summary>
	public class VETSQLRule81 : VECodeRule
	{
		public bool IsAlreadyProcessed { get; set; }

		#region Properties

		public override string Description => "Empty Method";

		#endregion Properties

		/// <summary>
		/// Initializes a new instance of the <see cref="VETSQLRule81"/> class with its default settings.
		/// </summary>
		public VETSQLRule81()
			: this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.SqlServer, true)
		{
			TechDebt = 1;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VETSQLRule81"/> class.
		/// </summary>
		/// <param name="cateotry">The cateotry.</param>
		/// <param name="impactLevel">The impact level.</param>
		/// <param name="veLanguage">The language.</param>
		/// <param name="active">if set to <c>true</c> [active].</param>
		public VETSQLRule81(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
			: base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
		{
		}

		/// <summary>
		/// Get the CAST Doc of this CodeRule Non compliant code
		/// </summary>
		/// <returns></returns>
		public override List<string> Doc_GetNonCompliantCode()
		{
			return base.Doc_GetNonCompliantCode();
		}

		/// <summary>
		/// Get the CAST Doc of this CodeRule Compliant code
		/// </summary>
		/// <returns></returns>
		public override List<string> Doc_GetCompliantCode()
		{
			return base.Doc_GetCompliantCode();
		}

		/// <summary>
		/// Processes data
		/// </summary>
		/// <param name="data">VERuleData</param>
		public override void Process(VERuleData data)
		{
			// GlobalDeclarations is walked once per run, not once per file. The flag must be
			// cleared by Reset before the next run, or nothing is reported.
			if (IsAlreadyProcessed)
			{
				return;
			}

			FindEmptyMethods(data.GlobalData as ParserManagerV2.SqlServerParserGlobalData, data.FailResults);

			IsAlreadyProcessed = true;
		}

		public override void Reset()
		{
			IsAlreadyProcessed = false;
		}

		/// <summary>
		/// The cast returns null for other global data types, and the loop then throws; callers
		/// must pass SQL Server parser data.
		/// </summary>
		private void FindEmptyMethods(ParserManagerV2.SqlServerParserGlobalData data, List<SearchMatch> failResults)
		{
			foreach (var item in data.GlobalDeclarations)
			{
				VESqlServerItem urItem = item.Value as VESqlServerItem;
				if (urItem != null)
				{
					IsEmptyMethods(urItem, failResults);
				}
			}
		}

		private void IsEmptyMethods(VESqlServerItem urItem, List<SearchMatch> failResults)
		{
			// Items with SourceCodeExtractedId -1 are skipped, so only items tied to extracted
			// source are reported.
			if (urItem.SourceCodeExtractedId != -1
				&& IsValidItemType(urItem.Type)
				&& IsValidSourceLinks(urItem.SourceLinks))
			{
				bool isFound = false;
				if (urItem.Children.Count == 0)
				{
					isFound = true;
				}
				else
				{
					// Children that are only scripts, comments or whitespace still count as an
					// empty body.
					bool isNonWhiteSpaceItemFound = false;
					foreach (var child in urItem.Children)
					{
						if (child.Value.Type != VEItemType.SqlServerScript
							&& child.Value.Type != VEItemType.SqlServerComment
							&& child.Value.Type != VEItemType.SqlServerWhiteSpace)
						{
							isNonWhiteSpaceItemFound = true;
							break;
						}
					}

					if (!isNonWhiteSpaceItemFound)
					{
						isFound = true;
					}
				}

				if (isFound)
				{
					SearchMatch searchMatch = new SearchMatch(VERuleID, urItem.StartIndex, (int)urItem.EndIndex, (int)urItem.LineNumber, (int)urItem.CharPositionInLine, urItem.SourceCodeExtractedId);
					searchMatch.ReferencedRule = this;
					failResults.Add(searchMatch);
				}
			}
		}

		/// <summary>
		/// An empty link list passes, because the loop never clears the flag.
		/// </summary>
		private bool IsValidSourceLinks(List<VEParserLinkBase> sourceLinks)
		{
			bool isValidSourceLinks = true;

			foreach (VEParserLinkBase link in sourceLinks)
			{
				if (link.Destination != null && link.Destination.Type != VEItemType.SqlServerScript)
				{
					isValidSourceLinks = false;
					break;
				}
			}

			if (!isValidSourceLinks)
			{
				// Recheck when some link leads to something other than a script. The links still
				// pass if every one has a destination that is a remark or script, or is a
				// ReadsOrWrites link. A link with a null destination fails this second pass but
				// not the first.
				isValidSourceLinks = sourceLinks.All(x => x.Destination != null
				&& (x.Destination.Type == VEItemType.SqlServerRemark || x.Destination.Type == VEItemType.SqlServerScript
				|| x.TypeOfLink == VELinkType.ReadsOrWrites));
			}

			return isValidSourceLinks;
		}

		private bool IsValidItemType(VEItemType type)
		{
			switch (type)
			{
				case VEItemType.SqlBatch:
				case VEItemType.SqlServerSchema:
				case VEItemType.SqlServerProcedure:
				case VEItemType.SqlServerFunction:
					return true;
				default:
					break;
			}

			return false;
		}
	}

	/// <summary>
	/// TSQL CodeRULE ID: 82 Large Scripts
	/// </summary>
	public class VETSQLRule82 : VECodeRule, IVERuleParameters
	{
		public int LINELIMIT
		{
			get
			{
				VETSQLRule82Parameters param = Parameters as VETSQLRule82Parameters;
				// Falls back to 100 when no VETSQLRule82Parameters is set, matching the parameter
				// class default.
				return param is not null ? param.LineLimit : 100;
			}
		}

		#region Properties

		public override string Description => "Large Scripts";

		#endregion Properties

		/// <summary>
		/// Initializes a new instance of the <see cref="VETSQLRule82"/> class with its default settings.
		/// </summary>
		public VETSQLRule82()
			: this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.SqlServer, true)
		{
			SetParameter(new VETSQLRule82Parameters());
			TechDebt = 10;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VETSQLRule82"/> class.
		/// </summary>
		/// <param name="cateotry">The cateotry.</param>
		/// <param name="impactLevel">The impact level.</param>
		/// <param name="veLanguage">The language.</param>
		/// <param name="active">if set to <c>true</c> [active].</param>
		public VETSQLRule82(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
			: base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
		{
		}

		/// <summary>
		/// Get the CAST Doc of this CodeRule Non compliant code
		/// </summary>
		/// <returns></returns>
		public override List<string> Doc_GetNonCompliantCode()
		{
			return base.Doc_GetNonCompliantCode();
		}

		/// <summary>
		/// Get the CAST Doc of this CodeRule Compliant code
		/// </summary>
		/// <returns></returns>
		public override List<string> Doc_GetCompliantCode()
		{
			return base.Doc_GetCompliantCode();
		}

		/// <summary>
		/// Processes data
		/// </summary>
		/// <param name="data">VERuleData</param>
		public override void Process(VERuleData data)
		{
			FindLargeScirpts(data.GlobalData as ParserManagerV2.SqlServerParserGlobalData, data.FailResults, data.Contents, data.SourceCodeExtractedId);
		}

		private void FindLargeScirpts(ParserManagerV2.SqlServerParserGlobalData data, List<SearchMatch> failResults, string contents, int sourceCodeExtractedId)
		{
			foreach (var item in data.GlobalDeclarations)
			{
				VESqlServerItem urItem = item.Value as VESqlServerItem;
				if (urItem != null)
				{
					IsLargeScripts(urItem, failResults, contents, sourceCodeExtractedId);
				}
			}
		}

		private void IsLargeScripts(VESqlServerItem urItem, List<SearchMatch> failResults, string contents, int sourceCodeExtractedId)
		{
			// Unlike rules 81 and 83, this runs per file and only items extracted from the current
			// file are checked. This keeps the offsets in line with contents.
			if (urItem.SourceCodeExtractedId == sourceCodeExtractedId
				&& IsValidItemType(urItem.Type))
			{
				int lineCount = 0;
				// A cached LineCount attribute is preferred. Otherwise newlines in the item's text
				// are counted, and empty text leaves the count at 0, which is never reported
				// because LineLimit must be positive.
				string existingLineValue = urItem.GetAttributeValue(VEAttributeType.LineCount);
				if (existingLineValue == null)
				{
					string itemContent = VECodeRuleHelper.GetContent(urItem.StartIndex, urItem.EndIndex, contents);
					if (!string.IsNullOrEmpty(itemContent))
					{
						lineCount = ParserV2.Grammars.SourceCodeLinesProcessor.CalculateNewLineChar(itemContent);
					}
				}
				else
				{
					lineCount = existingLineValue.TryParseInt32();
				}

				// The limit is inclusive. With the default of 100, an item of exactly 100 lines is
				// reported.
				if (lineCount >= LINELIMIT)
				{
					SearchMatch searchMatch = new SearchMatch(VERuleID, urItem.StartIndex, (int)urItem.EndIndex, (int)urItem.LineNumber, (int)urItem.CharPositionInLine, sourceCodeExtractedId);
					searchMatch.ReferencedRule = this;
					failResults.Add(searchMatch);
				}
			}
		}

		private bool IsValidItemType(VEItemType type)
		{
			switch (type)
			{
				case VEItemType.SqlBatch:
				case VEItemType.SqlServerProcedure:
				case VEItemType.SqlServerFunction:
				case VEItemType.SqlServerFile:
					return true;
				default:
					return false;
			}
		}

		public override bool IsValidInput(out string invalidParameter)
		{
			invalidParameter = string.Empty;

			VETSQLRule82Parameters param = Parameters as VETSQLRule82Parameters;

			if (param is null)
			{
				return false;
			}

			// Zero or a negative limit is rejected, since every item would then match.
			bool isValid = param.LineLimit > 0;

			if (!isValid)
			{
				invalidParameter = "LineLimit";
			}

			return isValid;
		}

		protected override Type GetParameterType() => typeof(VETSQLRule82Parameters);
	}

	[Serializable, ProtoBuf.ProtoContract]
	public class VETSQLRule82Parameters : IVERuleParameters
	{
		public VETSQLRule82Parameters()
		{
			LineLimit = 100;
		}

		/// <summary>
		/// The protobuf member number is part of the stored format; changing it breaks saved
		/// parameters.
		/// </summary>
		[ProtoBuf.ProtoMember(1)]
		[VERLocalizedCategory("CodeRules")]
		[VERLocalizedDisplayName("LineLimit")]
		[VERLocalizedDescription("LineLimit")]
		public int LineLimit { get; set; }
	}

	/// <summary>
	/// TSQL CodeRULE ID: 83 Uncommented scripts
	/// </summary>
	public class VETSQLRule83 : VECodeRule
	{
		public bool IsAlreadyProcessed { get; set; }

		#region Properties

		public override string Description => "Uncommented scripts";

		#endregion Properties

		/// <summary>
		/// Initializes a new instance of the <see cref="VETSQLRule83"/> class with its default settings.
		/// </summary>
		public VETSQLRule83()
			: this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.SqlServer, true)
		{
			TechDebt = 5;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VETSQLRule83"/> class.
		/// </summary>
		/// <param name="cateotry">The cateotry.</param>
		/// <param name="impactLevel">The impact level.</param>
		/// <param name="veLanguage">The language.</param>
		/// <param name="active">if set to <c>true</c> [active].</param>
		public VETSQLRule83(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
			: base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
		{
		}

		/// <summary>
		/// Get the CAST Doc of this CodeRule Non compliant code
		/// </summary>
		/// <returns></returns>
		public override List<string> Doc_GetNonCompliantCode()
		{
			return base.Doc_GetNonCompliantCode();
		}

		/// <summary>
		/// Get the CAST Doc of this CodeRule Compliant code
		/// </summary>
		/// <returns></returns>
		public override List<string> Doc_GetCompliantCode()
		{
			return base.Doc_GetCompliantCode();
		}

		/// <summary>
		/// Processes data
		/// </summary>
		/// <param name="data">VERuleData</param>
		public override void Process(VERuleData data)
		{
			// Same once-per-run guard as VETSQLRule81; Reset must be called between runs.
			if (IsAlreadyProcessed)
			{
				return;
			}

			FindUncommentedScripts(data.GlobalData as ParserManagerV2.SqlServerParserGlobalData, data.FailResults);

			IsAlreadyProcessed = true;
		}

		public override void Reset()
		{
			IsAlreadyProcessed = false;
		}


		private void FindUncommentedScripts(ParserManagerV2.SqlServerParserGlobalData data, List<SearchMatch> failResults)
		{
			foreach (var item in data.GlobalDeclarations)
			{
				VESqlServerItem urItem = item.Value as VESqlServerItem;
				if (urItem != null)
				{
					IsUncommentedScripts(urItem, failResults);
				}
			}
		}

		private void IsUncommentedScripts(VESqlServerItem urItem, List<SearchMatch> failResults)
		{
			if (urItem.SourceCodeExtractedId != -1 && IsValidItemType(urItem.Type))
			{
				bool isItemHasComment = CheckCommentExists(urItem);

				if (!isItemHasComment)
				{
					SearchMatch searchMatch = new SearchMatch(VERuleID, urItem.StartIndex, (int)urItem.EndIndex, (int)urItem.LineNumber, (int)urItem.CharPositionInLine, urItem.SourceCodeExtractedId);
					searchMatch.ReferencedRule = this;
					failResults.Add(searchMatch);
				}
			}
		}

		/// <summary>
		/// Depth-first search that stops at the first item in the subtree carrying a CommentContent
		/// attribute. An item with no children and no such attribute counts as uncommented.
		/// </summary>
		private bool CheckCommentExists(VEParserItemBase item)
		{
			if (item.GetAttributeValue(VEAttributeType.CommentContent) != null)
			{
				return true;
			}

			foreach (var child in item.Children)
			{
				bool successFlag = CheckCommentExists(child.Value);
				if (successFlag)
				{
					return successFlag;
				}
			}

			return false;
		}

		private bool IsValidItemType(VEItemType type)
		{
			switch (type)
			{
				case VEItemType.SqlServerSchema:
				case VEItemType.SqlServerProcedure:
				case VEItemType.SqlServerPackage:
				case VEItemType.SqlBatch:
				case VEItemType.SqlServerFunction:
				case VEItemType.SqlServerFile:
					return true;
				default:
					break;
			}

			return false;
		}
	}

	/// <summary>
	/// TSQL CodeRULE ID: 84 Unused components
	/// </summary>
	public class VETSQLRule84 : VECodeRule, IVEGlobalRule
	{
		#region Properties

		public override string Description => "Unused components";

		#endregion Properties

		/// <summary>
		/// Initializes a new instance of the <see cref="VETSQLRule84"/> class with its default settings.
		/// </summary>
		public VETSQLRule84()
			: this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.SqlServer, true)
		{
			TechDebt = 1;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VETSQLRule84"/> class.
		/// </summary>
		/// <param name="cateotry">The cateotry.</param>
		/// <param name="impactLevel">The impact level.</param>
		/// <param name="veLanguage">The language.</param>
		/// <param name="active">if set to <c>true</c> [active].</param>
		public VETSQLRule84(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
			: base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
		{
		}

		/// <summary>
		/// Get the CAST Doc of this CodeRule Non compliant code
		/// </summary>
		/// <returns></returns>
		public override List<string> Doc_GetNonCompliantCode()
		{
			return base.Doc_GetNonCompliantCode();
		}

		/// <summary>
		/// Get the CAST Doc of this CodeRule Compliant code
		/// </summary>
		/// <returns></returns>
		public override List<string> Doc_GetCompliantCode()
		{
			return base.Doc_GetCompliantCode();
		}

		/// <summary>
		/// Processes data
		/// </summary>
		/// <param name="data">VERuleData</param>
		public override void Process(VERuleData data)
		{
		}

		/// <summary>
		/// Global process for the rule.
		/// </summary>
		/// <param name="input"></param>
		public void GlobalProcess(object input)
		{
			VETSQLGlobalRuleInput vETSQLGlobalRuleInput = input as VETSQLGlobalRuleInput;
			// Returns early when the input is not the expected type or holds no items.
			if(vETSQLGlobalRuleInput.IsNullOrEmpty())
			{
				return;
			}

			FindUnusedComponents(vETSQLGlobalRuleInput.Items);
		}


		private void FindUnusedComponents(List<VEParserItemBase> allItems)
		{
			// Each item is processed in its own try, so one failing item does not stop the scan.
			// Only the first exception is traced to avoid flooding the log.
			bool isErrorOccurredForUnusedComponents = false;
			foreach (VEParserItemBase item in allItems)
			{
				try
				{
					VESqlServerItem urItem = item as VESqlServerItem;

					if (urItem == null)
					{
						continue;
					}

					IsUnusedComponents(urItem);
				}
				catch (Exception ex)
				{
					if (!isErrorOccurredForUnusedComponents)
					{
						isErrorOccurredForUnusedComponents = true;
						VETraceHelper.WriteException(ex);
					}
				}
			}
		}

		/// <summary>
		/// Top-level component types use the link and read/write check; all other items use the
		/// parent-based check.
		/// </summary>
		private void IsUnusedComponents(VESqlServerItem urItem)
		{
			if (IsValidItemTypeForUnusedComponents(urItem.Type))
			{
				if (CheckUnusedComponents(urItem))
				{
					FailResults(urItem);
				}
			}
			else
			{
				if (CheckUnusedItems(urItem))
				{
					FailResults(urItem);
				}
			}
		}

		/// <summary>
		/// Matches are attached to the item as code-rule links rather than added to a fail list,
		/// since the global pass has no per-file results.
		/// </summary>
		private void FailResults(VESqlServerItem urItem)
		{
			SearchMatch searchMatch = new SearchMatch(VERuleID, urItem.StartIndex, (int)urItem.EndIndex, (int)urItem.LineNumber, (int)urItem.CharPositionInLine, urItem.SourceCodeExtractedId);
			searchMatch.ReferencedRule = this;
			VECodeRuleHelper.CreateCodeRuleLink(urItem, searchMatch);
		}

		/// <summary>
		/// Check if Unused Components with all Item types
		/// </summary>
		/// <param name="item"></param>
		/// <returns></returns>
		private bool CheckUnusedItems(VESqlServerItem item)
		{
			VEItemType itemType = item.Type;
			switch (itemType)
			{
				// Comments, cursors, diagnostics, unknown, transaction and incomplete items are
				// never reported as unused, whatever their links.
				case VEItemType.SqlServerComment:
				case VEItemType.SqlServerCursor:
				case VEItemType.SqlServerError:
				case VEItemType.SqlServerWarning:
				case VEItemType.SqlServerUnknown:
				case VEItemType.SqlServerTransaction:
				case VEItemType.SqlServerIncompleteStatement:
					return false;
				default:
					break;
			}

			// Items other than top-level components are only reported when their direct parent is
			// a batch, package, procedure, function or file. Root items, with a null parent, are
			// never reported.
			VESqlServerItem parentItem = item.Parent;
			if (parentItem == null)
			{
				return false;
			}

			itemType = parentItem.Type;
			switch (itemType)
			{
				case VEItemType.SqlBatch:
				case VEItemType.SqlServerPackage:
				case VEItemType.SqlServerProcedure:
				case VEItemType.SqlServerFunction:
				case VEItemType.SqlServerFile:
					{
						// The second argument differs from the call in CheckUnusedComponents,
						// which uses the helper's default. Its effect depends on HasExternalLink.
						if (VESQLQueryHelper.HasExternalLink(item, false))
						{
							return false;
						}
					}
					return true;
				default:
					break;
			}

			return false;
		}

		/// <summary>
		/// Check if Unused Components with the Item types valid for Unused Components
		/// </summary>
		/// <param name="item"></param>
		/// <returns></returns>
		private bool CheckUnusedComponents(VESqlServerItem item)
		{
			// Any external link means the component is referenced elsewhere and is never reported.
			if (VESQLQueryHelper.HasExternalLink(item))
			{
				return false;
			}

			if (item.Type == VEItemType.SqlServerProcedure)
			{
				var tableName = item.GetAttributeValue(VEAttributeType.Name);

				#region To avoid false negatives

				// The Name attribute is searched for trigger-like text: a newline cut, then a cut
				// before " on", then insert/update/delete keywords. Names containing "database" or
				// "server" at a position above zero skip the keyword search, so no read/write
				// evidence can clear them.
				bool isMsShippedTable = false;
				bool hasInsertOperation = false;
				bool hasUpdateOperation = false;
				bool hasDeleteOperation = false;

				if (!string.IsNullOrEmpty(tableName))
				{
					// IndexOf(...) > 0 ignores a match at position zero, so a name that starts
					// with a newline falls through to the " on" branch.
					if (tableName.IndexOf("\n") > 0)
					{
						tableName = tableName.Trim().ToLower();
						// The trim runs before the second IndexOf, so the cut uses positions in
						// the trimmed string. For example, "  x\ny" becomes "x\ny" and is cut to
						// "x".
						tableName = tableName.IndexOf("\n") > -1 ? tableName.Substring(0, tableName.IndexOf("\n")) : tableName;
					}
					else if (tableName.IndexOf("database") > 0 || tableName.IndexOf("server") > 0)
					{
						isMsShippedTable = true;
					}
					else
					{
						tableName = tableName.Trim().ToLower();
						// When the lowercased name has no " on", the whole trimmed name is kept.
						tableName = tableName.IndexOf(" on") > -1 ? tableName.Substring(0, tableName.IndexOf(" on")) : tableName;
					}

					if (!isMsShippedTable)
					{
						if (tableName.IndexOf("insert", StringComparison.InvariantCultureIgnoreCase) > -1)
						{
							hasInsertOperation = true;
						}

						if (tableName.IndexOf("update", StringComparison.InvariantCultureIgnoreCase) > -1)
						{
							hasUpdateOperation = true;
						}

						if (tableName.IndexOf("delete", StringComparison.InvariantCultureIgnoreCase) > -1)
						{
							hasDeleteOperation = true;
						}
					}
				}

				bool hasReadOrWrite = false;

				// A procedure counts as used when some ReadsOrWrites target is also touched by a
				// statement item of the same kind as a keyword found in its name. For example, a
				// name with "insert" needs an insert statement on one of its targets.
				List<VEParserItemBase> readWriteFrom = VESQLQueryHelper.GetDestinationItemsBySourceLinkByType(item, VELinkType.ReadsOrWrites);

				if (readWriteFrom != null && readWriteFrom.Count > 0)
				{
					foreach (VEParserItemBase readOrWriteItem in readWriteFrom)
					{
						List<VEParserItemBase> sourceFrom = VESQLQueryHelper.GetSourceItemsByLinkDestination(readOrWriteItem);

						if (sourceFrom == null || sourceFrom.Count == 0)
						{
							continue;
						}

						// Only statement-like sources are checked; other items linking to the same
						// target do not count.
						List<VEParserItemBase> sqlStatements = sourceFrom.FindAll(X => X.Type == VEItemType.SqlOtherStatement
						|| X.Type == VEItemType.SqlPackageStatement
						|| X.Type == VEItemType.SqlServerExpression
						|| X.Type == VEItemType.SqlServerIncompleteStatement);

						if (hasInsertOperation && VESQLQueryHelper.HasInsertSqlStatements(sqlStatements))
						{
							hasReadOrWrite = true;
							break;
						}

						if (hasUpdateOperation && VESQLQueryHelper.HasUpdateSqlStatements(sqlStatements))
						{
							hasReadOrWrite = true;
							break;
						}

						if (hasDeleteOperation && VESQLQueryHelper.HasDeleteSqlStatements(sqlStatements))
						{
							hasReadOrWrite = true;
							break;
						}
					}

					// Procedures without this evidence fall through and are reported, so for them
					// only an external link or a matching read/write prevents a match.
					if (hasReadOrWrite)
					{
						return false;
					}
				}

				#endregion
			}

			return true;
		}

		/// <summary>
		/// Check current Item Type is valid for Unused Components
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		private bool IsValidItemTypeForUnusedComponents(VEItemType type)
		{
			switch (type)
			{
				case VEItemType.SqlServerDatabase:
				case VEItemType.SqlServerServer:
				case VEItemType.SqlServerSequence:
				case VEItemType.SqlServerSynonym:
				case VEItemType.SqlServerTrigger:
				case VEItemType.SqlServerTable:
				case VEItemType.SqlServerView:
				case VEItemType.SqlBatch:
				case VEItemType.SqlServerPackage:
				case VEItemType.SqlServerFile:
				case VEItemType.SqlServerProcedure:
				case VEItemType.SqlServerFunction:
					return true;
				default:
					break;
			}

			return false;
		}
	}
}
