/*
 * Holds the token-type sets that DataWindowParser uses as follow sets: one static readonly
 * Antlr.Runtime.BitSet per field, each named for the token or sub-rule just matched and the rule
 * it sits in. An Antlr.Runtime.BitSet stores membership as bits in 64-bit words, so type t is a
 * member when bit t mod 64 of word t / 64 is set. For example, type 70 would be bit 6 of the
 * second word. When an ANTLR 3 recognizer passes such a set to Match or PushFollow, the runtime
 * checks it on a mismatch to decide whether to drop or assume a token and where to resynchronise.
 * Many fields hold equal values because different grammar positions admit the same next tokens.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
public partial class DataWindowParser : BaseParser {
	/// <summary>
	/// Nested, private and static, so only DataWindowParser can read these fields, and no instance
	/// of the holder exists. C# runs the field initializers once, before any of the fields is first
	/// used, and every parser object then shares the same BitSet objects. readonly stops a
	/// reference from being replaced but does not stop the bits inside a set from changing. Code
	/// that receives one of these sets must therefore treat it as constant, because a change would
	/// alter error recovery for every parser in the process.
	/// </summary>
	private static class Follow {
		/// <summary>
		/// The array holds one word equal to zero, so Member is false for every token type and this
		/// set names no token as able to follow dataWindow inside startParse.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _dataWindow_in_startParse71 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000000UL});
		/// <summary>
		/// Every bit position in these arrays is a token type number, so the values stay correct
		/// only while the token types keep the numbers they had when the sets were built. This
		/// one-word value, 0x0000000000000002, recurs on most entries that end their rule. Examples
		/// are each single-keyword alternative in the identifierFor* groups and the final
		/// Right_Paren of each object rule. Later comments call it the closing value and its one
		/// bit the closing bit.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _EOF_in_startParse75 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// This is the only entry named for export_header, so matching EXPORT_HEADER ends that rule
		/// and it gets the closing value.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _EXPORT_HEADER_in_export_header102 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// This is a two-element array: the first word covers token types 0 to 63 and the second
		/// covers 64 to 127. Each word has a single bit set, so exactly two token types are
		/// members. It is the first entry in dataWindow whose set reaches into the second word.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _export_header_in_dataWindow156 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000400000000UL,0x0000000000000800UL});
		/// <summary>
		/// The fourteen dataWindow entries from this one through _all_in_dataWindow272 all hold
		/// this exact pair of words. The set after release_information, after
		/// is_binary_section_start and after each object sub-rule is therefore the same, and
		/// recovery behaves identically whichever of them was matched last. Editing one copy
		/// without the others would break that symmetry.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _release_information_in_dataWindow162 = new global::Antlr.Runtime.BitSet(new ulong[]{0x01015D03054C4602UL,0x0000000015903418UL});
		/// <summary>
		/// The last field of the class is named for this same sub-rule inside synpred1_DataWindow,
		/// but it carries the closing value instead of this dataWindow set. A sub-rule's follow set
		/// depends on where it is invoked, not only on the sub-rule itself.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _is_binary_section_start_in_dataWindow178 = new global::Antlr.Runtime.BitSet(new ulong[]{0x01015D03054C4602UL,0x0000000015903418UL});
		/// <summary>
		/// commonFields covers the blocks opened by the keywords listed under commonFieldsStart,
		/// and after it the shared dataWindow set applies like after every other part.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _commonFields_in_dataWindow187 = new global::Antlr.Runtime.BitSet(new ulong[]{0x01015D03054C4602UL,0x0000000015903418UL});
		/// <summary>
		/// table has the longest entry list of the object rules, starting at _TABLE_in_table4389,
		/// with separate branches for COLUMN, ARGUMENTS, dmlKeyword, TYPE and paramForTable.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _table_in_dataWindow194 = new global::Antlr.Runtime.BitSet(new ulong[]{0x01015D03054C4602UL,0x0000000015903418UL});
		public static readonly global::Antlr.Runtime.BitSet _data_in_dataWindow201 = new global::Antlr.Runtime.BitSet(new ulong[]{0x01015D03054C4602UL,0x0000000015903418UL});
		public static readonly global::Antlr.Runtime.BitSet _group_in_dataWindow208 = new global::Antlr.Runtime.BitSet(new ulong[]{0x01015D03054C4602UL,0x0000000015903418UL});
		public static readonly global::Antlr.Runtime.BitSet _bitmap_in_dataWindow215 = new global::Antlr.Runtime.BitSet(new ulong[]{0x01015D03054C4602UL,0x0000000015903418UL});
		public static readonly global::Antlr.Runtime.BitSet _column_in_dataWindow222 = new global::Antlr.Runtime.BitSet(new ulong[]{0x01015D03054C4602UL,0x0000000015903418UL});
		public static readonly global::Antlr.Runtime.BitSet _button_in_dataWindow229 = new global::Antlr.Runtime.BitSet(new ulong[]{0x01015D03054C4602UL,0x0000000015903418UL});
		/// <summary>
		/// crosstab, like button, report and the others in this run, is followed by the shared
		/// dataWindow set, so adding a new object sub-rule here means giving it this same pair of
		/// words.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _crosstab_in_dataWindow240 = new global::Antlr.Runtime.BitSet(new ulong[]{0x01015D03054C4602UL,0x0000000015903418UL});
		public static readonly global::Antlr.Runtime.BitSet _report_in_dataWindow247 = new global::Antlr.Runtime.BitSet(new ulong[]{0x01015D03054C4602UL,0x0000000015903418UL});
		public static readonly global::Antlr.Runtime.BitSet _export_in_dataWindow258 = new global::Antlr.Runtime.BitSet(new ulong[]{0x01015D03054C4602UL,0x0000000015903418UL});
		public static readonly global::Antlr.Runtime.BitSet _treeField_in_dataWindow265 = new global::Antlr.Runtime.BitSet(new ulong[]{0x01015D03054C4602UL,0x0000000015903418UL});
		/// <summary>
		/// all is the last part in the run. Its opening name comes from allName rather than a fixed
		/// keyword, but its follow set is still the shared dataWindow value.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _all_in_dataWindow272 = new global::Antlr.Runtime.BitSet(new ulong[]{0x01015D03054C4602UL,0x0000000015903418UL});
		/// <summary>
		/// release_information runs RELEASE, NUMBER, SEMI, and the sets narrow step by step. After
		/// RELEASE two types may follow, both in the second word. After NUMBER only the 0x40000 bit
		/// remains. After SEMI the closing value applies. This entry's second word is the NUMBER
		/// entry's second word with 0x2 added: 0x40000 | 0x2 = 0x40002.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _RELEASE_in_release_information292 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000000UL,0x0000000000040002UL});
		public static readonly global::Antlr.Runtime.BitSet _NUMBER_in_release_information294 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000000UL,0x0000000000040000UL});
		public static readonly global::Antlr.Runtime.BitSet _SEMI_in_release_information297 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// After commonFieldsStart the set holds the single bit 0x0400000000000000. The same
		/// one-bit value follows each keyword that opens a parenthesised block, such as TABLE in
		/// table, DATA in data, GROUP, BITMAP, COLUMN, BUTTON, CROSSTAB, REPORT, exportName,
		/// TREEFIELD and allName. It also follows several Equals_Operator and COMMA entries that
		/// lead into nested lists.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _commonFieldsStart_in_commonFields328 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0400000000000000UL});
		/// <summary>
		/// After Left_Paren in commonFields the set is wide, with many bits in both words. Later
		/// comments call this pair the first-parameter set. The same pair follows each DOT inside a
		/// paramFor*Name rule, the opening Left_Paren of group, bitmap, column, button, crosstab
		/// and report, COLUMN's Left_Paren in table, and the Left_Paren of export's TEMPLATE block.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _Left_Paren_in_commonFields345 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77987C1AUL});
		/// <summary>
		/// This is equal to _Left_Paren_in_commonFields345 except for one extra bit, 0x10000 in the
		/// second word. That bit is the only member of _NUMBER_in_paramForTableName1046,
		/// _NUMBER_in_tableColumnType5245 and _dataRule_in_paramForTreeField3691, so after a
		/// parameter one more token type is accepted than straight after the parenthesis. Later
		/// comments call this the between-parameter set. It follows most entries inside table,
		/// group, bitmap, column, button, crosstab, report, export, treeField and all.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _paramForCommonFields_in_commonFields354 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77997C1AUL});
		/// <summary>
		/// Right_Paren ends commonFields, so the closing value applies.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _Right_Paren_in_commonFields372 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// Each commonFieldsStart alternative is a single keyword. Every one except HEADER uses the
		/// closing value, so after DATAWINDOW, SUMMARY, FOOTER, DETAIL, TEXT and the rest the rule
		/// ends at once.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _DATAWINDOW_in_commonFieldsStart392 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// HEADER's set keeps the closing bit and adds 0x0200000000000000. The next three entries,
		/// Left_Bracket, NUMBER and Right_Bracket, are the only ones in this rule that sit between
		/// HEADER and the end. The paramValue and paramForTreeField sets that precede Left_Bracket
		/// entries carry the same extra bit.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _HEADER_in_commonFieldsStart399 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0200000000000002UL});
		/// <summary>
		/// After Left_Bracket the set has one member, 0x2 in the second word. The same value
		/// follows every other Left_Bracket in the class, the Left_Paren in paramForTableName and
		/// tableColumnType, and the Equals_Operator after IdField in column.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _Left_Bracket_in_commonFieldsStart403 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000000UL,0x0000000000000002UL});
		/// <summary>
		/// After a bracketed NUMBER only 0x8000 in the second word may follow. Every NUMBER between
		/// a Left_Bracket and a Right_Bracket has this value, and every Right_Bracket then returns
		/// to a set that contains the closing bit.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _NUMBER_in_commonFieldsStart405 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000000UL,0x0000000000008000UL});
		public static readonly global::Antlr.Runtime.BitSet _Right_Bracket_in_commonFieldsStart407 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _SUMMARY_in_commonFieldsStart417 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _FOOTER_in_commonFieldsStart425 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DETAIL_in_commonFieldsStart433 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TEXT_in_commonFieldsStart441 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _RECTANGLE_in_commonFieldsStart449 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ROUNDRECTANGLE_in_commonFieldsStart456 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _LINE_in_commonFieldsStart463 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _OVAL_in_commonFieldsStart470 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ELLIPSE_in_commonFieldsStart477 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _GRAPH_in_commonFieldsStart484 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _GROUPBOX_in_commonFieldsStart492 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _OLE_in_commonFieldsStart499 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _COMPUTE_in_commonFieldsStart507 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// COMPUTE and TABLEBLOB open blocks here, but both also appear as single-token
		/// alternatives in the identifierFor* groups, so the same keyword may open a block or name
		/// a parameter depending on position.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _TABLEBLOB_in_commonFieldsStart514 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// paramForCommonFields reads a name, an Equals_Operator, then paramValue. After the name
		/// only 0x0000004000000000 may follow. The same single bit follows every paramFor*Name
		/// sub-rule, and every keyword such as NAME, TYPE, ACTION, COLUMNS or LEVEL that is
		/// followed by an Equals_Operator entry.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _paramForCommonFieldsName_in_paramForCommonFields539 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004000000000UL});
		/// <summary>
		/// The set after this Equals_Operator is shared by paramForTableColumn, paramForTable,
		/// paramForBitmap, paramForColumn, paramForButton, paramForCrosstab, paramForReport,
		/// paramForExport, paramForGroup and column's NAME entry, all of which go on to paramValue.
		/// Compared with the first-parameter set, it adds 0x0400000000000000 and 0x40000000 to the
		/// first word, adds 0x100 to the second word, and drops 0x40000000 from the second word.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _Equals_Operator_in_paramForCommonFields546 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD58D5D0347CCCE60UL,0x0000000A37987D1AUL});
		/// <summary>
		/// paramValue ends paramForCommonFields, so the closing value applies; what may continue
		/// inside the value is decided by paramValue's own entries further down.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _paramValue_in_paramForCommonFields555 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// A name is built from identifierAll, ThreeD or NUMBER pieces, with a DOT before a further
		/// piece. After each piece the set is 0x0000000010000002: the closing bit plus 0x10000000.
		/// Later comments call this the name-piece value.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _identifierAll_in_paramForCommonFieldsName578 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ThreeD_in_paramForCommonFieldsName582 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NUMBER_in_paramForCommonFieldsName586 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		/// <summary>
		/// After DOT the first-parameter set is used, so the piece after a DOT is checked against
		/// the same set as the first parameter in a block.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _DOT_in_paramForCommonFieldsName592 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77987C1AUL});
		/// <summary>
		/// After the piece that follows DOT the set is again the name-piece value, identical to the
		/// one after the first piece.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _identifierAll_in_paramForCommonFieldsName595 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ThreeD_in_paramForCommonFieldsName599 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NUMBER_in_paramForCommonFieldsName603 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		/// <summary>
		/// paramForTableColumn has the same name, Equals_Operator, paramValue shape as
		/// paramForCommonFields. Its name's first piece comes from identifierForTableColumn instead
		/// of identifierAll, while the piece after DOT still comes from identifierAll.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _paramForTableColumnName_in_paramForTableColumn627 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Equals_Operator_in_paramForTableColumn634 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD58D5D0347CCCE60UL,0x0000000A37987D1AUL});
		public static readonly global::Antlr.Runtime.BitSet _paramValue_in_paramForTableColumn643 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// The sets after each name piece equal those in paramForCommonFieldsName. Restricting the
		/// first piece to identifierForTableColumn changes what can start a name but not what can
		/// follow it.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _identifierForTableColumn_in_paramForTableColumnName665 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ThreeD_in_paramForTableColumnName669 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NUMBER_in_paramForTableColumnName673 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DOT_in_paramForTableColumnName680 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77987C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _identifierAll_in_paramForTableColumnName683 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ThreeD_in_paramForTableColumnName687 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NUMBER_in_paramForTableColumnName691 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		/// <summary>
		/// identifierForTableColumn accepts identifier or one of a list of keywords, each a single
		/// token that gets the closing value. Compared with identifierAll it leaves out only TYPE
		/// and NAME. table reads TYPE and NAME itself, each with its own Equals_Operator entry,
		/// after its COLUMN entry.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _identifier_in_identifierForTableColumn708 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _RELEASE_in_identifierForTableColumn714 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DATAWINDOW_in_identifierForTableColumn720 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _HEADER_in_identifierForTableColumn726 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _SUMMARY_in_identifierForTableColumn732 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _FOOTER_in_identifierForTableColumn738 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DETAIL_in_identifierForTableColumn744 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TEXT_in_identifierForTableColumn750 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _RECTANGLE_in_identifierForTableColumn756 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ROUNDRECTANGLE_in_identifierForTableColumn762 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _LINE_in_identifierForTableColumn768 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _OVAL_in_identifierForTableColumn774 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ELLIPSE_in_identifierForTableColumn780 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _GRAPH_in_identifierForTableColumn786 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _GROUPBOX_in_identifierForTableColumn792 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _OLE_in_identifierForTableColumn798 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TABLE_in_identifierForTableColumn804 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DATA_in_identifierForTableColumn810 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _GROUP_in_identifierForTableColumn816 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _BITMAP_in_identifierForTableColumn822 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _COLUMN_in_identifierForTableColumn828 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _BUTTON_in_identifierForTableColumn834 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _COMPUTE_in_identifierForTableColumn840 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _CROSSTAB_in_identifierForTableColumn846 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _REPORT_in_identifierForTableColumn852 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TABLEBLOB_in_identifierForTableColumn858 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _EXPORT_in_identifierForTableColumn864 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TREEFIELD_in_identifierForTableColumn870 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// ARGUMENTS, INSERT, UPDATE and DELETE are accepted as column parameter names here,
		/// although identifierForTable leaves all four out.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _ARGUMENTS_in_identifierForTableColumn882 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _INSERT_in_identifierForTableColumn888 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _UPDATE_in_identifierForTableColumn894 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DELETE_in_identifierForTableColumn900 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _METHOD_in_identifierForTableColumn906 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _BY_in_identifierForTableColumn912 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _IdField_in_identifierForTableColumn918 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ACTION_in_identifierForTableColumn924 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _COLUMNS_in_identifierForTableColumn930 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ROWS_in_identifierForTableColumn936 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _VALUES_in_identifierForTableColumn942 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _SOURCENAMES_in_identifierForTableColumn948 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DATAOBJECT_in_identifierForTableColumn954 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NEST_ARGUMENTS_in_identifierForTableColumn960 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TEMPLATE_in_identifierForTableColumn966 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// LEVEL ends this keyword list. As in every identifierFor* group, each alternative here is
		/// one token that ends the rule.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _LEVEL_in_identifierForTableColumn972 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// paramForTable follows the same name, Equals_Operator, paramValue pattern, with
		/// paramForTableName building the name.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _paramForTableName_in_paramForTable992 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Equals_Operator_in_paramForTable1001 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD58D5D0347CCCE60UL,0x0000000A37987D1AUL});
		public static readonly global::Antlr.Runtime.BitSet _paramValue_in_paramForTable1010 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// After the first piece of a table parameter name the set is 0x0400000010000002. That is
		/// the bitwise OR of the name-piece value 0x0000000010000002 and 0x0400000000000000, the
		/// bit that follows keywords such as TABLE. Only the first-piece entries carry that extra
		/// bit, and only this name rule has the Left_Paren, NUMBER, Right_Paren entries that come
		/// after them.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _identifierForTable_in_paramForTableName1032 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0400000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ThreeD_in_paramForTableName1036 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0400000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NUMBER_in_paramForTableName1040 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0400000010000002UL});
		/// <summary>
		/// Left_Paren inside a table parameter name narrows to one second-word bit, as after a
		/// Left_Bracket. The NUMBER after it narrows further to 0x10000 in the second word.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _Left_Paren_in_paramForTableName1044 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000000UL,0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NUMBER_in_paramForTableName1046 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000000UL,0x0000000000010000UL});
		/// <summary>
		/// After this Right_Paren the 0x0400000000000000 bit is dropped and the plain name-piece
		/// value applies, as it does after each DOT piece.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _Right_Paren_in_paramForTableName1048 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DOT_in_paramForTableName1057 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77987C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _identifierAll_in_paramForTableName1060 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ThreeD_in_paramForTableName1064 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NUMBER_in_paramForTableName1068 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		/// <summary>
		/// identifierForTable keeps TYPE and NAME but leaves out COLUMN, ARGUMENTS, INSERT, UPDATE
		/// and DELETE. table has entries of its own for COLUMN, ARGUMENTS and dmlKeyword at table
		/// level.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _identifier_in_identifierForTable1082 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _RELEASE_in_identifierForTable1088 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DATAWINDOW_in_identifierForTable1094 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _HEADER_in_identifierForTable1100 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _SUMMARY_in_identifierForTable1106 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _FOOTER_in_identifierForTable1112 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DETAIL_in_identifierForTable1118 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TEXT_in_identifierForTable1124 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _RECTANGLE_in_identifierForTable1130 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ROUNDRECTANGLE_in_identifierForTable1136 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _LINE_in_identifierForTable1142 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _OVAL_in_identifierForTable1148 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ELLIPSE_in_identifierForTable1154 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _GRAPH_in_identifierForTable1160 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _GROUPBOX_in_identifierForTable1166 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _OLE_in_identifierForTable1172 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TABLE_in_identifierForTable1178 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DATA_in_identifierForTable1184 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _GROUP_in_identifierForTable1190 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _BITMAP_in_identifierForTable1196 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _BUTTON_in_identifierForTable1205 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _COMPUTE_in_identifierForTable1211 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _CROSSTAB_in_identifierForTable1217 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _REPORT_in_identifierForTable1223 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TABLEBLOB_in_identifierForTable1229 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _EXPORT_in_identifierForTable1235 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TREEFIELD_in_identifierForTable1241 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// TYPE is also read directly by table after a DOT entry. There its Equals_Operator is
		/// followed by identifierAll instead of paramValue.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _TYPE_in_identifierForTable1247 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NAME_in_identifierForTable1253 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _METHOD_in_identifierForTable1271 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _BY_in_identifierForTable1277 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _IdField_in_identifierForTable1283 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ACTION_in_identifierForTable1289 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _COLUMNS_in_identifierForTable1295 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ROWS_in_identifierForTable1301 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _VALUES_in_identifierForTable1307 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _SOURCENAMES_in_identifierForTable1313 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DATAOBJECT_in_identifierForTable1319 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NEST_ARGUMENTS_in_identifierForTable1325 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TEMPLATE_in_identifierForTable1331 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// LEVEL ends the keyword list for table parameter names.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _LEVEL_in_identifierForTable1337 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// paramForBitmap uses the shared name, Equals_Operator, paramValue shape, with names from
		/// paramForBitmapName.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _paramForBitmapName_in_paramForBitmap1358 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Equals_Operator_in_paramForBitmap1367 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD58D5D0347CCCE60UL,0x0000000A37987D1AUL});
		public static readonly global::Antlr.Runtime.BitSet _paramValue_in_paramForBitmap1376 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _identifierForBitmap_in_paramForBitmapName1400 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ThreeD_in_paramForBitmapName1404 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NUMBER_in_paramForBitmapName1408 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DOT_in_paramForBitmapName1415 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77987C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _identifierAll_in_paramForBitmapName1418 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ThreeD_in_paramForBitmapName1422 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NUMBER_in_paramForBitmapName1426 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		/// <summary>
		/// identifierForBitmap keeps TYPE, COLUMN and the rest but leaves out NAME. bitmap reads
		/// NAME itself, with an Equals_Operator and bitmapName, next to its paramForBitmap entry.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _identifier_in_identifierForBitmap1444 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _RELEASE_in_identifierForBitmap1450 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DATAWINDOW_in_identifierForBitmap1456 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _HEADER_in_identifierForBitmap1462 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _SUMMARY_in_identifierForBitmap1468 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _FOOTER_in_identifierForBitmap1474 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DETAIL_in_identifierForBitmap1480 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TEXT_in_identifierForBitmap1486 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _RECTANGLE_in_identifierForBitmap1492 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ROUNDRECTANGLE_in_identifierForBitmap1498 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _LINE_in_identifierForBitmap1504 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _OVAL_in_identifierForBitmap1510 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ELLIPSE_in_identifierForBitmap1516 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _GRAPH_in_identifierForBitmap1522 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _GROUPBOX_in_identifierForBitmap1528 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _OLE_in_identifierForBitmap1534 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TABLE_in_identifierForBitmap1540 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DATA_in_identifierForBitmap1546 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _GROUP_in_identifierForBitmap1552 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _BITMAP_in_identifierForBitmap1558 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _COLUMN_in_identifierForBitmap1564 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _BUTTON_in_identifierForBitmap1570 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _COMPUTE_in_identifierForBitmap1576 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _CROSSTAB_in_identifierForBitmap1582 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _REPORT_in_identifierForBitmap1588 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TABLEBLOB_in_identifierForBitmap1594 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _EXPORT_in_identifierForBitmap1600 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TREEFIELD_in_identifierForBitmap1606 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TYPE_in_identifierForBitmap1612 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ARGUMENTS_in_identifierForBitmap1621 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _INSERT_in_identifierForBitmap1627 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _UPDATE_in_identifierForBitmap1633 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DELETE_in_identifierForBitmap1639 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _METHOD_in_identifierForBitmap1645 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _BY_in_identifierForBitmap1651 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _IdField_in_identifierForBitmap1657 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ACTION_in_identifierForBitmap1663 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _COLUMNS_in_identifierForBitmap1669 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ROWS_in_identifierForBitmap1675 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _VALUES_in_identifierForBitmap1681 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _SOURCENAMES_in_identifierForBitmap1687 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DATAOBJECT_in_identifierForBitmap1693 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NEST_ARGUMENTS_in_identifierForBitmap1699 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TEMPLATE_in_identifierForBitmap1705 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _LEVEL_in_identifierForBitmap1711 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// paramForColumn uses paramForColumnName, the only name rule here with a DOT3D entry.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _paramForColumnName_in_paramForColumn1732 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Equals_Operator_in_paramForColumn1741 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD58D5D0347CCCE60UL,0x0000000A37987D1AUL});
		public static readonly global::Antlr.Runtime.BitSet _paramValue_in_paramForColumn1750 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// After each piece of a column name the set is 0x0000000030000002 rather than
		/// 0x0000000010000002, one extra bit, 0x20000000. The DOT3D entry comes between the first
		/// piece and the DOT and has the same set, so DOT3D is followed by what may follow a name
		/// piece.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _identifierForColumn_in_paramForColumnName1772 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000030000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ThreeD_in_paramForColumnName1776 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000030000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NUMBER_in_paramForColumnName1780 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000030000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DOT3D_in_paramForColumnName1787 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000030000002UL});
		/// <summary>
		/// The DOT in a column name still leads to the first-parameter set, so only the sets around
		/// the pieces differ from the other name rules.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _DOT_in_paramForColumnName1791 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77987C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _identifierAll_in_paramForColumnName1794 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000030000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ThreeD_in_paramForColumnName1798 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000030000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NUMBER_in_paramForColumnName1802 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000030000002UL});
		/// <summary>
		/// identifierForColumn leaves out NAME and IdField. column reads both itself: NAME with
		/// Equals_Operator and paramValue, and IdField with Equals_Operator and a NUMBER.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _identifier_in_identifierForColumn1819 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _RELEASE_in_identifierForColumn1825 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DATAWINDOW_in_identifierForColumn1831 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _HEADER_in_identifierForColumn1837 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _SUMMARY_in_identifierForColumn1843 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _FOOTER_in_identifierForColumn1849 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DETAIL_in_identifierForColumn1855 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TEXT_in_identifierForColumn1861 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _RECTANGLE_in_identifierForColumn1867 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ROUNDRECTANGLE_in_identifierForColumn1873 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _LINE_in_identifierForColumn1879 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _OVAL_in_identifierForColumn1885 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ELLIPSE_in_identifierForColumn1891 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _GRAPH_in_identifierForColumn1897 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _GROUPBOX_in_identifierForColumn1903 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _OLE_in_identifierForColumn1909 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TABLE_in_identifierForColumn1915 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DATA_in_identifierForColumn1921 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _GROUP_in_identifierForColumn1927 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _BITMAP_in_identifierForColumn1933 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _COLUMN_in_identifierForColumn1939 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _BUTTON_in_identifierForColumn1945 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _COMPUTE_in_identifierForColumn1951 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _CROSSTAB_in_identifierForColumn1957 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _REPORT_in_identifierForColumn1963 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TABLEBLOB_in_identifierForColumn1969 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _EXPORT_in_identifierForColumn1975 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TREEFIELD_in_identifierForColumn1981 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TYPE_in_identifierForColumn1987 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ARGUMENTS_in_identifierForColumn1996 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _INSERT_in_identifierForColumn2002 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _UPDATE_in_identifierForColumn2008 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DELETE_in_identifierForColumn2014 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _METHOD_in_identifierForColumn2020 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _BY_in_identifierForColumn2026 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ACTION_in_identifierForColumn2035 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _COLUMNS_in_identifierForColumn2041 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ROWS_in_identifierForColumn2047 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _VALUES_in_identifierForColumn2053 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _SOURCENAMES_in_identifierForColumn2059 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DATAOBJECT_in_identifierForColumn2065 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NEST_ARGUMENTS_in_identifierForColumn2071 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TEMPLATE_in_identifierForColumn2077 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _LEVEL_in_identifierForColumn2083 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// paramForButton, paramForButtonName and identifierForButton follow the shared parameter
		/// pattern.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _paramForButtonName_in_paramForButton2103 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Equals_Operator_in_paramForButton2112 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD58D5D0347CCCE60UL,0x0000000A37987D1AUL});
		public static readonly global::Antlr.Runtime.BitSet _paramValue_in_paramForButton2121 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _identifierForButton_in_paramForButtonName2145 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ThreeD_in_paramForButtonName2149 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NUMBER_in_paramForButtonName2153 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DOT_in_paramForButtonName2160 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77987C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _identifierAll_in_paramForButtonName2163 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ThreeD_in_paramForButtonName2167 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NUMBER_in_paramForButtonName2171 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		/// <summary>
		/// identifierForButton keeps NAME and IdField but leaves out ACTION. button reads ACTION
		/// itself, with Equals_Operator followed by chain.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _identifier_in_identifierForButton2188 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _RELEASE_in_identifierForButton2194 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DATAWINDOW_in_identifierForButton2200 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _HEADER_in_identifierForButton2206 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _SUMMARY_in_identifierForButton2212 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _FOOTER_in_identifierForButton2218 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DETAIL_in_identifierForButton2224 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TEXT_in_identifierForButton2230 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _RECTANGLE_in_identifierForButton2236 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ROUNDRECTANGLE_in_identifierForButton2242 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _LINE_in_identifierForButton2248 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _OVAL_in_identifierForButton2254 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ELLIPSE_in_identifierForButton2260 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _GRAPH_in_identifierForButton2266 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _GROUPBOX_in_identifierForButton2272 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _OLE_in_identifierForButton2278 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TABLE_in_identifierForButton2284 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DATA_in_identifierForButton2290 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _GROUP_in_identifierForButton2296 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _BITMAP_in_identifierForButton2302 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _COLUMN_in_identifierForButton2308 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _BUTTON_in_identifierForButton2314 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _COMPUTE_in_identifierForButton2320 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _CROSSTAB_in_identifierForButton2326 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _REPORT_in_identifierForButton2332 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TABLEBLOB_in_identifierForButton2338 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _EXPORT_in_identifierForButton2344 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TREEFIELD_in_identifierForButton2350 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TYPE_in_identifierForButton2356 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NAME_in_identifierForButton2362 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ARGUMENTS_in_identifierForButton2368 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _INSERT_in_identifierForButton2374 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _UPDATE_in_identifierForButton2380 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DELETE_in_identifierForButton2386 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _METHOD_in_identifierForButton2392 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _BY_in_identifierForButton2398 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _IdField_in_identifierForButton2404 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _COLUMNS_in_identifierForButton2413 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ROWS_in_identifierForButton2419 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _VALUES_in_identifierForButton2425 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _SOURCENAMES_in_identifierForButton2431 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DATAOBJECT_in_identifierForButton2437 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NEST_ARGUMENTS_in_identifierForButton2443 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TEMPLATE_in_identifierForButton2449 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _LEVEL_in_identifierForButton2455 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// paramForCrosstab and its name rule follow the shared parameter pattern.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _paramForCrosstabName_in_paramForCrosstab2475 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Equals_Operator_in_paramForCrosstab2484 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD58D5D0347CCCE60UL,0x0000000A37987D1AUL});
		public static readonly global::Antlr.Runtime.BitSet _paramValue_in_paramForCrosstab2493 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _identifierForCrosstab_in_paramForCrosstabName2515 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ThreeD_in_paramForCrosstabName2519 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NUMBER_in_paramForCrosstabName2523 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DOT_in_paramForCrosstabName2530 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77987C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _identifierAll_in_paramForCrosstabName2533 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ThreeD_in_paramForCrosstabName2537 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NUMBER_in_paramForCrosstabName2541 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		/// <summary>
		/// identifierForCrosstab leaves out COLUMNS, ROWS, VALUES and SOURCENAMES. crosstab reads
		/// each of those four with Equals_Operator followed by chain.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _identifier_in_identifierForCrosstab2558 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _RELEASE_in_identifierForCrosstab2564 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DATAWINDOW_in_identifierForCrosstab2570 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _HEADER_in_identifierForCrosstab2576 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _SUMMARY_in_identifierForCrosstab2582 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _FOOTER_in_identifierForCrosstab2588 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DETAIL_in_identifierForCrosstab2594 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TEXT_in_identifierForCrosstab2600 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _RECTANGLE_in_identifierForCrosstab2606 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ROUNDRECTANGLE_in_identifierForCrosstab2612 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _LINE_in_identifierForCrosstab2618 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _OVAL_in_identifierForCrosstab2624 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ELLIPSE_in_identifierForCrosstab2630 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _GRAPH_in_identifierForCrosstab2636 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _GROUPBOX_in_identifierForCrosstab2642 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _OLE_in_identifierForCrosstab2648 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TABLE_in_identifierForCrosstab2654 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DATA_in_identifierForCrosstab2660 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _GROUP_in_identifierForCrosstab2666 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _BITMAP_in_identifierForCrosstab2672 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _COLUMN_in_identifierForCrosstab2678 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _BUTTON_in_identifierForCrosstab2684 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _COMPUTE_in_identifierForCrosstab2690 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _CROSSTAB_in_identifierForCrosstab2696 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _REPORT_in_identifierForCrosstab2702 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TABLEBLOB_in_identifierForCrosstab2708 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _EXPORT_in_identifierForCrosstab2714 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TREEFIELD_in_identifierForCrosstab2720 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TYPE_in_identifierForCrosstab2726 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NAME_in_identifierForCrosstab2732 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ARGUMENTS_in_identifierForCrosstab2738 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _INSERT_in_identifierForCrosstab2744 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _UPDATE_in_identifierForCrosstab2750 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DELETE_in_identifierForCrosstab2756 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _METHOD_in_identifierForCrosstab2762 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _BY_in_identifierForCrosstab2768 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _IdField_in_identifierForCrosstab2774 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ACTION_in_identifierForCrosstab2780 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DATAOBJECT_in_identifierForCrosstab2798 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NEST_ARGUMENTS_in_identifierForCrosstab2804 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TEMPLATE_in_identifierForCrosstab2810 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _LEVEL_in_identifierForCrosstab2816 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// paramForReport and its name rule follow the shared parameter pattern.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _paramForReportName_in_paramForReport2837 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Equals_Operator_in_paramForReport2844 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD58D5D0347CCCE60UL,0x0000000A37987D1AUL});
		public static readonly global::Antlr.Runtime.BitSet _paramValue_in_paramForReport2853 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _identifierForReport_in_paramForReportName2875 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ThreeD_in_paramForReportName2879 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NUMBER_in_paramForReportName2883 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DOT_in_paramForReportName2890 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77987C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _identifierAll_in_paramForReportName2893 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ThreeD_in_paramForReportName2897 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NUMBER_in_paramForReportName2901 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		/// <summary>
		/// identifierForReport leaves out DATAOBJECT and NEST_ARGUMENTS. report reads DATAOBJECT
		/// with a chain, and NEST_ARGUMENTS with a parenthesised list of its own.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _identifier_in_identifierForReport2918 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _RELEASE_in_identifierForReport2924 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DATAWINDOW_in_identifierForReport2930 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _HEADER_in_identifierForReport2936 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _SUMMARY_in_identifierForReport2942 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _FOOTER_in_identifierForReport2948 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DETAIL_in_identifierForReport2954 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TEXT_in_identifierForReport2960 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _RECTANGLE_in_identifierForReport2966 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ROUNDRECTANGLE_in_identifierForReport2972 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _LINE_in_identifierForReport2978 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _OVAL_in_identifierForReport2984 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ELLIPSE_in_identifierForReport2990 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _GRAPH_in_identifierForReport2996 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _GROUPBOX_in_identifierForReport3002 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _OLE_in_identifierForReport3008 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TABLE_in_identifierForReport3014 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DATA_in_identifierForReport3020 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _GROUP_in_identifierForReport3026 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _BITMAP_in_identifierForReport3032 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _COLUMN_in_identifierForReport3038 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _BUTTON_in_identifierForReport3044 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _COMPUTE_in_identifierForReport3050 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _CROSSTAB_in_identifierForReport3056 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _REPORT_in_identifierForReport3062 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TABLEBLOB_in_identifierForReport3068 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _EXPORT_in_identifierForReport3074 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TREEFIELD_in_identifierForReport3080 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TYPE_in_identifierForReport3086 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NAME_in_identifierForReport3092 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ARGUMENTS_in_identifierForReport3098 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _INSERT_in_identifierForReport3104 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _UPDATE_in_identifierForReport3110 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DELETE_in_identifierForReport3116 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _METHOD_in_identifierForReport3122 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _BY_in_identifierForReport3128 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _IdField_in_identifierForReport3134 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ACTION_in_identifierForReport3140 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _COLUMNS_in_identifierForReport3146 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ROWS_in_identifierForReport3152 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _VALUES_in_identifierForReport3158 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _SOURCENAMES_in_identifierForReport3164 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TEMPLATE_in_identifierForReport3176 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _LEVEL_in_identifierForReport3182 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// paramForExport and its name rule follow the shared parameter pattern.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _paramForExportName_in_paramForExport3203 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Equals_Operator_in_paramForExport3214 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD58D5D0347CCCE60UL,0x0000000A37987D1AUL});
		public static readonly global::Antlr.Runtime.BitSet _paramValue_in_paramForExport3223 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _identifierForExport_in_paramForExportName3248 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ThreeD_in_paramForExportName3252 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NUMBER_in_paramForExportName3256 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DOT_in_paramForExportName3263 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77987C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _identifierAll_in_paramForExportName3266 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ThreeD_in_paramForExportName3270 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NUMBER_in_paramForExportName3274 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		/// <summary>
		/// identifierForExport leaves out only TEMPLATE, which export reads itself as a
		/// parenthesised block of paramForCommonFields.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _identifier_in_identifierForExport3292 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _RELEASE_in_identifierForExport3298 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DATAWINDOW_in_identifierForExport3304 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _HEADER_in_identifierForExport3310 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _SUMMARY_in_identifierForExport3316 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _FOOTER_in_identifierForExport3322 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DETAIL_in_identifierForExport3328 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TEXT_in_identifierForExport3334 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _RECTANGLE_in_identifierForExport3340 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ROUNDRECTANGLE_in_identifierForExport3346 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _LINE_in_identifierForExport3352 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _OVAL_in_identifierForExport3358 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ELLIPSE_in_identifierForExport3364 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _GRAPH_in_identifierForExport3370 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _GROUPBOX_in_identifierForExport3376 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _OLE_in_identifierForExport3382 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TABLE_in_identifierForExport3388 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DATA_in_identifierForExport3394 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _GROUP_in_identifierForExport3400 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _BITMAP_in_identifierForExport3406 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _COLUMN_in_identifierForExport3412 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _BUTTON_in_identifierForExport3418 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _COMPUTE_in_identifierForExport3424 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _CROSSTAB_in_identifierForExport3430 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _REPORT_in_identifierForExport3436 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TABLEBLOB_in_identifierForExport3442 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _EXPORT_in_identifierForExport3448 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TREEFIELD_in_identifierForExport3454 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TYPE_in_identifierForExport3460 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NAME_in_identifierForExport3466 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ARGUMENTS_in_identifierForExport3472 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _INSERT_in_identifierForExport3478 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _UPDATE_in_identifierForExport3484 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DELETE_in_identifierForExport3490 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _METHOD_in_identifierForExport3496 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _BY_in_identifierForExport3502 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _IdField_in_identifierForExport3508 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ACTION_in_identifierForExport3514 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _COLUMNS_in_identifierForExport3520 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ROWS_in_identifierForExport3526 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _VALUES_in_identifierForExport3532 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _SOURCENAMES_in_identifierForExport3538 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DATAOBJECT_in_identifierForExport3544 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NEST_ARGUMENTS_in_identifierForExport3550 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _LEVEL_in_identifierForExport3559 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// paramForTreeField has no separate name rule: name pieces, Equals_Operator and value all
		/// belong to this rule. After each name piece the set is 0x0000004010000000, the OR of
		/// 0x0000004000000000 and 0x10000000. Unlike the name-piece value used in the other name
		/// rules, it lacks the closing bit 0x2.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _identifierForTreeField_in_paramForTreeField3574 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004010000000UL});
		public static readonly global::Antlr.Runtime.BitSet _ThreeD_in_paramForTreeField3578 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004010000000UL});
		public static readonly global::Antlr.Runtime.BitSet _NUMBER_in_paramForTreeField3582 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004010000000UL});
		public static readonly global::Antlr.Runtime.BitSet _DOT_in_paramForTreeField3589 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77987C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _identifierAll_in_paramForTreeField3592 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004010000000UL});
		public static readonly global::Antlr.Runtime.BitSet _ThreeD_in_paramForTreeField3596 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004010000000UL});
		public static readonly global::Antlr.Runtime.BitSet _NUMBER_in_paramForTreeField3600 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004010000000UL});
		/// <summary>
		/// This Equals_Operator set differs from the one in paramForCommonFields only in lacking
		/// 0x100 in the second word. The same value follows Left_Paren in paramForTreeField and in
		/// dataRule, Equals_Operator in s_dataRule, and Left_Paren in paramValue.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _Equals_Operator_in_paramForTreeField3607 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD58D5D0347CCCE60UL,0x0000000A37987C1AUL});
		/// <summary>
		/// The value here starts with NUMBER, chain or identifierAll. All three share
		/// 0x0200000010000002, which carries the 0x0200000000000000 bit also seen after HEADER and
		/// in paramValue.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _NUMBER_in_paramForTreeField3624 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0200000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _chain_in_paramForTreeField3628 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0200000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _identifierAll_in_paramForTreeField3632 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0200000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _Left_Bracket_in_paramForTreeField3636 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000000UL,0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NUMBER_in_paramForTreeField3638 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000000UL,0x0000000000008000UL});
		public static readonly global::Antlr.Runtime.BitSet _Right_Bracket_in_paramForTreeField3640 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		/// <summary>
		/// The DOT in a value differs from the DOT in a name: its set has 0x40000000 in the first
		/// word and lacks 0x40000000 in the second. It equals _DOT_in_paramValue6632.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _DOT_in_paramForTreeField3650 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0347CCCE60UL,0x0000000A37987C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _NUMBER_in_paramForTreeField3654 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0200000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _chain_in_paramForTreeField3658 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0200000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _identifierAll_in_paramForTreeField3662 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0200000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _Left_Bracket_in_paramForTreeField3666 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000000UL,0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NUMBER_in_paramForTreeField3668 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000000UL,0x0000000000008000UL});
		/// <summary>
		/// After the bracket's Right_Bracket the 0x0200000000000000 bit is gone and the set is
		/// 0x0000000010000002.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _Right_Bracket_in_paramForTreeField3670 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		/// <summary>
		/// The other value form is Left_Paren, dataRule, Right_Paren. After dataRule only 0x10000
		/// in the second word may follow, and Right_Paren then ends the rule with the closing
		/// value.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _Left_Paren_in_paramForTreeField3689 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD58D5D0347CCCE60UL,0x0000000A37987C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _dataRule_in_paramForTreeField3691 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000000UL,0x0000000000010000UL});
		public static readonly global::Antlr.Runtime.BitSet _Right_Paren_in_paramForTreeField3693 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// identifierForTreeField leaves out only LEVEL. treeField reads LEVEL itself, followed by
		/// Equals_Operator and a parenthesised run of paramForCommonFields.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _identifier_in_identifierForTreeField3711 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _RELEASE_in_identifierForTreeField3717 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DATAWINDOW_in_identifierForTreeField3723 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _HEADER_in_identifierForTreeField3729 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _SUMMARY_in_identifierForTreeField3735 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _FOOTER_in_identifierForTreeField3741 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DETAIL_in_identifierForTreeField3747 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TEXT_in_identifierForTreeField3753 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _RECTANGLE_in_identifierForTreeField3759 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ROUNDRECTANGLE_in_identifierForTreeField3765 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _LINE_in_identifierForTreeField3771 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _OVAL_in_identifierForTreeField3777 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ELLIPSE_in_identifierForTreeField3783 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _GRAPH_in_identifierForTreeField3789 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _GROUPBOX_in_identifierForTreeField3795 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _OLE_in_identifierForTreeField3801 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TABLE_in_identifierForTreeField3807 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DATA_in_identifierForTreeField3813 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _GROUP_in_identifierForTreeField3819 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _BITMAP_in_identifierForTreeField3825 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _COLUMN_in_identifierForTreeField3831 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _BUTTON_in_identifierForTreeField3837 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _COMPUTE_in_identifierForTreeField3843 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _CROSSTAB_in_identifierForTreeField3849 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _REPORT_in_identifierForTreeField3855 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TABLEBLOB_in_identifierForTreeField3861 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _EXPORT_in_identifierForTreeField3867 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TREEFIELD_in_identifierForTreeField3873 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TYPE_in_identifierForTreeField3879 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NAME_in_identifierForTreeField3885 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ARGUMENTS_in_identifierForTreeField3891 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _INSERT_in_identifierForTreeField3897 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _UPDATE_in_identifierForTreeField3903 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DELETE_in_identifierForTreeField3909 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _METHOD_in_identifierForTreeField3915 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _BY_in_identifierForTreeField3921 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _IdField_in_identifierForTreeField3927 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ACTION_in_identifierForTreeField3933 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _COLUMNS_in_identifierForTreeField3939 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ROWS_in_identifierForTreeField3945 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _VALUES_in_identifierForTreeField3951 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _SOURCENAMES_in_identifierForTreeField3957 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DATAOBJECT_in_identifierForTreeField3963 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NEST_ARGUMENTS_in_identifierForTreeField3969 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TEMPLATE_in_identifierForTreeField3975 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// identifier's only entry is the ID token, which gets the closing value.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _ID_in_identifier3989 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// identifierAll accepts identifier or any keyword in its list and is the widest of the
		/// identifier groups. Each identifierFor* group is this list minus the keywords its own
		/// object rule reads directly. Every alternative is one token and gets the closing value.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _identifier_in_identifierAll4001 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _RELEASE_in_identifierAll4007 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DATAWINDOW_in_identifierAll4013 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _HEADER_in_identifierAll4019 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _SUMMARY_in_identifierAll4025 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _FOOTER_in_identifierAll4031 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DETAIL_in_identifierAll4037 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TEXT_in_identifierAll4043 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _RECTANGLE_in_identifierAll4049 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ROUNDRECTANGLE_in_identifierAll4055 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _LINE_in_identifierAll4061 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _OVAL_in_identifierAll4067 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ELLIPSE_in_identifierAll4073 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _GRAPH_in_identifierAll4079 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _GROUPBOX_in_identifierAll4085 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _OLE_in_identifierAll4091 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TABLE_in_identifierAll4097 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DATA_in_identifierAll4103 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _GROUP_in_identifierAll4109 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _BITMAP_in_identifierAll4115 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _COLUMN_in_identifierAll4121 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _BUTTON_in_identifierAll4127 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _COMPUTE_in_identifierAll4133 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _CROSSTAB_in_identifierAll4139 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _REPORT_in_identifierAll4145 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TABLEBLOB_in_identifierAll4151 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _EXPORT_in_identifierAll4157 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TREEFIELD_in_identifierAll4163 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TYPE_in_identifierAll4169 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NAME_in_identifierAll4175 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ARGUMENTS_in_identifierAll4181 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _INSERT_in_identifierAll4187 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _UPDATE_in_identifierAll4193 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DELETE_in_identifierAll4199 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _METHOD_in_identifierAll4205 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _BY_in_identifierAll4211 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _IdField_in_identifierAll4217 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ACTION_in_identifierAll4223 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _COLUMNS_in_identifierAll4229 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ROWS_in_identifierAll4235 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _VALUES_in_identifierAll4241 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _SOURCENAMES_in_identifierAll4247 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DATAOBJECT_in_identifierAll4253 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NEST_ARGUMENTS_in_identifierAll4259 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TEMPLATE_in_identifierAll4265 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _LEVEL_in_identifierAll4271 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// chain is a single DQUOTED_STRING token. It is distinct from the QUOTED_STRING accepted
		/// by data and paramValue.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _DQUOTED_STRING_in_chain4286 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// dataRule is either s_dataRule or a parenthesised list of further dataRule items
		/// separated by COMMA, so these lists can nest to any depth.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _s_dataRule_in_dataRule4298 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _Left_Paren_in_dataRule4304 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD58D5D0347CCCE60UL,0x0000000A37987C1AUL});
		/// <summary>
		/// After a nested dataRule the set is the Left_Paren set plus two bits, 0x10000 in each
		/// word. After COMMA only the second-word 0x10000 is added, so the first-word bit allowed
		/// after an item is not allowed straight after a comma.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _dataRule_in_dataRule4307 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD58D5D0347CDCE60UL,0x0000000A37997C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _COMMA_in_dataRule4309 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD58D5D0347CCCE60UL,0x0000000A37997C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _Right_Paren_in_dataRule4315 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// s_dataRule starts with chain, NUMBER or identifierAll, each followed by
		/// 0x0000004000000002, the closing bit plus 0x0000004000000000. The element may therefore
		/// end there, or go on to the Equals_Operator and dataRule entries that follow.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _chain_in_s_dataRule4334 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NUMBER_in_s_dataRule4341 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _identifierAll_in_s_dataRule4348 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _Equals_Operator_in_s_dataRule4355 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD58D5D0347CCCE60UL,0x0000000A37987C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _dataRule_in_s_dataRule4357 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// table opens with TABLE and Left_Paren, then reads entries until its final Right_Paren.
		/// Each entry starts with COLUMN, ARGUMENTS, dmlKeyword, a DOT branch, an Equals_Operator
		/// branch or paramForTable. The set after the opening Left_Paren is the between-parameter
		/// set, so the first entry is checked against the same set as later ones.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _TABLE_in_table4389 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0400000000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Left_Paren_in_table4391 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77997C1AUL});
		/// <summary>
		/// COLUMN = ( opens a column description containing TYPE, NAME and paramForTableColumn
		/// entries up to Right_Paren. After each of those, and after the closing Right_Paren, the
		/// between-parameter set applies.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _COLUMN_in_table4414 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Equals_Operator_in_table4416 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0400000000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Left_Paren_in_table4418 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77987C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _TYPE_in_table4443 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004000000000UL});
		/// <summary>
		/// TYPE = is followed by tableColumnType. This Equals_Operator set is the first-parameter
		/// set without 0x40000000 and 0x2 in the second word: 0x77987C1A becomes 0x37987C18. The
		/// same value follows DOT in exportName, allName and paramValueForColumnName, and the COMMA
		/// before identifierAll in table, argumentValue and argumentValue2.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _Equals_Operator_in_table4445 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A37987C18UL});
		public static readonly global::Antlr.Runtime.BitSet _tableColumnType_in_table4449 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77997C1AUL});
		/// <summary>
		/// NAME = is followed by paramValueForColumnName, which is an identifierAll optionally
		/// followed by DOT and a second identifierAll.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _NAME_in_table4470 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Equals_Operator_in_table4472 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A37987C18UL});
		public static readonly global::Antlr.Runtime.BitSet _paramValueForColumnName_in_table4477 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77997C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _paramForTableColumn_in_table4501 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77997C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _Right_Paren_in_table4524 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77997C1AUL});
		/// <summary>
		/// The entry names of the first ARGUMENTS branch run in this order. First come
		/// Equals_Operator and two Left_Paren. Then each group is chain, COMMA, identifierAll,
		/// optionally COMMA and chain, and Right_Paren. Groups are separated by COMMA, and an outer
		/// Right_Paren ends the branch.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _ARGUMENTS_in_table4554 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Equals_Operator_in_table4556 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0400000000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Left_Paren_in_table4558 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0400000000000000UL});
		/// <summary>
		/// Each inner group's Left_Paren has the single bit 0x40000000. The same bit forms the
		/// whole set after Equals_Operator for button's ACTION and for crosstab's COLUMNS, ROWS,
		/// VALUES and SOURCENAMES, each of which is followed by chain.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _Left_Paren_in_table4579 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000040000000UL});
		public static readonly global::Antlr.Runtime.BitSet _chain_in_table4583 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000010000UL});
		public static readonly global::Antlr.Runtime.BitSet _COMMA_in_table4585 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A37987C18UL});
		/// <summary>
		/// After identifierAll two types may follow, 0x10000 in each word. The COMMA after it has
		/// the single bit 0x40000000, as after the group's Left_Paren, and the chain after that
		/// allows only 0x10000 in the second word.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _identifierAll_in_table4589 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000010000UL,0x0000000000010000UL});
		public static readonly global::Antlr.Runtime.BitSet _COMMA_in_table4592 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000040000000UL});
		public static readonly global::Antlr.Runtime.BitSet _chain_in_table4594 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000000UL,0x0000000000010000UL});
		/// <summary>
		/// After a group's Right_Paren the set is 0x0400000000000000 joined with 0x10000 in each
		/// word, the bit that follows TABLE plus the two bits seen after identifierAll.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _Right_Paren_in_table4598 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0400000000010000UL,0x0000000000010000UL});
		/// <summary>
		/// The second group's entries mirror the first group's one for one, with identical sets at
		/// every step.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _COMMA_in_table4622 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0400000000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Left_Paren_in_table4626 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000040000000UL});
		public static readonly global::Antlr.Runtime.BitSet _chain_in_table4630 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000010000UL});
		public static readonly global::Antlr.Runtime.BitSet _COMMA_in_table4632 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A37987C18UL});
		public static readonly global::Antlr.Runtime.BitSet _identifierAll_in_table4636 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000010000UL,0x0000000000010000UL});
		public static readonly global::Antlr.Runtime.BitSet _COMMA_in_table4639 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000040000000UL});
		public static readonly global::Antlr.Runtime.BitSet _chain_in_table4641 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000000UL,0x0000000000010000UL});
		public static readonly global::Antlr.Runtime.BitSet _Right_Paren_in_table4645 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0400000000010000UL,0x0000000000010000UL});
		/// <summary>
		/// The outer Right_Paren of ARGUMENTS returns to the between-parameter set of table.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _Right_Paren_in_table4674 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77997C1AUL});
		/// <summary>
		/// dmlKeyword is followed by 0x0000004010000000, the same value used after name pieces in
		/// paramForTreeField. After a DOT, METHOD brings the set back to that same value, so a DOT
		/// METHOD pair leaves the position where dmlKeyword left it.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _dmlKeyword_in_table4704 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004010000000UL});
		/// <summary>
		/// This DOT allows only 0x1000000000000000, a single bit, before METHOD.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _DOT_in_table4725 = new global::Antlr.Runtime.BitSet(new ulong[]{0x1000000000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _METHOD_in_table4727 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004010000000UL});
		/// <summary>
		/// This second DOT after dmlKeyword allows two types, 0x40 in the first word and 0x20000000
		/// in the second.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _DOT_in_table4744 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000040UL,0x0000000020000000UL});
		/// <summary>
		/// TYPE at table level is followed by Equals_Operator and identifierAll, after which the
		/// between-parameter set applies.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _TYPE_in_table4766 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Equals_Operator_in_table4768 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A37987C18UL});
		public static readonly global::Antlr.Runtime.BitSet _identifierAll_in_table4772 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77997C1AUL});
		/// <summary>
		/// The second ARGUMENTS branch reads one argumentValue2 between Left_Paren and Right_Paren.
		/// After argumentValue2 only 0x10000 in the second word may follow.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _ARGUMENTS_in_table4798 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Equals_Operator_in_table4800 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0400000000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Left_Paren_in_table4802 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0400000000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _argumentValue2_in_table4817 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000000UL,0x0000000000010000UL});
		public static readonly global::Antlr.Runtime.BitSet _Right_Paren_in_table4830 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77997C1AUL});
		/// <summary>
		/// The two Equals_Operator branches each allow only 0x40000000 after the equals sign, then
		/// chain, after which the between-parameter set applies.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _Equals_Operator_in_table4870 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000040000000UL});
		public static readonly global::Antlr.Runtime.BitSet _chain_in_table4874 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77997C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _Equals_Operator_in_table4913 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000040000000UL});
		public static readonly global::Antlr.Runtime.BitSet _chain_in_table4917 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77997C1AUL});
		/// <summary>
		/// paramForTable is the general entry of the table loop and shares the between-parameter
		/// set. The final Right_Paren ends table with the closing value.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _paramForTable_in_table4946 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77997C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _Right_Paren_in_table4961 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// After the first identifierAll of paramValueForColumnName the name-piece value applies.
		/// After DOT the reduced set from TYPE = in table applies.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _identifierAll_in_paramValueForColumnName4975 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DOT_in_paramValueForColumnName4978 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A37987C18UL});
		public static readonly global::Antlr.Runtime.BitSet _identifierAll_in_paramValueForColumnName4980 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		/// <summary>
		/// argumentValue reads groups of Left_Paren, chain, COMMA, identifierAll, Right_Paren,
		/// separated by COMMA.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _Left_Paren_in_argumentValue4997 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000040000000UL});
		public static readonly global::Antlr.Runtime.BitSet _chain_in_argumentValue4999 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000010000UL});
		public static readonly global::Antlr.Runtime.BitSet _COMMA_in_argumentValue5001 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A37987C18UL});
		public static readonly global::Antlr.Runtime.BitSet _identifierAll_in_argumentValue5003 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000000UL,0x0000000000010000UL});
		/// <summary>
		/// After a group's Right_Paren the set is 0x0000000000010002, the closing bit plus 0x10000,
		/// the bit that forms the whole set after chain inside a group.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _Right_Paren_in_argumentValue5005 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000010002UL});
		public static readonly global::Antlr.Runtime.BitSet _COMMA_in_argumentValue5012 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0400000000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Left_Paren_in_argumentValue5015 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000040000000UL});
		public static readonly global::Antlr.Runtime.BitSet _chain_in_argumentValue5017 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000010000UL});
		public static readonly global::Antlr.Runtime.BitSet _COMMA_in_argumentValue5019 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A37987C18UL});
		public static readonly global::Antlr.Runtime.BitSet _identifierAll_in_argumentValue5021 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000000UL,0x0000000000010000UL});
		public static readonly global::Antlr.Runtime.BitSet _Right_Paren_in_argumentValue5023 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000010002UL});
		/// <summary>
		/// argumentValue2 extends argumentValue's group. After identifierAll the set holds
		/// 0x0000004000000000 in the first word and 0x10000 in the second, and the next entries are
		/// Equals_Operator and a nested parenthesised list.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _Left_Paren_in_argumentValue25051 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000040000000UL});
		public static readonly global::Antlr.Runtime.BitSet _chain_in_argumentValue25055 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000010000UL});
		public static readonly global::Antlr.Runtime.BitSet _COMMA_in_argumentValue25057 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A37987C18UL});
		public static readonly global::Antlr.Runtime.BitSet _identifierAll_in_argumentValue25061 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004000000000UL,0x0000000000010000UL});
		public static readonly global::Antlr.Runtime.BitSet _Equals_Operator_in_argumentValue25072 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0400000000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Left_Paren_in_argumentValue25074 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000040000000UL});
		/// <summary>
		/// After chain in the nested list the set is 0x10000 in both words. The COMMA after it
		/// reopens the reduced identifier set from TYPE = in table.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _chain_in_argumentValue25078 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000010000UL,0x0000000000010000UL});
		public static readonly global::Antlr.Runtime.BitSet _COMMA_in_argumentValue25082 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A37987C18UL});
		/// <summary>
		/// Inside the nested list, identifierAll is followed by the COMMA set plus 0x10000 in the
		/// first word. That COMMA set is the reduced identifier set plus 0x10000 in the second
		/// word.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _identifierAll_in_argumentValue25086 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CDCE60UL,0x0000000A37997C18UL});
		public static readonly global::Antlr.Runtime.BitSet _COMMA_in_argumentValue25088 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A37997C18UL});
		/// <summary>
		/// Two Right_Paren entries close a group. The inner one allows only 0x10000 in the second
		/// word. The outer one, like argumentValue's, allows 0x10000 or the closing bit.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _Right_Paren_in_argumentValue25096 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000000UL,0x0000000000010000UL});
		public static readonly global::Antlr.Runtime.BitSet _Right_Paren_in_argumentValue25108 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000010002UL});
		/// <summary>
		/// After COMMA the whole group repeats with its own entries, and their sets match the first
		/// group's one for one.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _COMMA_in_argumentValue25128 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0400000000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Left_Paren_in_argumentValue25134 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000040000000UL});
		public static readonly global::Antlr.Runtime.BitSet _chain_in_argumentValue25138 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000010000UL});
		public static readonly global::Antlr.Runtime.BitSet _COMMA_in_argumentValue25140 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A37987C18UL});
		public static readonly global::Antlr.Runtime.BitSet _identifierAll_in_argumentValue25144 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004000000000UL,0x0000000000010000UL});
		public static readonly global::Antlr.Runtime.BitSet _Equals_Operator_in_argumentValue25151 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0400000000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Left_Paren_in_argumentValue25153 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000040000000UL});
		public static readonly global::Antlr.Runtime.BitSet _chain_in_argumentValue25157 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000010000UL,0x0000000000010000UL});
		public static readonly global::Antlr.Runtime.BitSet _COMMA_in_argumentValue25161 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A37987C18UL});
		public static readonly global::Antlr.Runtime.BitSet _identifierAll_in_argumentValue25165 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CDCE60UL,0x0000000A37997C18UL});
		public static readonly global::Antlr.Runtime.BitSet _COMMA_in_argumentValue25167 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A37997C18UL});
		public static readonly global::Antlr.Runtime.BitSet _Right_Paren_in_argumentValue25175 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000000UL,0x0000000000010000UL});
		public static readonly global::Antlr.Runtime.BitSet _Right_Paren_in_argumentValue25183 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000010002UL});
		/// <summary>
		/// tableColumnType is identifierAll, optionally followed by Left_Paren, NUMBER,
		/// Right_Paren. After identifierAll the set is 0x0400000000000002, the closing bit plus the
		/// bit that follows TABLE.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _identifierAll_in_tableColumnType5240 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0400000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _Left_Paren_in_tableColumnType5243 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000000UL,0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NUMBER_in_tableColumnType5245 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000000UL,0x0000000000010000UL});
		public static readonly global::Antlr.Runtime.BitSet _Right_Paren_in_tableColumnType5247 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// data reads DATA and Left_Paren, then items of chain, identifierAll, NUMBER or
		/// QUOTED_STRING separated by COMMA, up to Right_Paren.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _DATA_in_data5275 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0400000000000000UL});
		/// <summary>
		/// The set after Left_Paren is also the set after each COMMA. The set after each item is
		/// that same set plus three first-word bits, 0x2000, 0x10000 and 0x200000.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _Left_Paren_in_data5277 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0347CCCE60UL,0x0000000A37997D1AUL});
		public static readonly global::Antlr.Runtime.BitSet _chain_in_data5289 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0347EDEE60UL,0x0000000A37997D1AUL});
		public static readonly global::Antlr.Runtime.BitSet _identifierAll_in_data5292 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0347EDEE60UL,0x0000000A37997D1AUL});
		public static readonly global::Antlr.Runtime.BitSet _NUMBER_in_data5296 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0347EDEE60UL,0x0000000A37997D1AUL});
		public static readonly global::Antlr.Runtime.BitSet _QUOTED_STRING_in_data5300 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0347EDEE60UL,0x0000000A37997D1AUL});
		public static readonly global::Antlr.Runtime.BitSet _COMMA_in_data5312 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0347CCCE60UL,0x0000000A37997D1AUL});
		/// <summary>
		/// data's Right_Paren ends the rule with the closing value.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _Right_Paren_in_data5322 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// group reads GROUP and Left_Paren, then BY entries or paramForGroup entries until its
		/// Right_Paren.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _GROUP_in_group5348 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0400000000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Left_Paren_in_group5350 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77987C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _BY_in_group5369 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Equals_Operator_in_group5371 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0400000000000000UL});
		/// <summary>
		/// Inside BY's list the items are chain, ID or NUMBER. After Left_Paren the set has three
		/// bits. The COMMA set adds 0x10000 in the second word, and each item's set adds 0x10000 in
		/// the first word as well.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _Left_Paren_in_group5373 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0001000040000000UL,0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _chain_in_group5395 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0001000040010000UL,0x0000000000010002UL});
		public static readonly global::Antlr.Runtime.BitSet _ID_in_group5399 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0001000040010000UL,0x0000000000010002UL});
		public static readonly global::Antlr.Runtime.BitSet _NUMBER_in_group5403 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0001000040010000UL,0x0000000000010002UL});
		public static readonly global::Antlr.Runtime.BitSet _COMMA_in_group5407 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0001000040000000UL,0x0000000000010002UL});
		/// <summary>
		/// After BY's Right_Paren and after each paramForGroup the between-parameter set applies,
		/// as in the other object rules.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _Right_Paren_in_group5421 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77997C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _paramForGroup_in_group5440 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77997C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _Right_Paren_in_group5455 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// paramForGroup and paramForGroupName follow the shared parameter pattern.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _paramForGroupName_in_paramForGroup5475 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Equals_Operator_in_paramForGroup5482 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD58D5D0347CCCE60UL,0x0000000A37987D1AUL});
		public static readonly global::Antlr.Runtime.BitSet _paramValue_in_paramForGroup5491 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _identifierForGroup_in_paramForGroupName5513 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ThreeD_in_paramForGroupName5517 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NUMBER_in_paramForGroupName5521 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DOT_in_paramForGroupName5528 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77987C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _identifierAll_in_paramForGroupName5531 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ThreeD_in_paramForGroupName5535 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NUMBER_in_paramForGroupName5539 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		/// <summary>
		/// identifierForGroup leaves out only BY, which group reads itself.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _identifier_in_identifierForGroup5556 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _RELEASE_in_identifierForGroup5562 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DATAWINDOW_in_identifierForGroup5568 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _HEADER_in_identifierForGroup5574 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _SUMMARY_in_identifierForGroup5580 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _FOOTER_in_identifierForGroup5586 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DETAIL_in_identifierForGroup5592 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TEXT_in_identifierForGroup5598 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _RECTANGLE_in_identifierForGroup5604 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ROUNDRECTANGLE_in_identifierForGroup5610 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _LINE_in_identifierForGroup5616 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _OVAL_in_identifierForGroup5622 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ELLIPSE_in_identifierForGroup5628 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _GRAPH_in_identifierForGroup5634 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _GROUPBOX_in_identifierForGroup5640 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _OLE_in_identifierForGroup5646 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TABLE_in_identifierForGroup5652 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DATA_in_identifierForGroup5658 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _GROUP_in_identifierForGroup5664 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _BITMAP_in_identifierForGroup5670 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _COLUMN_in_identifierForGroup5676 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _BUTTON_in_identifierForGroup5682 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _COMPUTE_in_identifierForGroup5688 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _CROSSTAB_in_identifierForGroup5694 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _REPORT_in_identifierForGroup5700 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TABLEBLOB_in_identifierForGroup5706 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _EXPORT_in_identifierForGroup5712 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TREEFIELD_in_identifierForGroup5718 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TYPE_in_identifierForGroup5724 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NAME_in_identifierForGroup5730 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ARGUMENTS_in_identifierForGroup5736 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _INSERT_in_identifierForGroup5742 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _UPDATE_in_identifierForGroup5748 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DELETE_in_identifierForGroup5754 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _METHOD_in_identifierForGroup5760 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _IdField_in_identifierForGroup5769 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ACTION_in_identifierForGroup5775 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _COLUMNS_in_identifierForGroup5781 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _ROWS_in_identifierForGroup5787 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _VALUES_in_identifierForGroup5793 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _SOURCENAMES_in_identifierForGroup5799 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DATAOBJECT_in_identifierForGroup5805 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NEST_ARGUMENTS_in_identifierForGroup5811 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _TEMPLATE_in_identifierForGroup5817 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _LEVEL_in_identifierForGroup5823 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// bitmap reads BITMAP and Left_Paren, then NAME entries or paramForBitmap entries, up to
		/// Right_Paren.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _BITMAP_in_bitmap5849 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0400000000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Left_Paren_in_bitmap5851 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77987C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _NAME_in_bitmap5865 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004000000000UL});
		/// <summary>
		/// The set after NAME's Equals_Operator is the first-parameter set with 0x40000000 added to
		/// the first word and with 0x40000000 and 0x2 removed from the second.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _Equals_Operator_in_bitmap5867 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0347CCCE60UL,0x0000000A37987C18UL});
		public static readonly global::Antlr.Runtime.BitSet _bitmapName_in_bitmap5871 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77997C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _paramForBitmap_in_bitmap5884 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77997C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _Right_Paren_in_bitmap5900 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// bitmapName is a single identifierAll or a single chain, each ending the rule.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _identifierAll_in_bitmapName5912 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _chain_in_bitmapName5916 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// column reads COLUMN and Left_Paren, then NAME, IdField or paramForColumn entries, up to
		/// Right_Paren.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _COLUMN_in_column5942 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0400000000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Left_Paren_in_column5944 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77987C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _NAME_in_column5957 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Equals_Operator_in_column5959 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD58D5D0347CCCE60UL,0x0000000A37987D1AUL});
		public static readonly global::Antlr.Runtime.BitSet _paramValue_in_column5964 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77997C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _IdField_in_column5981 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004000000000UL});
		/// <summary>
		/// After IdField's Equals_Operator only one second-word bit may follow, the same value as
		/// after a Left_Bracket. After that NUMBER the between-parameter set applies again.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _Equals_Operator_in_column5983 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000000UL,0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NUMBER_in_column5987 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77997C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _paramForColumn_in_column6003 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77997C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _Right_Paren_in_column6019 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// button reads BUTTON and Left_Paren, then ACTION = chain or paramForButton entries, up to
		/// Right_Paren.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _BUTTON_in_button6046 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0400000000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Left_Paren_in_button6048 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77987C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _ACTION_in_button6061 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Equals_Operator_in_button6063 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000040000000UL});
		public static readonly global::Antlr.Runtime.BitSet _chain_in_button6067 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77997C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _paramForButton_in_button6080 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77997C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _Right_Paren_in_button6095 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// crosstab reads CROSSTAB and Left_Paren, then COLUMNS, ROWS, VALUES or SOURCENAMES, each
		/// as Equals_Operator and chain, or paramForCrosstab entries. The four keyed branches have
		/// identical sets at each step.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _CROSSTAB_in_crosstab6121 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0400000000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Left_Paren_in_crosstab6123 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77987C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _COLUMNS_in_crosstab6136 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Equals_Operator_in_crosstab6138 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000040000000UL});
		public static readonly global::Antlr.Runtime.BitSet _chain_in_crosstab6142 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77997C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _ROWS_in_crosstab6157 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Equals_Operator_in_crosstab6159 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000040000000UL});
		public static readonly global::Antlr.Runtime.BitSet _chain_in_crosstab6163 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77997C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _VALUES_in_crosstab6178 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Equals_Operator_in_crosstab6180 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000040000000UL});
		public static readonly global::Antlr.Runtime.BitSet _chain_in_crosstab6184 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77997C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _SOURCENAMES_in_crosstab6199 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Equals_Operator_in_crosstab6201 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000040000000UL});
		public static readonly global::Antlr.Runtime.BitSet _chain_in_crosstab6205 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77997C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _paramForCrosstab_in_crosstab6218 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77997C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _Right_Paren_in_crosstab6233 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// report reads REPORT and Left_Paren, then DATAOBJECT = chain, NEST_ARGUMENTS = followed
		/// by a parenthesised list, or paramForReport entries.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _REPORT_in_report6260 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0400000000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Left_Paren_in_report6262 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77987C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _DATAOBJECT_in_report6275 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Equals_Operator_in_report6277 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000040000000UL});
		public static readonly global::Antlr.Runtime.BitSet _chain_in_report6281 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77997C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _NEST_ARGUMENTS_in_report6296 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Equals_Operator_in_report6298 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0400000000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Left_Paren_in_report6300 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0400000000000000UL});
		/// <summary>
		/// Each inner NEST_ARGUMENTS group is Left_Paren, chain, Right_Paren. The Left_Paren allows
		/// only 0x40000000, and the chain allows only 0x10000 in the second word.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _Left_Paren_in_report6303 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000040000000UL});
		public static readonly global::Antlr.Runtime.BitSet _chain_in_report6305 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000000UL,0x0000000000010000UL});
		/// <summary>
		/// After an inner group's Right_Paren the set is 0x10000 in each word. The COMMA after it
		/// allows only 0x0400000000000000, the bit also allowed after NEST_ARGUMENTS's
		/// Equals_Operator and outer Left_Paren.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _Right_Paren_in_report6307 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000010000UL,0x0000000000010000UL});
		public static readonly global::Antlr.Runtime.BitSet _COMMA_in_report6311 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0400000000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Left_Paren_in_report6314 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000040000000UL});
		public static readonly global::Antlr.Runtime.BitSet _chain_in_report6316 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000000UL,0x0000000000010000UL});
		public static readonly global::Antlr.Runtime.BitSet _Right_Paren_in_report6318 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000010000UL,0x0000000000010000UL});
		/// <summary>
		/// The outer Right_Paren of NEST_ARGUMENTS returns to the between-parameter set.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _Right_Paren_in_report6323 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77997C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _paramForReport_in_report6336 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77997C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _Right_Paren_in_report6351 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// export opens with exportName instead of a fixed keyword, and after it only
		/// 0x0400000000000000 may follow, as after the fixed keywords of the other object rules.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _exportName_in_export6378 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0400000000000000UL});
		/// <summary>
		/// As in table and all, but unlike group, bitmap, column, button, crosstab and report, the
		/// set after this Left_Paren is already the between-parameter set.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _Left_Paren_in_export6380 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77997C1AUL});
		/// <summary>
		/// TEMPLATE's block uses the first-parameter set after its Left_Paren and the
		/// between-parameter set after its entries and its Right_Paren.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _TEMPLATE_in_export6393 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Equals_Operator_in_export6395 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0400000000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Left_Paren_in_export6397 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77987C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _paramForCommonFields_in_export6399 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77997C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _Right_Paren_in_export6402 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77997C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _paramForExport_in_export6415 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77997C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _Right_Paren_in_export6430 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// exportName is EXPORT, optionally followed by DOT and identifierAll. After EXPORT the
		/// name-piece value applies, and after identifierAll the closing value applies.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _EXPORT_in_exportName6444 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DOT_in_exportName6447 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A37987C18UL});
		public static readonly global::Antlr.Runtime.BitSet _identifierAll_in_exportName6449 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// treeField reads TREEFIELD and Left_Paren, then paramForTreeField or LEVEL entries,
		/// closed by Right_Paren.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _TREEFIELD_in_treeField6476 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0400000000000000UL});
		/// <summary>
		/// The set after Left_Paren is the first-parameter set without 0x0080000000000000. That
		/// same bit is the only first-word member after the LEVEL block's Right_Paren.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _Left_Paren_in_treeField6478 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD10D5D0307CCCE60UL,0x0000000A77987C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _paramForTreeField_in_treeField6487 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77997C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _LEVEL_in_treeField6502 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000004000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Equals_Operator_in_treeField6504 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0400000000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Left_Paren_in_treeField6506 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77997C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _paramForCommonFields_in_treeField6508 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77997C1AUL});
		/// <summary>
		/// After this inner Right_Paren the set also allows 0x10000 in the second word, and a
		/// second Right_Paren entry then ends treeField.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _Right_Paren_in_treeField6511 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0080000000000000UL,0x0000000000010000UL});
		public static readonly global::Antlr.Runtime.BitSet _Right_Paren_in_treeField6517 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// all reads allName, Left_Paren, paramForCommonFields entries and Right_Paren, with the
		/// between-parameter set applying after the parenthesis and after each entry.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _allName_in_all6530 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0400000000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _Left_Paren_in_all6535 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77997C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _paramForCommonFields_in_all6542 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A77997C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _Right_Paren_in_all6548 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// allName's first piece is identifier, whose only entry is ID. The piece after DOT is
		/// identifierAll.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _identifier_in_allName6561 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL});
		public static readonly global::Antlr.Runtime.BitSet _DOT_in_allName6564 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0307CCCE60UL,0x0000000A37987C18UL});
		public static readonly global::Antlr.Runtime.BitSet _identifierAll_in_allName6566 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// paramValue's first piece is NUMBER, chain, QUOTED_STRING or identifierAll, with the set
		/// 0x0200000010000002 plus 0x2 in the second word. It may then take a bracketed NUMBER and
		/// DOT pieces. A separate form is Left_Paren, dataRule, Right_Paren.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _NUMBER_in_paramValue6595 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0200000010000002UL,0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _chain_in_paramValue6599 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0200000010000002UL,0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _QUOTED_STRING_in_paramValue6603 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0200000010000002UL,0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _identifierAll_in_paramValue6607 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0200000010000002UL,0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _Left_Bracket_in_paramValue6611 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000000UL,0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NUMBER_in_paramValue6613 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000000UL,0x0000000000008000UL});
		/// <summary>
		/// After Right_Bracket the 0x0200000000000000 bit is gone, while 0x10000000, the closing
		/// bit and the second-word 0x2 remain. _NUMBER_in_paramValue6627 has the same value.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _Right_Bracket_in_paramValue6615 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL,0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NUMBER_in_paramValue6627 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL,0x0000000000000002UL});
		/// <summary>
		/// The DOT set here equals the one after DOT in paramForTreeField's value. QUOTED_STRING
		/// has no entry after DOT in this rule, only as a first piece.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _DOT_in_paramValue6632 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD18D5D0347CCCE60UL,0x0000000A37987C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _NUMBER_in_paramValue6636 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0200000010000002UL,0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _chain_in_paramValue6640 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0200000010000002UL,0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _identifierAll_in_paramValue6644 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0200000010000002UL,0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _Left_Bracket_in_paramValue6648 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000000UL,0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _NUMBER_in_paramValue6650 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000000UL,0x0000000000008000UL});
		public static readonly global::Antlr.Runtime.BitSet _Right_Bracket_in_paramValue6652 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000010000002UL,0x0000000000000002UL});
		/// <summary>
		/// The parenthesised form uses the same sets as the Left_Paren, dataRule, Right_Paren form
		/// in paramForTreeField.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _Left_Paren_in_paramValue6672 = new global::Antlr.Runtime.BitSet(new ulong[]{0xD58D5D0347CCCE60UL,0x0000000A37987C1AUL});
		public static readonly global::Antlr.Runtime.BitSet _dataRule_in_paramValue6674 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000000UL,0x0000000000010000UL});
		public static readonly global::Antlr.Runtime.BitSet _Right_Paren_in_paramValue6676 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// export_header_predicate has two single-token alternatives, ID and EXPORT_HEADER, each
		/// ending the rule.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _ID_in_export_header_predicate6694 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly global::Antlr.Runtime.BitSet _EXPORT_HEADER_in_export_header_predicate6699 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// The entry names of is_binary_section_start run as a fixed token sequence: four ID, DATA,
		/// ID, COLON and three more ID. Each set has a single member, so each position admits only
		/// one token type. Most positions share 0x0001000000000000, while the fourth ID and the ID
		/// after DATA have their own one-bit sets.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _ID_in_is_binary_section_start6708 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0001000000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _ID_in_is_binary_section_start6714 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0001000000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _ID_in_is_binary_section_start6720 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0001000000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _ID_in_is_binary_section_start6724 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000400000UL});
		public static readonly global::Antlr.Runtime.BitSet _DATA_in_is_binary_section_start6728 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0001000000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _ID_in_is_binary_section_start6731 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000002000UL});
		public static readonly global::Antlr.Runtime.BitSet _COLON_in_is_binary_section_start6735 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0001000000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _ID_in_is_binary_section_start6737 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0001000000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _ID_in_is_binary_section_start6741 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0001000000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _ID_in_is_binary_section_start6745 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// is_binary_section_end matches the same sequence as the start check up to COLON, then
		/// reads five ID before a final POINT.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _ID_in_is_binary_section_end6757 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0001000000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _ID_in_is_binary_section_end6763 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0001000000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _ID_in_is_binary_section_end6769 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0001000000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _ID_in_is_binary_section_end6773 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000400000UL});
		public static readonly global::Antlr.Runtime.BitSet _DATA_in_is_binary_section_end6777 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0001000000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _ID_in_is_binary_section_end6780 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000002000UL});
		public static readonly global::Antlr.Runtime.BitSet _COLON_in_is_binary_section_end6784 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0001000000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _ID_in_is_binary_section_end6786 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0001000000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _ID_in_is_binary_section_end6790 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0001000000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _ID_in_is_binary_section_end6794 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0001000000000000UL});
		public static readonly global::Antlr.Runtime.BitSet _ID_in_is_binary_section_end6798 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0001000000000000UL});
		/// <summary>
		/// The last ID before POINT allows only 0x40 in the second word, and POINT ends the rule
		/// with the closing value.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _ID_in_is_binary_section_end6802 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000000UL,0x0000000000000040UL});
		public static readonly global::Antlr.Runtime.BitSet _POINT_in_is_binary_section_end6806 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
		/// <summary>
		/// synpred1_DataWindow holds a single entry, for is_binary_section_start, whose set is the
		/// closing value. The same sub-rule uses the shared dataWindow set when it is called from
		/// dataWindow.
		/// </summary>
		public static readonly global::Antlr.Runtime.BitSet _is_binary_section_start_in_synpred1_DataWindow173 = new global::Antlr.Runtime.BitSet(new ulong[]{0x0000000000000002UL});
	}
}
}
