/*
 * Supporting logic for the DataWindow parser. It maps item type keywords to item kinds and builds
 * links for procedures, DataWindow references, retrieve queries and database columns. It also
 * registers method arguments, reassigns child parser IDs and counts source lines from the token
 * stream. State is shared through the MainApplication collections, the token stream in input and
 * the raw text in Source.Source. Link positions start as a copy of the source item's span. They
 * are then replaced when the link text is found in the source at or after the item's end index.
 * Method argument items are collected per attribute first and get their final IDs in a later pass.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using Antlr.Runtime;
	using Talmerex.VisualExpert.Common.Model;
	using Talmerex.VisualExpert.ParserManagerV2;
	using Talmerex.VisualExpert.ParserV2.Model;
	using DataWindowItem = Talmerex.VisualExpert.ParserManagerV2.DataWindowItem;

	public partial class DataWindowParser : BaseParser {
		/// <summary>
		/// Maps the item's type keyword to a VEItemType and stores the matching subtype's integer,
		/// as text, in PB_InternalType. The keyword is the part of ItemType before the first '['.
		/// It is matched without regard to case, so "Text[x]" becomes "text" and yields PBDWText.
		/// </summary>
		public void SetItemType(DataWindowItem item) {
			string type = item.ItemType;
			// Only the first '[' counts, so "graph[a][b]" is cut to "graph". A type with no
			// bracket is used whole.
			int indexOfDetails = type.IndexOf('[');

			if (indexOfDetails != -1) {

				type = type.Substring(0, indexOfDetails);
			}

			switch (type.ToLower()) {
				case "bitmap":
					item.Type = VEItemType.PBDWBitmap;
					item.SetAttribute(VEAttributeType.PB_InternalType, ((int)DataWindowItemSubType.DATAWINDOW_BITMAP).ToString());
					break;
				case "button":
					item.Type = VEItemType.PBDWButton;
					item.SetAttribute(VEAttributeType.PB_InternalType, ((int)DataWindowItemSubType.DATAWINDOW_BUTTON).ToString());
					break;
				// Both column forms share the DATAWINDOW_COLUMN subtype, while their VEItemType
				// values stay distinct.
				case "columntable":
					item.Type = VEItemType.PBDWColumnTable;
					item.SetAttribute(VEAttributeType.PB_InternalType, ((int)DataWindowItemSubType.DATAWINDOW_COLUMN).ToString());
					break;
				case "columnui":
					item.Type = VEItemType.PBDWColumnUI;
					item.SetAttribute(VEAttributeType.PB_InternalType, ((int)DataWindowItemSubType.DATAWINDOW_COLUMN).ToString());
					break;
				case "compute":
					item.Type = VEItemType.PBDWCompute;
					item.SetAttribute(VEAttributeType.PB_InternalType, ((int)DataWindowItemSubType.DATAWINDOW_COMPUTE).ToString());
					break;
				case "crosstab":
					item.Type = VEItemType.PBDWCrosstab;
					item.SetAttribute(VEAttributeType.PB_InternalType, ((int)DataWindowItemSubType.DATAWINDOW_CROSSTAB).ToString());
					break;
				case "data":
					item.Type = VEItemType.PBDWData;
					item.SetAttribute(VEAttributeType.PB_InternalType, ((int)DataWindowItemSubType.DATAWINDOW_DATA).ToString());
					break;
				case "datawindow":
					item.Type = VEItemType.PBDataWindow;
					item.SetAttribute(VEAttributeType.PB_InternalType, ((int)DataWindowItemSubType.DATAWINDOW).ToString());
					break;
				case "detail":
					item.Type = VEItemType.PBDWDetail;
					item.SetAttribute(VEAttributeType.PB_InternalType, ((int)DataWindowItemSubType.DATAWINDOW_DETAIL).ToString());
					break;
				case "ellipse":
					item.Type = VEItemType.PBDWEllipse;
					item.SetAttribute(VEAttributeType.PB_InternalType, ((int)DataWindowItemSubType.DATAWINDOW_ELLIPSE).ToString());
					break;
				case "export":
					item.Type = VEItemType.PBDWExport;
					item.SetAttribute(VEAttributeType.PB_InternalType, ((int)DataWindowItemSubType.DATAWINDOW_EXPORT).ToString());
					break;
				case "footer":
					item.Type = VEItemType.PBDWFooter;
					item.SetAttribute(VEAttributeType.PB_InternalType, ((int)DataWindowItemSubType.DATAWINDOW_FOOTER).ToString());
					break;
				case "graph":
					item.Type = VEItemType.PBDWGraph;
					item.SetAttribute(VEAttributeType.PB_InternalType, ((int)DataWindowItemSubType.DATAWINDOW_GRAPH).ToString());
					break;
				case "group":
					item.Type = VEItemType.PBDWGroup;
					item.SetAttribute(VEAttributeType.PB_InternalType, ((int)DataWindowItemSubType.DATAWINDOW_GROUP).ToString());
					break;
				case "groupbox":
					item.Type = VEItemType.PBDWGroupbox;
					item.SetAttribute(VEAttributeType.PB_InternalType, ((int)DataWindowItemSubType.DATAWINDOW_GROUPBOX).ToString());
					break;
				case "header":
					item.Type = VEItemType.PBDWHeader;
					item.SetAttribute(VEAttributeType.PB_InternalType, ((int)DataWindowItemSubType.DATAWINDOW_HEADER).ToString());
					break;
				case "line":
					item.Type = VEItemType.PBDWLine;
					item.SetAttribute(VEAttributeType.PB_InternalType, ((int)DataWindowItemSubType.DATAWINDOW_LINE).ToString());
					break;
				case "ole":
					item.Type = VEItemType.PBDWOle;
					item.SetAttribute(VEAttributeType.PB_InternalType, ((int)DataWindowItemSubType.DATAWINDOW_OLE).ToString());
					break;
				case "oval":
					item.Type = VEItemType.PBDWOval;
					item.SetAttribute(VEAttributeType.PB_InternalType, ((int)DataWindowItemSubType.DATAWINDOW_OVAL).ToString());
					break;
				case "table":
					item.Type = VEItemType.PBDWTable;
					item.SetAttribute(VEAttributeType.PB_InternalType, ((int)DataWindowItemSubType.DATAWINDOW_TABLE).ToString());
					break;
				case "rectangle":
					item.Type = VEItemType.PBDWRectangle;
					item.SetAttribute(VEAttributeType.PB_InternalType, ((int)DataWindowItemSubType.DATAWINDOW_RECTANGLE).ToString());
					break;
				case "report":
					item.Type = VEItemType.PBDWReport;
					item.SetAttribute(VEAttributeType.PB_InternalType, ((int)DataWindowItemSubType.DATAWINDOW_REPORT).ToString());
					break;
				case "roundrectangle":
					item.Type = VEItemType.PBDWRoundrectangle;
					item.SetAttribute(VEAttributeType.PB_InternalType, ((int)DataWindowItemSubType.DATAWINDOW_ROUND_RECTANGLE).ToString());
					break;
				case "summary":
					item.Type = VEItemType.PBDWSummary;
					item.SetAttribute(VEAttributeType.PB_InternalType, ((int)DataWindowItemSubType.DATAWINDOW_SUMMARY).ToString());
					break;
				case "tableblob":
					item.Type = VEItemType.PBDWTableblob;
					item.SetAttribute(VEAttributeType.PB_InternalType, ((int)DataWindowItemSubType.DATAWINDOW_TABLE_BLOB).ToString());
					break;
				case "text":
					item.Type = VEItemType.PBDWText;
					item.SetAttribute(VEAttributeType.PB_InternalType, ((int)DataWindowItemSubType.DATAWINDOW_TEXT).ToString());
					break;
				case "tree":
					item.Type = VEItemType.PBDWTree;
					item.SetAttribute(VEAttributeType.PB_InternalType, ((int)DataWindowItemSubType.DATAWINDOW_TREE).ToString());
					break;
				// Any keyword not listed, an empty one included, marks the item as unresolved with
				// subtype OTHER.
				default:
					item.Type = VEItemType.UNresolvedDW_ITEM;
					item.SetAttribute(VEAttributeType.PB_InternalType, ((int)DataWindowItemSubType.OTHER).ToString());
					break;
			}
		}

		/// <summary>
		/// Joins the two parts with a pipe, so ("dw", "col") gives "dw|col".
		/// UpdateIDAndAddToDeclaration builds child IDs this way.
		/// </summary>
		public string GenerateID(string value1, string value2) {
			
			return value1 + "|" + value2;
		}

		/// <summary>
		/// Records one argument for a method in MainApplication.MethodArguments under the key
		/// method + ".method". The key is shared across calls, so arguments accumulate in call
		/// order. An argument that is a column also gets a parser item in argumentItems. Items are
		/// shared by name, ignoring case.
		/// </summary>
		private void CreateMethodArgument(string method, ParserRuleReturnScope<IToken> paraName, ParserRuleReturnScope<IToken> paraValue, ParserRuleReturnScope<IToken> itemType, List<VEParserItemBase> argumentItems) {
			string key = method + ".method";
			List<PBDWMethodArgumentInfo> infos;
			if (!MainApplication.MethodArguments.TryGetValue(key, out infos)) {
				infos = new List<PBDWMethodArgumentInfo>();
				MainApplication.MethodArguments.Add(key, infos);
			}

			// Harmonized names count up per method key. If two arguments are already stored, the
			// next one is named "p3".
			string harmonizedParaName = "p" + (infos.Count + 1);
			PBDWMethodArgumentInfo info = new PBDWMethodArgumentInfo(harmonizedParaName, paraName.Text(input), paraValue.Text(input), itemType.Text(input),paraValue,paraName);
			if (info.IsColumn) {
				VEParserItemBase parserItem = CreateMethodArgumentItem(paraName, paraValue);
				// Names are compared lowercased, so "Emp_Id" and "emp_id" reuse the first item
				// instead of adding a second one.
				VEParserItemBase existing = argumentItems.Where(x => x.Name.ToLower() == parserItem.Name.ToLower()).FirstOrDefault();
				if (existing != null) parserItem = existing;
				else argumentItems.Add(parserItem);
				info.SourceItem = parserItem;
			}
			infos.Add(info);
		}

		/// <summary>
		/// Builds a method procedure link from the source item's ItemValue and adds it to
		/// MainApplication.MethodsLinks. The link text is the value up to its first semicolon, with
		/// edge quotes turned into spaces. The link's position comes from searching for that text
		/// in the source from the item's end onward.
		/// </summary>
		public void AddProcedure(VEParserItemBase sourceItem, bool isMethod) {
			VELink link = new VELink()
			{
				CharPositionInLine = sourceItem.CharPositionInLine,
				EndIndex = sourceItem.EndIndex,
				LineNumber = sourceItem.LineNumber,
				SourceCodeExtractedId = sourceItem.SourceCodeExtractedId,
				StartIndex = sourceItem.StartIndex,
				Source = sourceItem,
			};

			string sqlQuery = (sourceItem as VEPowerBuilderObjectItem).ItemValue;

			string text = ExtractSqlQueryUptoLastSemiForMethodProcedure(sqlQuery);
			// A successful search in UpdateLinkPosition overwrites both indexes, so this
			// one-character shift stays only when the text is not found.
			link.StartIndex--;
			link.EndIndex--;
			link.Name = text;
			UpdateLinkPosition(link, text, sourceItem.EndIndex);
            MainApplication.MethodsLinks.Add(link);
		}

		/// <summary>
		/// Turns a procedure attribute value into a link once escapes and quotes are removed. A
		/// value that starts with "Select" is stored as is in Procedures, keeping the item's span.
		/// Any other value is rebuilt as a call with parsed parameters and stored in
		/// ProceduresWithArguments.
		/// </summary>
		private void AddProcedureForProcedureAttribute(VEParserItemBase sourceItem) {
			VELink link = new VELink() {
				CharPositionInLine = sourceItem.CharPositionInLine,
				EndIndex = sourceItem.EndIndex,
				LineNumber = sourceItem.LineNumber,
				SourceCodeExtractedId = sourceItem.SourceCodeExtractedId,
				StartIndex = sourceItem.StartIndex,
				Source = sourceItem,
			};

			string sqlQuery = PowerBuilderStringProcessor.RemoveEscapeSequencesAndQuotes((sourceItem as VEPowerBuilderObjectItem).ItemValue);

			if (sqlQuery.Trim().StartsWith("Select", StringComparison.OrdinalIgnoreCase)) {
				link.Name = sqlQuery;

				MainApplication.Procedures.Add(link);

			}
			else {
				List<StringParameterInfo> stringParams = new List<StringParameterInfo>();
				string newText = ExtractSqlQueryUptoLastSemiEx(sqlQuery, ref stringParams);
				// The position is set before the text replacement below. That is consistent
				// because "1 execute" and "    exec " are both nine characters long, so the end
				// index does not move.
				UpdateLinkPositionForExecuteProcedure(link, newText, sourceItem.EndIndex);
				newText = newText.Replace("1 execute", "    exec ");
				link.Name = newText;

				PBQueryInfo queryInfo = new PBQueryInfo() {
					QueryLink = link,
					Parameters = stringParams,
				};
			
				MainApplication.ProceduresWithArguments.Add(queryInfo);
			}
		}

		/// <summary>
		/// Moves the link to the first place the text occurs at or after lookupStartIndex, with an
		/// inclusive end index. For example, "dw_a" found at 50 gives a span of 50..53. If the text
		/// is not found, the link keeps its old span.
		/// </summary>
		private void UpdateLinkPosition(VEParserLinkBase target, string linktext, int lookupStartIndex) {
			int index = Source.Source.IndexOf(linktext, lookupStartIndex);
			if (-1 == index) return;
			target.StartIndex =  index;
            target.EndIndex = index + linktext.Length - 1;
		}

		/// <summary>
		/// Only the procedure name, without leading whitespace and without the part from '(' on, is
		/// searched for. The rebuilt argument list need not appear literally in the source. Start
		/// is then moved back over the leading whitespace. For example, "  exec p(a)" found with
		/// "exec p" at 20 gives a start of 18 and an end of 18 + 11 - 1 = 28.
		/// </summary>
		private void UpdateLinkPositionForExecuteProcedure(VEParserLinkBase target, string linktext, int lookupStartIndex) {
			int startingSpaceLength = GetStartingSpaceCharLength(linktext);
			string lookupText = linktext;
			// Text that is empty or all whitespace is searched for whole. Any other text is
			// searched for by its procedure name only.
			if (startingSpaceLength != linktext.Length) lookupText = GetExecuteProcedurePart(linktext.Substring(startingSpaceLength));
			int index = Source.Source.IndexOf(lookupText, lookupStartIndex);
			if (-1 == index) return;
            target.StartIndex = index - startingSpaceLength;
            target.EndIndex = target.StartIndex + linktext.Length - 1;
		}

		/// <summary>
		/// Returns the text before the first '(', so "p(a,b)" gives "p". Text with no '(' is
		/// returned unchanged.
		/// </summary>
		private string GetExecuteProcedurePart(string linktext) {
			int argumentStartIndex = linktext.IndexOf('(');
			if (argumentStartIndex == -1) return linktext; 
			string result = linktext.Substring(0, argumentStartIndex);
			return result;
		}

		/// <summary>
		/// Counts leading whitespace characters: "  ab" gives 2, null or empty gives 0, and
		/// all-whitespace text gives its full length.
		/// </summary>
		private int GetStartingSpaceCharLength(string linktext) {
			if (string.IsNullOrEmpty(linktext)) return 0;

			for (int i = 0; i < linktext.Length; i++) {
				char c = linktext[i];
				if (!char.IsWhiteSpace(c)) return i;
			}
			return linktext.Length;
		}

		/// <summary>
		/// Cuts the value at its first semicolon. A leading or trailing quote is replaced by a
		/// space rather than removed, so the result is as long as the cut text: "\"p a\";x" becomes
		/// " p a ". A value with no semicolon has escapes and quotes removed instead.
		/// </summary>
		private string ExtractSqlQueryUptoLastSemiForMethodProcedure(string query) {
			int semiColanIndex = query.IndexOf(';');
			if (semiColanIndex == -1) return PowerBuilderStringProcessor.RemoveEscapeSequencesAndQuotes(query);
			
			query = query.Substring(0, semiColanIndex);
			if (query.StartsWith("\"") || query.StartsWith("'"))
				query = " " + query.Substring(1, query.Length - 1);

			if (query.EndsWith("\"") || query.EndsWith("'"))
				query = query.Substring(0, query.Length - 1) + " ";

			return query;
		}

		/// <summary>
		/// Cuts at the last semicolon and then drops one quote from each end, so "'a;b';" becomes
		/// "'a;b'" and then "a;b".
		/// </summary>
		private string ExtractSqlQueryUptoLastSemi(string query) {
			int semiColanIndex = query.LastIndexOf(';');
			if (semiColanIndex == -1) return PowerBuilderStringProcessor.RemoveEscapeSequencesAndQuotes(query);
			query = query.Substring(0, semiColanIndex);
			if (query.StartsWith("\"") || query.StartsWith("'"))
				query = query.Substring(1, query.Length - 1);
	
			if (query.EndsWith("\"") || query.EndsWith("'"))
				query = query.Substring(0, query.Length - 1);

			return query;
		}

		/// <summary>
		/// Once a semicolon is present, one quote is dropped from each end of the whole value. The
		/// method then tries to rebuild it as a call with parameters. If that yields nothing, it
		/// falls back to cutting at the last semicolon.
		/// </summary>
		private string ExtractSqlQueryUptoLastSemiEx(string query, ref List<StringParameterInfo> stringParameters) {
			int semiColanIndex = query.IndexOf(';');
			if (semiColanIndex == -1) return PowerBuilderStringProcessor.RemoveEscapeSequencesAndQuotes(query);
			if (query.StartsWith("\"") || query.StartsWith("'"))
				query = query.Substring(1, query.Length - 1);
			if (query.EndsWith("\"") || query.EndsWith("'"))
				query = query.Substring(0, query.Length - 1);
			string newQuery = query;
			string newString = GetParametersString(newQuery, ref stringParameters);
			if (newString != null) return newString;
			return ExtractSqlQueryUptoLastSemi(newQuery);
		}

		/// <summary>
		/// Reads the arguments that follow the last semicolon and appends one StringParameterInfo
		/// per comma-separated part to the caller's list. It returns the text before the first
		/// semicolon followed by every entry of that list in parentheses. It returns null when the
		/// query is blank, has no semicolon or has nothing after it.
		/// </summary>
		private string GetParametersString(string query, ref List<StringParameterInfo> stringParameters) {
			if (string.IsNullOrWhiteSpace(query)) return null;

			string tmpQuery = query.TrimEnd();
			int indexOfLastSemi = tmpQuery.LastIndexOf(';');
			if (indexOfLastSemi == -1) return null;
			// The +2 skips the semicolon and the one character after it. In "q;1 x" the last ';'
			// is at 1, so the arguments start at 3 and are read as "x".
			int nextStartIndex = indexOfLastSemi + 2;
			int queryLength = tmpQuery.Length;
			if (nextStartIndex >= queryLength) return null;

			string argumentsExpressionString = tmpQuery.Substring(nextStartIndex).Trim();
			if (string.IsNullOrWhiteSpace(argumentsExpressionString)) return null;
			List<string> parts = argumentsExpressionString.Split(COMMASEPERATOR, StringSplitOptions.RemoveEmptyEntries).ToList();
			foreach (string item in parts) {
				List<string> argSigns = item.Split(EQUALSSEPERATOR, StringSplitOptions.RemoveEmptyEntries).ToList();
				stringParameters.Add(new StringParameterInfo(argSigns));
			}

			// The name part ends at the first semicolon. For "a;b;c" the name is "a", while the
			// arguments come from after the last semicolon.
			indexOfLastSemi = tmpQuery.IndexOf(';');
			StringBuilder sb = new StringBuilder();
			string functionNamePart = tmpQuery.Substring(0, indexOfLastSemi);
			sb.Append(functionNamePart);
			sb.Append("(");
			int lastIndex = stringParameters.Count - 1;
			for (int index = 0; index < lastIndex; index++) {
				StringParameterInfo parameter = stringParameters[index];
				sb.Append(parameter.ToString());
				sb.Append(",");
			}
			StringParameterInfo lastParameter = stringParameters[lastIndex];
			sb.Append(lastParameter.ToString());
			sb.Append(")");
			return sb.ToString();
		}

		/// <summary>
		/// Acts only on an attribute named "retrieve", in any case. It drops the value's first and
		/// last characters and flags PBSELECT queries. It then stores a link to the unescaped query
		/// as MainApplication.Retrieve, replacing any earlier one.
		/// </summary>
		public void ProcessRetrieveAttribute(VEParserItemBase attrib) {
			if (attrib.Name.ToLower().Equals("retrieve")) {

				string retrieveValue = (attrib as VEPowerBuilderObjectItem).ItemValue;
				retrieveValue = retrieveValue.Substring(1, retrieveValue.Length - 2);

				if (retrieveValue.ToLower().StartsWith("pbselect"))
					attrib.SetAttribute(VEAttributeType.PBRetrievePBSELECT, "1");
				string query = PowerBuilderStringProcessor.RemoveEscapeSequences(retrieveValue);
				MainApplication.Retrieve = VELink.New(SourceCodeId, attrib, query);
			}
		}

		/// <summary>
		/// The three checks are independent, so one attribute can be added to Expressions and to
		/// Bands and also have its type recorded. An attribute counts as an expression if its name
		/// matches, or if its value contains the tilde constant anywhere.
		/// </summary>
		private void ProcessExpressionsAndBand(VEPowerBuilderObjectItem attributeNameItem, string attributeValue) {
			string attributeName = attributeNameItem.Name;
			if (IsExpression(attributeName) || IsValidExpression(attributeValue)) MainApplication.Expressions.Add(attributeNameItem);
			if (IsBand(attributeName)) MainApplication.Bands.Add(attributeNameItem);
			if (IsType(attributeName)) attributeNameItem.SetAttribute(VEAttributeType.TYPEWORD, attributeValue);
		}

		private bool IsType(string value) {
			return value.Equals(TYPESTRING, StringComparison.OrdinalIgnoreCase);
		}
		private bool IsBand(string value) {
			return value.Equals(BAND, StringComparison.OrdinalIgnoreCase);
		}
		private bool IsExpression(string value) {
			return value.Equals(EXPRESSION, StringComparison.OrdinalIgnoreCase);
		}

		private bool IsValidExpression(string value) {
			return value.IndexOf(TILDE, StringComparison.OrdinalIgnoreCase) != -1;
		}

		/// <summary>
		/// Adds a drop-down DataWindow reference when the attribute name matches DDDWName and the
		/// unquoted value is not empty. The link name is trimmed, but the position search uses the
		/// untrimmed value.
		/// </summary>
		private void CheckAndCreateDDDWLink(VEParserItemBase attrib) {
			if (attrib.Name.Equals(DDDWName, StringComparison.OrdinalIgnoreCase)) {
				VEPowerBuilderObjectItem tAttrib = attrib as VEPowerBuilderObjectItem;
				string datawindowName = PowerBuilderStringProcessor.RemoveEscapeSequencesAndQuotes(tAttrib.ItemValue);
				if (!string.IsNullOrEmpty(datawindowName)) {
					VEPowerBuilderLink link = CreateDataWindowLink(tAttrib, datawindowName.Trim(), VELinkType.PBDDDWReference);
					UpdateLinkPosition(link, datawindowName, tAttrib.EndIndex);
				}
			}
		}

		/// <summary>
		/// Like CheckAndCreateDDDWLink, but with no check on the attribute name and with the
		/// PBDWReference link type.
		/// </summary>
		private void GenerateDataObjectLink(VEParserItemBase attrib) {
			VEPowerBuilderObjectItem tAttrib = attrib as VEPowerBuilderObjectItem;
			string datawindowName = PowerBuilderStringProcessor.RemoveEscapeSequencesAndQuotes(tAttrib.ItemValue);
			if (!string.IsNullOrEmpty(datawindowName)) {
				VEPowerBuilderLink link = CreateDataWindowLink(tAttrib, datawindowName.Trim(), VELinkType.PBDWReference);
				UpdateLinkPosition(link, datawindowName, tAttrib.EndIndex);
			}
		}

		/// <summary>
		/// Creates a link spanning the attribute and files it in GroupedIntermediateReferences
		/// under an ID derived from the DataWindow name. All links to the same name share one list,
		/// created on first use.
		/// </summary>
		private VEPowerBuilderLink CreateDataWindowLink(VEPowerBuilderObjectItem attrib, string datawindowName, VELinkType linkType) {
			VEPowerBuilderLink link = new VEPowerBuilderLink() {
				TypeOfLink = linkType,
				Name = datawindowName,
				Source = attrib,
				StartIndex = attrib.StartIndex,
				EndIndex = attrib.EndIndex,
				LineNumber = attrib.LineNumber,
				CharPositionInLine = attrib.CharPositionInLine,
                SourceCodeExtractedId = attrib.SourceCodeExtractedId
			};
			
			link.LinkID = MainApplication.Application.ParserId.GenerateID(link.Name);
			List<VEPowerBuilderLink> intermediateReference = null;
			if (!MainApplication.GroupedIntermediateReferences.TryGetValue(link.LinkID, out intermediateReference)) {
				intermediateReference = new List<VEPowerBuilderLink>();
				MainApplication.GroupedIntermediateReferences.Add(link.LinkID, intermediateReference);
			}
			intermediateReference.Add(link);

			return link;
		}

		/// <summary>
		/// Adds a database column link when the item has a child with the ID derived from DBName
		/// and that child has a DB_Object_Owner attribute. The link name is that attribute's value
		/// with double quotes trimmed from both ends. The span is the child's, and the source is
		/// the item itself. In any other case nothing is added.
		/// </summary>
		private void GenerateDatawindowDBColumnLink(DataWindowItem item) {


			string normalizedDbId = item.ParserId.GenerateID(DBName);
			VEParserItemBase dbItem;
			if (!item.Children.TryGetValue(normalizedDbId, out dbItem)) return;
			VEParserAttributeBase attrib = dbItem.Attributes.FirstOrDefault(a => a.AttributeType == VEAttributeType.DB_Object_Owner);
			if (attrib == null) return;
			VELink link = new VELink() { TypeOfLink = VELinkType.PBDWDBColumn, Source = item, SourceCodeExtractedId = dbItem.SourceCodeExtractedId, StartIndex = dbItem.StartIndex, EndIndex = dbItem.EndIndex, LineNumber = dbItem.LineNumber, CharPositionInLine = dbItem.CharPositionInLine, Name = attrib.Value.Trim('"') };
			MainApplication.DBColumns.Add(link);
		}

		/// <summary>
		/// Narrows the attribute item's span by one character at each end and strips quotes from
		/// its name. For example, a quoted value spanning 10..15 becomes 11..14, which is the text
		/// inside the quotes.
		/// </summary>
		private VEParserItemBase CreateMethodArgumentItem(ParserRuleReturnScope<IToken> paraName, ParserRuleReturnScope<IToken> paraValue) {
			VEParserItemBase item = GetAttributeItem(paraValue, paraName);
			item.Name = PlSqlItemsFinder.RemoveQuote(item.Name);
			item.StartIndex += 1;
			item.EndIndex -= 1;
			return item;
		}

		/// <summary>
		/// Registers result under its name and hangs the collected argument items under it, keyed
		/// by their names. The later ID pass rekeys them. Dictionary.Add throws on a repeated key,
		/// so result names must be unique in the dictionary and item names unique within Children.
		/// No argument items, or a null result, means nothing is registered.
		/// </summary>
		private void AddArgumentValueItems(VEParserItemBase result, List<VEParserItemBase> methodArumentItems, Dictionary<string, VEParserItemBase> tempMethodArgumentAttrib) {
			if (methodArumentItems == null || methodArumentItems.Count == 0) return;
			if (result == null) return;
			tempMethodArgumentAttrib.Add(result.Name, result);
			if (result.Children == null) result.Children = new Dictionary<string, VEParserItemBase>();
			foreach (VEParserItemBase item in methodArumentItems) {
				result.Children.Add(item.Name, item);
			}
		}

		/// <summary>
		/// Second pass: each registered result has its children rekeyed under its own ParserId and
		/// added to Declarations.
		/// </summary>
		private void ProcessMethodArugmentItems(Dictionary<string, VEParserItemBase> tempMethodArgumentAttrib) {
			if (tempMethodArgumentAttrib == null || tempMethodArgumentAttrib.Count == 0) return;
			foreach (VEParserItemBase item in tempMethodArgumentAttrib.Values) {
				UpdateIDAndAddToDeclaration(item, item.ParserId);
			}
		}


		/// <summary>
		/// Gives every descendant the ID newId|name and adds it to MainApplication.Declarations.
		/// The same newId is used at every depth, so under "dw|m" a child "a" becomes "dw|m|a" and
		/// its child "b" becomes "dw|m|b". Children is then replaced with a case-insensitive
		/// dictionary keyed by the new IDs.
		/// </summary>
		public void UpdateIDAndAddToDeclaration(VEParserItemBase tempItem, string newId) {
			if (tempItem.Children.Count == 0) return;
			Dictionary<string, VEParserItemBase> updatedChildren = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);
			foreach (VEParserItemBase item in tempItem.Children.Values) {
				item.ParserId = GenerateID(newId, item.Name);
				updatedChildren.Add(item.ParserId, item);
				MainApplication.Declarations.Add(item.ParserId, item as VEPowerBuilderObjectItem);
				UpdateIDAndAddToDeclaration(item, newId);
			}
			tempItem.Children = updatedChildren;
		}

		private bool IsTextEqual(string tokenText, string compareText) {
			return string.Equals(tokenText, compareText, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// LT(-1) is the token just before the current position. Before any token has been consumed
		/// there is none, and the answer is false.
		/// </summary>
		private bool IsPreviousToken(string text) {
			IToken token = input.LT(-1);
			if (token == null) return false;
			return IsTextEqual(token.Text, text);
		}

		/// <summary>
		/// This is used to skip from file section to Binary section and
		/// finding the ending of the Binary section.
		/// </summary>
		private void SkipUntilBinarySectionEnd() {

			while (true) {
				IToken token = input.LT(1);

				// Stops at a missing token or at EOF, whose token type is -1, without consuming
				// it.
				if (token == null || token.Type == -1) break;
				if (IsTextEqual(token.Text, "end")) {

					// An "end" token ends the skip only when the binary-section-end predicate
					// holds. That rule is then run to consume the closing tokens. Any other "end"
					// is consumed like an ordinary token.
					if (EvaluatePredicate(is_binary_section_end)) {

						is_binary_section_end();
						return;
					}
				}
				input.Consume();
			}

		}

		/// <summary>
		/// This is used to calculate the TotalLines and TotalBlankLines for the given Item.
		/// </summary>
		public void SetTotalLinesAttribute(VEParserItemBase item, IToken startToken, IToken stopToken) {
			 
			// Only VEPowerBuilderObjectItem instances are updated. Whitespace-only lines are
			// subtracted from the total. For example, 10 lines with 3 blank ones store
			// PB_WhiteSpaceLines "3" and PB_TotalLines "7", and a count that is not positive is
			// not stored. Errors are logged, not rethrown.
			try {
				VEPowerBuilderObjectItem temp = item as VEPowerBuilderObjectItem;
				if (temp != null) {
					int totalLines = SourceCodeLinesProcessor.GetTotalLines(input, startToken, stopToken);
					if (totalLines > 0) {
						int onlyWhiteSpaceLines = CalculateOnlyWhiteSpace(input, startToken, stopToken);
						if (onlyWhiteSpaceLines > 0) {
							temp.AddOrUpdateAttribute(VEAttributeType.PB_WhiteSpaceLines, onlyWhiteSpaceLines.ToString());
							totalLines -= onlyWhiteSpaceLines;
						}
						if (totalLines > 0)
							temp.AddOrUpdateAttribute(VEAttributeType.PB_TotalLines, totalLines.ToString());
					}

				}
			}
			catch (Exception ex) {
				ParserErrorLogger.WriteParserError(ex.Message);
			}
		}

		/// <summary>
		/// this method will calculate the number of new lines.
		/// which will contain only white space charecters
		/// </summary>
		private int CalculateOnlyWhiteSpace(ITokenStream input, IToken startToken, IToken stopToken) {
			int result = 0;
			try {
				int startIndex = startToken.TokenIndex;
				// With no stop token, only the start token is examined.
				int stopIndex = stopToken != null ? stopToken.TokenIndex : startToken.TokenIndex;

				// Walks backward from the stop token to the start token. Each whitespace token
				// that ends in a newline, and the EOF token, marks a line end. The tokens before
				// that line end decide whether the line was blank.
				while (stopIndex >= startIndex) {
					IToken token = input.Get(stopIndex);
					if (token == null) {
						break;
					}
					stopIndex--;

					if (token.Type == White_Space) {
						if (SourceCodeLinesProcessor.IsEndsWithNewLineChar(token.Text)) {
							bool isOnlyWhiteSpaceLine = CheckOnlyWhiteSpaceLine(stopIndex, startIndex);
							if (isOnlyWhiteSpaceLine) {
								result++;
							}
						}

					}

					else if (token.Type == DataWindowLexer.EOF) {
						bool isOnlyWhiteSpaceLine = CheckOnlyWhiteSpaceLine(stopIndex, startIndex);
						if (isOnlyWhiteSpaceLine) {
							result++;
						}
					}

				}
			}
			catch (Exception ex) {
				ParserErrorLogger.WriteParserError(ex.Message);
			}
			return result;
		}

		/// <summary>
		/// this function is used to check the passed token is only White_Space or Tab or Comment.
		/// and skip the previous Token
		/// and again it will check for same White_Space or Tab or Comment
		/// </summary>
		private bool CheckOnlyWhiteSpaceLine(int stopIndex, int startIndex) {
			// Scans backward from stopIndex, skipping Space tokens. Reaching a newline-ending
			// White_Space token first means the line held nothing else, so the result is true. For
			// example, for tokens [ID, "\n", " ", "\n"] checked from index 2, index 1 is reached
			// after the space and the result is true.
			bool result = false;
			try {
				while (stopIndex >= startIndex) {
					IToken token = input.Get(stopIndex);
					if (token == null) {
						break;
					}
					stopIndex--;

					if (token.Type == White_Space) {
						if (SourceCodeLinesProcessor.IsEndsWithNewLineChar(token.Text)) {
							result = true;
							break;
						}
					}
					else if (token.Type == COMMENT) {
						if (SourceCodeLinesProcessor.IsEndsWithNewLineChar(token.Text)) {
							result = true;

						}
						break;                             // break :: because it has previous Tokens("--"/"//"/"/*")
					}
					else if (token.Type != Space) {
						break;                            // break :: because a non white space token was found.
					}


				}
			}
			catch (Exception ex) {
				ParserErrorLogger.WriteParserError(GetMessage(ex.Message));
			}
			return result;

		}

		private void SkipAllNewLines() {
		}

		/// <summary>
		/// Display names of the grammar's tokens: four reserved entries followed by the token names
		/// in alphabetical order.
		/// </summary>
		internal static readonly string[] tokenNames = new string[] {
			"<invalid>", "<EOR>", "<DOWN>", "<UP>", "A", "ACTION", "ARGUMENTS", "B", "BAD", "BITMAP", "BUTTON", "BY", "C", "COLON", "COLUMN", "COLUMNS",
			"COMMA", "COMMENT", "COMPUTE", "CROSSTAB", "D", "DASH", "DATA", "DATAOBJECT", "DATAWINDOW", "DELETE", "DETAIL", "DIGIT", "DOT", "DOT3D",
			"DQUOTED_STRING", "E", "ELLIPSE", "EXPORT", "EXPORT_HEADER", "E_DOUBLE_QUOTE", "E_SINGLE_QUOTE", "E_TILDE", "Equals_Operator", "F", "FOOTER",
			"G", "GRAPH", "GROUP", "GROUPBOX", "H", "HEADER", "I", "ID", "ID_PARTS", "INSERT", "IdField", "J", "K", "L", "LEVEL", "LINE", "Left_Bracket",
			"Left_Paren", "M", "METHOD", "N", "NAME", "NEST_ARGUMENTS", "NUM", "NUMBER", "O", "OLE", "OVAL", "P", "POINT", "Q", "QUOTED_STRING", "R",
			"RECTANGLE", "RELEASE", "REPORT", "ROUNDRECTANGLE", "ROWS", "Right_Bracket", "Right_Paren", "S", "SEMI", "SOURCENAMES", "SUMMARY", "Space",
			"T", "TABLE", "TABLEBLOB", "TEMPLATE", "TEXT", "THREE", "TREEFIELD", "TYPE", "ThreeD", "U", "UNDERSCORE", "UPDATE", "V", "VALUES", "W",
			"White_Space", "X", "Y", "Z"
		};

		/// <summary>
		/// Rule result that adds a list of argument items to the token range carried by
		/// ParserRuleReturnScope.
		/// </summary>
		private sealed class argumentValue2_return : ParserRuleReturnScope<IToken> {
			public List<VEParserItemBase> argumentItems;

			public argumentValue2_return(DataWindowParser grammar) {
			}
		}
	}

}
