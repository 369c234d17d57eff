/*
 * Grammar rule actions call these partial-class helpers to build VESqlServerLink objects from
 * matched tokens and rule results. The links are attached to ExpressionDetails through Links,
 * Statements and ExpressionTypeLink, and built-in type names are bound to entries of
 * MyApplication.SystemTypes. Data flows from rule return values (expLinks, parametersLink) into
 * new or reused ExpressionDetails. Function links gather their parameters' links, and chained
 * links are connected through PreviousLink and NextLink. Token helpers walk the input stream by
 * token index to collect ranges, fold an '@' suffix into one synthetic token, or strip enclosing
 * parentheses. CreateHash cuts an item's text out of Source.Source by its StartIndex/EndIndex and
 * hashes it with VEHashManager.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text.RegularExpressions;
using System.Data.HashFunction.xxHash;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.Common.Model; using Antlr.Runtime; using Stack = System.Collections.Generic.Stack<object>; 				using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserManagerV2;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
	public partial class GenericSQLParser : BaseParser {
	   	/// <summary>
	   	/// Every string literal link gets VARCHAR2 as its destination, including the dummy links
	   	/// from CreateDummyStringLink and the delimiter parameter in AddDelimiterAsParameterLink;
	   	/// the destination is null when no system type table is loaded.
	   	/// </summary>
	   	private VESqlServerLink GetStringLink(IToken key) {
	   		VESqlServerLink link = CreateLink(key);
	   		link.Destination = FindInBuiltInGSQLDataType("VARCHAR2");
	   		SetLinkToResolvedForBuiltInDataTypeLink(link);
	   		return link;
	   	}
	   	/// <summary>
	   	/// There are three outcomes: null when SystemTypes is not loaded, the GSQLObject
	   	/// placeholder when typeName is null, and otherwise the dictionary entry. A name that is
	   	/// not in the table gives null, because TryGetValue leaves sqlType at its default.
	   	/// </summary>
	   	internal VEGSQLSystemType FindInBuiltInGSQLDataType(string typeName) {
	   		if (MyApplication.SystemTypes == null) return null;
	   		if (typeName == null) return MyApplication.GSQLObject;
	   		VEGSQLSystemType sqlType = null;
	   		MyApplication.SystemTypes.TryGetValue(typeName, out sqlType);
	   		return sqlType;
	   	}
	   	/// <summary>
	   	/// The expression is changed in place: when it has links, they are all replaced by the
	   	/// single parameter link that CreatePBParameterLink builds from them. An expression without
	   	/// links is returned untouched.
	   	/// </summary>
	   	private ExpressionDetails GetScriptVariableExpressionDetail(ExpressionDetails colExp) {
	   		VESqlServerLink scriptLink = null;
	   		if (colExp.HasLinks()) {
	   			scriptLink = CreatePBParameterLink(colExp.Links);
	   			// The list is cleared before the combined link is added, so the parts do not
	   			// remain next to the link that already stands for them.
	   			colExp.Links.Clear();
	   			colExp.Links.Add(scriptLink);
	   		}
	   	 	 return colExp; 	}
	   	/// <summary>
	   	/// Only statements are copied here, never links; AddExpressionDetailAsStatment below merges
	   	/// the whole detail instead.
	   	/// </summary>
	   	private void AddStatmentsToExpressionDetail(ExpressionDetails expLinks, ExpressionDetails expressionDetails) {
	   		if(expLinks == null || expressionDetails == null) return;
	   		if(expressionDetails.HasStatements())
	   			expLinks.Statements.AddRange(expressionDetails.Statements);
	   	}
	   	/// <summary>
	   	/// Details with neither links nor statements are skipped, so empty sub-expressions add
	   	/// nothing to expLinks.
	   	/// </summary>
	   	private void AddExpressionDetailAsStatment(ExpressionDetails expLinks, ExpressionDetails expressionDetails) {
	   		if(expLinks == null || expressionDetails == null) return;
	   		if(expressionDetails.HasLinks() || expressionDetails.HasStatements())
	   		 	expLinks.AddExpressionLinks(expressionDetails);
	   	}
	   	/// <summary>
	   	/// Container is assigned before the null check on selKeyword, so the statement gets its
	   	/// container even when there is no keyword detail. The keyword detail is flagged
	   	/// IsStatement, but it is added to ColumnLinks only when it carries links or statements.
	   	/// </summary>
	   	private void AddSelectKeywordExpressionDetailsToStatement(VESqlStatement mainSelStatement, ExpressionDetails selKeyword) {
	   		if (mainSelStatement == null) return;
	   		mainSelStatement.Container = GetContainer();
	   		if (selKeyword == null) return;
	   		selKeyword.IsStatement = true;
			if(selKeyword.HasLinks() || selKeyword.HasStatements())
				mainSelStatement.ColumnLinks.Add(selKeyword);
		}
	   	/// <summary>
	   	/// This overload behaves like the two-argument one, but the caller can choose the
	   	/// container; a null container falls back to GetContainer().
	   	/// </summary>
	   	private void AddSelectKeywordExpressionDetailsToStatement(VESqlStatement mainSelStatement, ExpressionDetails selKeyword, VEParserItemBase container) {
	   		if (mainSelStatement == null) return;
	   		if(container == null)
	   			container = GetContainer();
	   			
	   		mainSelStatement.Container = container;
	   		if (selKeyword == null) return;
	   		selKeyword.IsStatement = true;
			if(selKeyword.HasLinks() || selKeyword.HasStatements())
				mainSelStatement.ColumnLinks.Add(selKeyword);
		}
	   	private VESqlServerLink CreateDummyStringLink(IToken stringToken) {
	   		return GetStringLink(stringToken);
	   	}
	   	/// <summary>
	   	/// This reads only the rule's ExpressionTypeLink and has no fallback, unlike
	   	/// GetLinkFromIDKeyALL.
	   	/// </summary>
	   	private VESqlServerLink GetLinkFromIDKey(idKEY_return idKey1) {
	   		return idKey1.expLinks.ExpressionTypeLink; 	}
	   	private VESqlServerLink CreateExpressionLinks(ParserRuleReturnScope<IToken> validKeyWords) {
	   	 	return CreateLink(validKeyWords); 	}
	   	private void AddIDKeyLinkToExpressionDetail(ExpressionDetails expressionDetails, VESqlServerLink idLink) {
	   		expressionDetails.ExpressionTypeLink = idLink;
	   	}
	   	/// <summary>
	   	/// The explicit ExpressionTypeLink is preferred. In every other case, including a null
	   	/// expressionDetails, the result comes from GetLinkFromExpressionDetails.
	   	/// </summary>
	   	private VESqlServerLink GetLinkFromIDKeyALL(ExpressionDetails expressionDetails) {
	   		if(expressionDetails != null && expressionDetails.ExpressionTypeLink != null)
	   			return expressionDetails.ExpressionTypeLink;
	   		return GetLinkFromExpressionDetails(expressionDetails); 	}
	   	/// <summary>
	   	/// The resolved link is chained after prevLink in both directions. If no link is found,
	   	/// prevLink is left untouched and null is returned. If prevLink is null, the link is
	   	/// returned unchained.
	   	/// </summary>
	   	private VESqlServerLink GetLinkFromIDKeyALL(ExpressionDetails expressionDetails, VESqlServerLink prevLink) {
	   		VESqlServerLink link = null;
			link = GetLinkFromIDKeyALL(expressionDetails);
			if(link != null)
			{
				if(prevLink != null){
					link.PreviousLink = prevLink;
					prevLink.NextLink = link;
				}
			}
			return link; 	}
	   	/// <summary>
	   	/// A colon token marks a named parameter. In that case all of the value's links are merged
	   	/// into one CreatePBParameterLink link, which carries the name. Without a colon, the links
	   	/// are kept as they are and only the last one is tagged. In both cases the tagged link
	   	/// becomes the ExpressionTypeLink, and the value's statements are copied over. Example: a
	   	/// positional value with links [a, b] gives Links [a, b] with type link b.
	   	/// </summary>
	   	private ExpressionDetails CreateExecParameterExpression(idSPEC_ALL_With_Script_Variables_return namedpara, IToken colonToken, scriptVariableExpression_return para) {
	   		bool isNamedParam = colonToken != null;
	   		VESqlServerLink link = null;
	   		VESqlServerLink paramLink = null;
	   		var paramExpDetails = new ExpressionDetails();
	   		if (isNamedParam) {
	   			if (para.expLinks.HasLinks()) {
	   				link = CreatePBParameterLink(para.expLinks.Links);
	   				// When namedpara is null, NamedParameter stays null even though the colon was
	   				// present.
	   				link.NamedParameter = namedpara == null ? null : namedpara.Text(input);
	   				paramLink = link;
	   				paramExpDetails.Links.Add(link);
	   			}
	   		} else {
	   			if (para.expLinks.HasLinks()) {
	   				var linkR = para.expLinks.Links.LastOrDefault();
	   				linkR.NamedParameter = namedpara == null ? null : namedpara.Text(input);
	   				paramLink = linkR;
	   				paramExpDetails.Links.AddRange(para.expLinks.Links);
	   			}
	   		}
	   		if (para.expLinks.HasStatements())
	   			paramExpDetails.Statements.AddRange(para.expLinks.Statements);
	   		SetExpressionTypeLink(paramExpDetails, paramLink);
	   		return paramExpDetails; 	}
	   	private void AddToExpressionDetailsList(List<ExpressionDetails> list, exec_parameter_return p1) {
	   		if (list == null) list = new List<ExpressionDetails>();
	   		list.Add(p1.parameterLink);
	   	}
	   	/// <summary>
	   	/// The function link is the last link of the name, or a new link built from the name rule
	   	/// when the name has no links. Each parameter's representative link is added to the
	   	/// function link's ParameterLinks, and each parameter's own links and statements are merged
	   	/// into expLinks. At the end, the function link becomes expLinks' type link.
	   	/// </summary>
	   	private void SetFunctionAndParametersLinks(ExpressionDetails expLinks, exec_function_name_return functionName, exec_parameters_return execParameters) {
	   		VESqlServerLink expTypeLink = null;
			if (functionName.expLinks.HasLinks())
			{
				// The name's links lose any destination and resolved flag before they are reused
				// as the call's links.
				functionName.expLinks.Links.ForEach(l =>
				{ 
					l.Destination = null;
					l.HasResolved = false;  
				});
					expTypeLink = functionName.expLinks.Links.LastOrDefault();
	   			expLinks.Links.AddRange(functionName.expLinks.Links);
	   		} else {
	   			expTypeLink = CreateLink(functionName);
	   			expLinks.Links.Add(expTypeLink);
	   		}
	   		
	   		if (execParameters != null && execParameters.parametersLink.Count > 0) {
	   			foreach(var param in execParameters.parametersLink) {
	   				// ParameterLinks is created lazily, so a call without parameters keeps it
	   				// null.
	   				if (expTypeLink.ParameterLinks == null)
	   					expTypeLink.ParameterLinks = new List<VESqlServerLink>();
	   				var paraLink = GetParameterLink(param); 
	   				if (paraLink != null)
	   					expTypeLink.ParameterLinks.Add(paraLink);
	   				// The parameter detail is merged even when GetParameterLink found no link, so
	   				// its statements are still kept.
	   				expLinks.AddExpressionLinks(param);
	   			}
	   		}
			 	SetExpressionTypeLink(expLinks, expTypeLink);
	   	}
	   	/// <summary>
	   	/// ExpressionTypeLink wins over the last link. For example, a detail with Links [x, y] and
	   	/// no type link yields y; an empty detail yields null.
	   	/// </summary>
	   	private VESqlServerLink GetParameterLink(ExpressionDetails expressionDetails) {
	   		if (expressionDetails.ExpressionTypeLink != null) return expressionDetails.ExpressionTypeLink;
	   		if (expressionDetails.HasLinks()) return expressionDetails.Links.LastOrDefault();
	   		return null; }
	   	private VESqlServerLink CreateExpressionLinks(IToken validKeyWords) {
	   		return CreateLink(validKeyWords);
	   	}
	   	/// <summary>
	   	/// The first rule result is used whenever it has expLinks; otherwise the second rule's
	   	/// expLinks is returned.
	   	/// </summary>
	   	private ExpressionDetails GetExpressionDetails(idKEY_ALL_return idkeyVar1, validIdKeyWordsForScriptVariable_return idkeyVar2) {
	   		if(idkeyVar1 != null && idkeyVar1.expLinks != null)
	   			return idkeyVar1.expLinks;
	   		return idkeyVar2.expLinks; 	}
	   	/// <summary>
	   	/// This uses the same named/positional split as CreateExecParameterExpression, but no
	   	/// parameter name is attached to the link.
	   	/// </summary>
	   	private ExpressionDetails CreateScriptVariableExpressionDetails(IToken colonToken, scriptVariableExpression_return scriptVariable) {
	   		bool isNamedParam = colonToken != null;
	   		VESqlServerLink link = null;
	   		VESqlServerLink paramLink = null;
	   		var scriptVariableDetails = new ExpressionDetails();
	   		if (isNamedParam) {
	   			if (scriptVariable.expLinks.HasLinks()) {
	   				link = CreatePBParameterLink(scriptVariable.expLinks.Links);
	   				paramLink = link;
	   				scriptVariableDetails.Links.Add(link);
	   			}
	   		} else {
	   			if (scriptVariable.expLinks.HasLinks()) {
	   				var linkR = scriptVariable.expLinks.Links.LastOrDefault();
	   				paramLink = linkR;
	   				scriptVariableDetails.Links.AddRange(scriptVariable.expLinks.Links);
	   			}
	   		}
	   		if (scriptVariable.expLinks.HasStatements())
	   			scriptVariableDetails.Statements.AddRange(scriptVariable.expLinks.Statements);
	   		SetExpressionTypeLink(scriptVariableDetails, paramLink);
	   		return scriptVariableDetails; 	}
	   	/// <summary>
	   	/// The ExpressionTypeLink of each parameter, in list order, is added to prevLink. A null
	   	/// link or an empty list adds nothing.
	   	/// </summary>
	   	private void AddParametersToScriptVariableLink(VESqlServerLink prevLink, List<ExpressionDetails> parameters) {
	   		if (prevLink == null) return;
	   		if (parameters == null || parameters.Count == 0) return;
	   		foreach (var p in parameters) {
	   			prevLink.AddParameter(p.ExpressionTypeLink);
	   		}
	   	}
	   	/// <summary>
	   	/// The link spans the whole rule result. When the rule has no Stop token, the Start token's
	   	/// StopIndex is used as the end. Line and column always come from the Start token.
	   	/// </summary>
	   	private VESqlServerLink CreateLinkForIdExpression(ParserRuleReturnScope<IToken> parserRuleResult) {
	   		var idLink = new VESqlServerLink();
	   		idLink.SourceCodeExtractedId = SourceCodeId;
	   		idLink.Name = parserRuleResult.Text(input);
	   		idLink.Source = GetDefaultSourceItem();
	   		idLink.StartIndex = parserRuleResult.Start.StartIndex;
			IToken stopToken = parserRuleResult.Stop ?? parserRuleResult.Start;
	   		idLink.EndIndex = stopToken.StopIndex;
	   		idLink.LineNumber = parserRuleResult.Start.Line;
	   		idLink.CharPositionInLine = parserRuleResult.Start.CharPositionInLine;
	   		return idLink; 	}
		/// <summary>
		/// This predicate form is used while backtracking: it matches '[' and then
		/// squared_escaped_identifier, and returns as soon as state.failed is set.
		/// </summary>
		public void squared_alias_name_predicate(){
			try {
				{
				this.Match(input,LSQUARE,Follow._LSQUARE_in_squared_alias_name16727); if (state.failed) return ;
				squared_escaped_identifier();
				if (state.failed) return ;
				}

			}
			finally 	{
			}
			return ;
		}
		
		/// <summary>
		/// This action form does the same matching, but it returns the identifier rule's ids, or
		/// null when either match failed.
		/// </summary>
		public ParserRuleReturnScope<IToken> squared_alias_name_Action()
		{
			try { 
				this.Match(input,LSQUARE,Follow._LSQUARE_in_squared_alias_name16727); if (state.failed) return null;
				var x = squared_escaped_identifier();
				if (state.failed) return null;
				return x.ids;
			}

			finally 	{
			}
		}
		/// <summary>
		/// This is a lookahead that consumes nothing. Both of the next two tokens must be TOUTID,
		/// and their trimmed texts must form one of the pairs accepted by IsType.
		/// </summary>
		private bool IsNativeTypeOfTwoOrMoreWords() {
	   		var t1 = input.LT(1);
			var t2 = input.LT(2);
			if(t1 == null || t2 == null) return false;
			if(t1.Type != TOUTID || t2.Type != TOUTID) return false;
			return IsType(t1.Text.Trim(), t2.Text.Trim());
	   	}
		/// <summary>
		/// The accepted pairs are "long varchar", "national char", "national character", and
		/// "char", "nchar" or "character" followed by "varying". Case is ignored on both words
		/// (ToLower on the first, OrdinalIgnoreCase on the second). Any other pair gives false.
		/// </summary>
		private bool IsType(string t1, string t2) {
			switch(t1.ToLower()) {
				case "long": return Is(t2, "varchar");
				case "national": return Is(t2, "char") || Is(t2, "character");
				case "char":
				case "nchar":
				case "character": return Is(t2, "varying");
			}
			return false;	
		}
		private bool Is(string v1, string v2) {
			return String.Equals(v1, v2, StringComparison.OrdinalIgnoreCase);
		}
		private List<VESqlServerLink> CreateLinksForTypeName(ParserRuleReturnScope<IToken> typeName) {
	   		var dataTypeLinks = CreateLinks(typeName);
	   		UpdateLinkIDs(dataTypeLinks);
	   		return dataTypeLinks;
	   	}
		/// <summary>
		/// Token indexes are walked inclusively from start to stop. Tokens on channel K are
		/// skipped, and so are tokens whose text is exactly "."; for example, the tokens a . b add
		/// [a, b].
		/// </summary>
		private void AddTokensRangeExtended(List<IToken> tokenList, IToken start, IToken stop) {
			for(int i = start.TokenIndex; i <= stop.TokenIndex; i++) {
				var token = input.Get(i);
				if (token.Channel != K && ! String.Equals(token.Text.ToString(), ".")) {
					tokenList.Add(token);
				}
			}
		}
		/// <summary>
		/// Tokens are copied until the first one whose text contains '@'. That token is not copied.
		/// Instead, a synthetic token is built that runs from the start of the next token to the
		/// stop of the list's last token, and every later token is dropped. No Text is set, so
		/// CommonToken reads it from that range of its InputStream. Example: [owner, tab, @, dbl]
		/// becomes [synthetic(dbl), owner, tab].
		/// </summary>
		private List<IToken> GetTokensWithDBLink(List<IToken> tokenList) {
			var newList = new List<IToken>();
			for(int i = 0; i < tokenList.Count; i++) {
				var atIndex = tokenList[i].Text.IndexOf('@');
				if (atIndex < 0) {
					newList.Add(tokenList[i]);
					continue;
				}
				var stopIndex = tokenList.Last().StopIndex;
				var nextToken = tokenList[i+1];
				var dblink = new CommonToken();
				dblink.Channel = nextToken.Channel;
				dblink.CharPositionInLine = nextToken.CharPositionInLine;
				dblink.InputStream = nextToken.InputStream;
				dblink.StartIndex = nextToken.StartIndex;
				dblink.StopIndex = stopIndex;
				dblink.Line = nextToken.Line;
				// The synthetic token is inserted at index 0, so it comes before the name parts
				// collected so far.
				newList.Insert(0, dblink);
				break;
			}
			return newList;
		}
	   	/// <summary>
	   	/// Spaces, double quotes and single quotes are trimmed from both ends of the name, and
	   	/// LinkID is the trimmed name; for example, the token text "EMP" in double quotes gives EMP
	   	/// for both.
	   	/// </summary>
	   	private VESqlServerLink GetVEPlSqlServerLinkFromIToken(IToken token, VEParserItemBase source, int sourceCodeID) {
	   		VESqlServerLink link = null;
	   		link = new VESqlServerLink();
	   		link.Name = token.Text.Trim(' ', '\"', '\'');
	   		link.StartIndex = token.StartIndex;
	   		link.EndIndex = token.StopIndex;
	   		link.LineNumber = token.Line;
	   		link.CharPositionInLine = token.CharPositionInLine;
	   		link.SourceCodeExtractedId = sourceCodeID;
	   		link.LinkID = link.Name;
	   		link.Source = source;
	   		return link; 	}
	   	/// <summary>
	   	/// When the type name is found among the built-in types, the link and the type reference
	   	/// each other, because the link is also added to sqlType.Links. The link is marked resolved
	   	/// as a built-in data type link whether or not the type was found.
	   	/// </summary>
	   	private List<VESqlServerLink> CreateLinksForNativeTypeName(ParserRuleReturnScope<IToken> typeName) {
	   		var dataTypeLinks = new List<VESqlServerLink>();
	   		var sqlLink = CreateLink(typeName);
	   		var sqlType = FindInBuiltInGSQLDataType(sqlLink.Name);
	   		if (sqlType != null) {
	   			sqlLink.Destination = sqlType;
	   			sqlType.Links.Add(sqlLink);
	   		}
	   		SetLinkToResolvedForBuiltInDataTypeLink(sqlLink);
	   		dataTypeLinks.Add(sqlLink);
	   		return dataTypeLinks;
	   	}
		/// <summary>
		/// The last link's Name and LinkID get the suffix: for example, TIMESTAMP becomes
		/// "TIMESTAMP WITH TIME ZONE". Its end moves to the end of the ZONE rule, and its start is
		/// kept.
		/// </summary>
		private void SetLinkToWithTimeZone(List<VESqlServerLink> dataTypeLinks, IToken withKey, ParserRuleReturnScope<IToken> timeKey, ParserRuleReturnScope<IToken> zoneKey) {
	   		if (dataTypeLinks == null || dataTypeLinks.Count == 0) return;
	   		var dataTypeLink = GetLastLink(dataTypeLinks);
	   		dataTypeLink.Name = dataTypeLink.Name + " WITH TIME ZONE";
	   		dataTypeLink.LinkID = dataTypeLink.Name;
	   		dataTypeLink.EndIndex = (zoneKey.Stop ?? zoneKey.Start).StopIndex;
		}
		/// <summary>
		/// This works like SetLinkToWithTimeZone, with the suffix " WITH LOCAL TIME ZONE" and the
		/// end taken from the ZONE rule.
		/// </summary>
		private void SetLinkToWithLocalTimeZone(List<VESqlServerLink> dataTypeLinks, IToken withKey, ParserRuleReturnScope<IToken> localKey, ParserRuleReturnScope<IToken> timeKey, ParserRuleReturnScope<IToken> zoneKey) {
	   		if (dataTypeLinks == null || dataTypeLinks.Count == 0) return;
	   		var dataTypeLink = GetLastLink(dataTypeLinks);
	   		dataTypeLink.Name = dataTypeLink.Name + " WITH LOCAL TIME ZONE";
	   		dataTypeLink.LinkID = dataTypeLink.Name;
	   		dataTypeLink.EndIndex = (zoneKey.Stop ?? zoneKey.Start).StopIndex;
		}
		/// <summary>
		/// The existing type link is reused rather than copied: its span is widened from the start
		/// of the INTERVAL keyword to the end of the interval expression. When there is no type
		/// link, an empty list is returned.
		/// </summary>
		private List<VESqlServerLink> CreateLinksFromIntervalExpression(ExpressionDetails expressionDetails, ParserRuleReturnScope<IToken> intervalKey, interval_expression_return intervalExpression) {
			var dataTypeLinks = new List<VESqlServerLink>();
	   		if(expressionDetails != null && expressionDetails.ExpressionTypeLink != null) {
	   			expressionDetails.ExpressionTypeLink.StartIndex = intervalKey.Start.StartIndex;
	   			expressionDetails.ExpressionTypeLink.EndIndex = (intervalExpression.Stop ?? intervalExpression.Start).StopIndex;
	   			dataTypeLinks.Add(expressionDetails.ExpressionTypeLink);
	   		}
			return dataTypeLinks;
		}
		private void SetExpressionTypeLinkToInterval(ExpressionDetails expLinks, ParserRuleReturnScope<IToken> fromIntervals) {
			expLinks.ExpressionTypeLink = GetIntervalLink(fromIntervals);
		}
		/// <summary>
		/// Only text equal to "day" after lowering gives "INTERVAL DAY TO SECOND". Everything else,
		/// for example "month" or "year", gives "INTERVAL YEAR TO MONTH". Unlike
		/// CreateLinksForNativeTypeName, the found type's Links list is not updated.
		/// </summary>
		private VESqlServerLink GetIntervalLink(ParserRuleReturnScope<IToken> fromIntervals) {
	   		string intervalName = "INTERVAL YEAR TO MONTH";
	   		string text = fromIntervals.Text(input).ToLower();		
	   		if (text.equals("day"))	intervalName = "INTERVAL DAY TO SECOND";
	   		var link = new VESqlServerLink();
	   		link.SourceCodeExtractedId = SourceCodeId;
	   		link.Name = intervalName;
	   		link.Source = GetDefaultSourceItem();
	   		link.StartIndex = fromIntervals.Start.StartIndex;
			link.EndIndex = (fromIntervals.Stop ?? fromIntervals.Start).StopIndex;
	   		link.LineNumber = fromIntervals.Start.Line;
	   		link.CharPositionInLine = fromIntervals.Start.CharPositionInLine;
	   		
	   		var sqlType = FindInBuiltInGSQLDataType(link.Name);
	   		if (sqlType != null) {
	   			link.Destination = sqlType;
	   		}
	   		SetLinkToResolvedForBuiltInDataTypeLink(link);
	   		return link; 	}
		/// <summary>
		/// A null list gives empty details with a null ExpressionTypeLink. Otherwise, the last link
		/// in the list becomes the type link.
		/// </summary>
		private ExpressionDetails GetExpressionDetailsForTypeSpec(List<VESqlServerLink> list) {
	   		var details = new ExpressionDetails();
	   		if (list != null) {
	   			details.Links.AddRange(list);
	   			details.ExpressionTypeLink = list.LastOrDefault();
	   		}
	   		return details; 	}
		private VESqlServerLink CreateListFunctionLink(ParserRuleReturnScope<IToken> listKey) {
	   		var listFn = CreateFunctionLink(listKey);
	   		return listFn; 	}
		/// <summary>
		/// All the order-by details are merged into expressionDetails, but only the first one is
		/// registered as a parameter of the function link.
		/// </summary>
		private void AddOrderByClauseToListFunction(ExpressionDetails expressionDetails, List<ExpressionDetails> orderExp, VESqlServerLink expTypeLink) {
	   		expressionDetails.AddExpressionLinks(orderExp);
	   		var details = orderExp.FirstOrDefault();
	   		if(details != null) AddParameterToFunctionLink(expTypeLink, details);
	   	}
		/// <summary>
		/// The list function's type link is added to expLinks and returned, or null is returned
		/// when there is none. Statements are copied in either case.
		/// </summary>
		private VESqlServerLink CreateExpressionDetailsForListFunction(list_function_return listFunction, ExpressionDetails expLinks) {
	   		VESqlServerLink listFunctionLink = null;
	   		if (listFunction.expLinks.ExpressionTypeLink != null) {
	   			listFunctionLink = listFunction.expLinks.ExpressionTypeLink;
	   			expLinks.Links.Add(listFunctionLink);
	   		}
	   		if (listFunction.expLinks.HasStatements())
	   			expLinks.Statements.AddRange(listFunction.expLinks.Statements);
	   		return listFunctionLink; 	}
		/// <summary>
		/// This does nothing while backtracking. When isDelimiter is false, a string link for a ","
		/// CHAINE token is added as a parameter of expTypeLink, and like every GetStringLink result
		/// it points at VARCHAR2.
		/// </summary>
		private void AddDelimiterAsParameterLink(bool isDelimiter, VESqlServerLink expTypeLink) {
	   		if( state.backtracking == 0 ) { 
	   			if(isDelimiter) return;
	    		VESqlServerLink paramterLink = GetStringLink(new CommonToken(CHAINE, ","));
	    		expTypeLink.AddParameter(paramterLink);
	   		};
	   	}
		/// <summary>
		/// When the previous rule attempt left state.failed set, exp() is parsed and its expLinks
		/// replaces spCall. Otherwise spCall is returned unchanged.
		/// </summary>
		private ExpressionDetails CallExpOnIfStatementFailure(ExpressionDetails spCall) {
			if (!state.failed) return spCall;
			var expResult = exp();
			spCall = expResult.expLinks;
			return spCall;
		}
		/// <summary>
		/// Hash is assigned only when the item is non-null and GetItemText returns text; otherwise
		/// the item keeps its current Hash.
		/// </summary>
		private void CreateHash(VEParserItemBase item) {
			if(item == null) return;
			var itemText = GetItemText(item);
			if (itemText == null) return;
			item.Hash = VEHashManager.Instance.Compute(itemText);
		}
		/// <summary>
		/// EndIndex is inclusive: start 10 and end 14 give a length of 5. An end past the source is
		/// cut back to the source's end. A start past the end, a missing or blank source, or any
		/// Substring exception gives null.
		/// </summary>
		private string GetItemText(VEParserItemBase item) {
			if (Source == null || string.IsNullOrWhiteSpace(Source.Source)) return null;
			if (item.StartIndex >= Source.Source.Length) return null;
			if (item.EndIndex >= Source.Source.Length) return Source.Source.Substring(item.StartIndex);
			var length = item.EndIndex - item.StartIndex + 1;
			try {
				return Source.Source.Substring(item.StartIndex, length);
			} catch(Exception) {
			}
			return null;
		}
		/// <summary>
		/// An alias with an empty name is ignored. A named alias becomes the selected element's
		/// Column, and its ColumnParts are set as the expression's alias.
		/// </summary>
		private void SetColumnLinkAlias(ColumnLinksExpressionReturnValue selectedElement, SQLColumn columnAlias) {
	   		if (!string.IsNullOrEmpty(columnAlias.Name)) {
	   			selectedElement.Column = columnAlias;
	   			selectedElement.ExpressionDetail.SetAlias(columnAlias.ColumnParts, null, input);
	   		}
	   	}
		/// <summary>
		/// Any parentheses around the column rule are stripped by GetColumnToken before the
		/// SQLColumn is built.
		/// </summary>
		private SQLColumn CreateSQLColumn(ParserRuleReturnScope<IToken> columnName) {
	   		var colName = GetColumnToken(columnName);
	   		return new SQLColumn(colName);
	   	}
		/// <summary>
		/// When the rule starts with "(" and ends with ")", the number of leading "(" tokens that
		/// wrap the whole rule is counted, and the same number of tokens is cut from each end of the
		/// gathered list; "(a) + (b)" is not wrapped and is kept whole. For
		/// example, ( ( a ) ) gives parCount 2, Start at index 2 and Stop at index 5-3=2, so both
		/// are a. Any other rule is returned as it is.
		/// </summary>
		public ParserRuleReturnScope<IToken> GetColumnToken(ParserRuleReturnScope<IToken> token) {
	   		var ret = new ParserRuleReturnScope<IToken>();
	   		if(token.Start.Text.equals("(") && token.Stop.Text.equals(")")) {
	   			var tokenList = new List<IToken>();
	   			int parCount = 0;
	   			AddTokensRange(tokenList, token.Start, token.Stop);
	   			foreach(IToken tok in tokenList) {
	   				if (tok.Text.equals("(")) parCount++;
	   				else break;
	   			}
	   			parCount = tokenList.WrappingBracketCount(parCount);
	   			ret.Start = tokenList[parCount];
	   			ret.Stop = tokenList[tokenList.Count - (parCount+1)]; 
	   			return ret;
	   		}
	   		return token;
	   	}
		/// <summary>
		/// There are three cases. For a statement detail, only its statements are appended. An
		/// aliased expression is wrapped in a new VESqlStatement(true) and appended as a statement.
		/// Anything else replaces the column's ExpressionDetail outright.
		/// </summary>
		private void AddExpressionLinksForColumn(ColumnLinksExpressionReturnValue columnLinks, ExpressionDetails expLinks) {
	   		if (expLinks.IsStatement) {
	   			columnLinks.ExpressionDetail.Statements.AddRange(expLinks.Statements);
	   			return;
	   		}
	   		if (!string.IsNullOrEmpty(expLinks.Alias)) {
	   			var statement = new VESqlStatement(true);
	   			statement.ColumnLinks.Add(expLinks);
	   			columnLinks.ExpressionDetail.Statements.Add(statement);
	   			return;
	   		}
	   		columnLinks.ExpressionDetail = expLinks;
	   	}
		/// <summary>
		/// Pivot columns are handled exactly like other columns and are passed unchanged to
		/// AddColumnLinksToSqlExpressionDetails.
		/// </summary>
		private void AddPivotColumnLinks(ref ExpressionDetails colLinks, ParserRuleReturnScope<IToken> column) {
			AddColumnLinksToSqlExpressionDetails(ref colLinks, column);
		}
	}
}
