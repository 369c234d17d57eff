/*
 * Supplies the partial parser class with three things: a token display-name table, a few static
 * BitSet fields for the argument rule, and one small result-holder class per grammar rule. The
 * ANTLR 3 runtime looks names up by token type, so the position of each string in the array is the
 * link between a token number and the text shown in messages. Each holder extends
 * ParserRuleReturnScope<IToken>, which already keeps the rule's start and stop tokens, and adds
 * one field for the rule's model result. The constructors do nothing, so every field starts as
 * null and keeps that value until the rule's action code assigns it. A caller reading a holder
 * must therefore allow for null.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using Antlr.Runtime;
    using System.Collections.Generic;
    using Antlr.Runtime.Tree;
    using Talmerex.VisualExpert.Common;
    using Talmerex.VisualExpert.Parser;
    using Talmerex.VisualExpert.ParserManagerV2;
    using Talmerex.VisualExpert.ParserV2.Model;

	using VESqlServerItemResultList = System.Collections.Generic.List<Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem>;

	public partial class PLSQLALLV1Parser : BaseParser
	{
		/// <summary>
		/// The index of each entry equals its token type, so reporting token type 4 shows the fifth
		/// string. Entries 0 to 3 are the runtime's reserved invalid, end-of-rule, down and up
		/// markers, so real tokens start at 4. Inserting, removing or reordering an entry shifts
		/// every later name, and messages would then name the wrong token. The array is static and
		/// shared by all parser instances, and readonly only fixes the reference, so overwriting an
		/// element from anywhere in the assembly changes the text for every parse.
		/// </summary>
		internal static readonly string[] tokenNames = new string[] {
		@"<invalid>",
		@"<EOR>",
		@"<DOWN>",
		@"<UP>",
		@"A",
		@"AMPERSAND",
		@"APPROXIMATE_NUM_LIT",
		@"ASSIGN_OP",
		@"ASTERISK",
		@"AT_SIGN",
		@"B",
		@"BAD",
		@"BINDVAR_QUESTION_MARK",
		@"BIT_STRING_LIT",
		@"C",
		@"CARRET_OPERATOR_PART",
		@"CHAR_STRING",
		@"CHAR_STRING_F",
		@"CHAR_STRING_PERL",
		@"CHAR_STRING_PERL_F",
		@"COLON",
		@"COMMA",
		@"COMMENT",
		@"D",
		@"DELIMITED_ID",
		@"DELIMITED_ID_F",
		@"DOLLAR_SIGN",
		@"DOUBLE_ASTERISK",
		@"DOUBLE_AT_SIGN",
		@"DOUBLE_PERIOD",
		@"DQUOTE",
		@"E",
		@"EQUALS_OP",
		@"EXACT_NUM_LIT",
		@"EXCEPTION_KEYWORD",
		@"EXCLAMATION_OPERATOR_PART",
		@"F",
		@"FOR_NOTATION",
		@"G",
		@"GREATER_THAN_OP",
		@"GREATER_THAN_OR_EQUALS_OP",
		@"H",
		@"HASH_SIGN",
		@"HEX_STRING_LIT",
		@"I",
		@"INTRODUCER",
		@"J",
		@"K",
		@"L",
		@"LEFT_BRACE",
		@"LEFT_BRACKET",
		@"LEFT_PAREN",
		@"LESS_THAN_OP",
		@"LESS_THAN_OR_EQUALS_OP",
		@"M",
		@"MINUS_SIGN",
		@"MLCOMMENT_F",
		@"MODEL_KEYWORD",
		@"N",
		@"NATIONAL_CHAR_STRING_LIT",
		@"NATIONAL_CHAR_STRING_LIT_F",
		@"NEWLINE",
		@"NOT_EQUAL_OP",
		@"O",
		@"P",
		@"PERCENT",
		@"PERIOD",
		@"PLSQL_NON_RESERVED_CONNECT_BY_ROOT",
		@"PLSQL_NON_RESERVED_ELSIF",
		@"PLSQL_NON_RESERVED_MODEL",
		@"PLSQL_NON_RESERVED_PIVOT",
		@"PLSQL_NON_RESERVED_UNPIVOT",
		@"PLSQL_NON_RESERVED_USING",
		@"PLSQL_RESERVED_CLUSTERS",
		@"PLSQL_RESERVED_COLAUTH",
		@"PLSQL_RESERVED_COMPRESS",
		@"PLSQL_RESERVED_CRASH",
		@"PLSQL_RESERVED_EXCLUSIVE",
		@"PLSQL_RESERVED_IDENTIFIED",
		@"PLSQL_RESERVED_IF",
		@"PLSQL_RESERVED_INDEX",
		@"PLSQL_RESERVED_LOCK",
		@"PLSQL_RESERVED_MINUS",
		@"PLSQL_RESERVED_MODE",
		@"PLSQL_RESERVED_NOCOMPRESS",
		@"PLSQL_RESERVED_NOWAIT",
		@"PLSQL_RESERVED_RESOURCE",
		@"PLSQL_RESERVED_RETURNING",
		@"PLSQL_RESERVED_SHARE",
		@"PLSQL_RESERVED_START",
		@"PLSQL_RESERVED_TABAUTH",
		@"PLSQL_RESERVED_VIEWS",
		@"PLSQL_RESERVED_WRAPPED",
		@"PLUS_SIGN",
		@"Preprocessor_ELSE",
		@"Preprocessor_ELSE_KEYWORD",
		@"Preprocessor_ELSIF",
		@"Preprocessor_ELSIF_KEYWORD",
		@"Preprocessor_END",
		@"Preprocessor_END_KEYWORD",
		@"Preprocessor_ERROR",
		@"Preprocessor_ERROR_KEYWORD",
		@"Preprocessor_IF",
		@"Preprocessor_IF_KEYWORD",
		@"Preprocessor_Inquiry_Derective",
		@"Preprocessor_THEN",
		@"Preprocessor_THEN_KEYWORD",
		@"Q",
		@"QS_ANGLE",
		@"QS_BRACE",
		@"QS_BRACK",
		@"QS_OTHER",
		@"QS_OTHER_CH",
		@"QS_PAREN",
		@"QUESTION_MARK",
		@"QUOTE",
		@"R",
		@"REGULAR_ID",
		@"REGULAR_ID_F",
		@"REMCOMMENT_F",
		@"RIGHT_BRACE",
		@"RIGHT_BRACKET",
		@"RIGHT_PAREN",
		@"S",
		@"SELECTBLOB",
		@"SEMICOLON",
		@"SEPARATOR",
		@"SEPARATOR_NEWLINE",
		@"SIMPLE_LETTER",
		@"SLASH",
		@"SLCOMMENT_F",
		@"SLSTARTER",
		@"SLSTARTEREX",
		@"SOLIDUS",
		@"SPACE",
		@"SQL92_RESERVED_ALL",
		@"SQL92_RESERVED_ALTER",
		@"SQL92_RESERVED_AND",
		@"SQL92_RESERVED_ANY",
		@"SQL92_RESERVED_AS",
		@"SQL92_RESERVED_ASC",
		@"SQL92_RESERVED_BEGIN",
		@"SQL92_RESERVED_BETWEEN",
		@"SQL92_RESERVED_BY",
		@"SQL92_RESERVED_CASE",
		@"SQL92_RESERVED_CHECK",
		@"SQL92_RESERVED_CONNECT",
		@"SQL92_RESERVED_CREATE",
		@"SQL92_RESERVED_CURRENT",
		@"SQL92_RESERVED_CURSOR",
		@"SQL92_RESERVED_DATE",
		@"SQL92_RESERVED_DECLARE",
		@"SQL92_RESERVED_DEFAULT",
		@"SQL92_RESERVED_DELETE",
		@"SQL92_RESERVED_DESC",
		@"SQL92_RESERVED_DISTINCT",
		@"SQL92_RESERVED_DROP",
		@"SQL92_RESERVED_ELSE",
		@"SQL92_RESERVED_END",
		@"SQL92_RESERVED_EXCEPTION",
		@"SQL92_RESERVED_EXISTS",
		@"SQL92_RESERVED_FALSE",
		@"SQL92_RESERVED_FETCH",
		@"SQL92_RESERVED_FOR",
		@"SQL92_RESERVED_FROM",
		@"SQL92_RESERVED_GOTO",
		@"SQL92_RESERVED_GRANT",
		@"SQL92_RESERVED_GROUP",
		@"SQL92_RESERVED_HAVING",
		@"SQL92_RESERVED_IN",
		@"SQL92_RESERVED_INSERT",
		@"SQL92_RESERVED_INTERSECT",
		@"SQL92_RESERVED_INTO",
		@"SQL92_RESERVED_IS",
		@"SQL92_RESERVED_LIKE",
		@"SQL92_RESERVED_NOT",
		@"SQL92_RESERVED_NULL",
		@"SQL92_RESERVED_OF",
		@"SQL92_RESERVED_ON",
		@"SQL92_RESERVED_OPTION",
		@"SQL92_RESERVED_OR",
		@"SQL92_RESERVED_ORDER",
		@"SQL92_RESERVED_OVERLAPS",
		@"SQL92_RESERVED_PRIOR",
		@"SQL92_RESERVED_PROCEDURE",
		@"SQL92_RESERVED_PUBLIC",
		@"SQL92_RESERVED_REM",
		@"SQL92_RESERVED_REMARK",
		@"SQL92_RESERVED_REVOKE",
		@"SQL92_RESERVED_SELECT",
		@"SQL92_RESERVED_SIZE",
		@"SQL92_RESERVED_SUBTYPE",
		@"SQL92_RESERVED_TABLE",
		@"SQL92_RESERVED_THE",
		@"SQL92_RESERVED_THEN",
		@"SQL92_RESERVED_TO",
		@"SQL92_RESERVED_TRUE",
		@"SQL92_RESERVED_UNION",
		@"SQL92_RESERVED_UNIQUE",
		@"SQL92_RESERVED_UPDATE",
		@"SQL92_RESERVED_VALUES",
		@"SQL92_RESERVED_VIEW",
		@"SQL92_RESERVED_WHEN",
		@"SQL92_RESERVED_WHERE",
		@"SQL92_RESERVED_WITH",
		@"Simple_Latin_Lower_Case_Letter",
		@"Simple_Latin_Upper_Case_Letter",
		@"T",
		@"TILDE_OPERATOR_PART",
		@"TRIPPLE_PERIOD",
		@"U",
		@"UNDERSCORE",
		@"UNDERSCORE_SIGN",
		@"UNSIGNED_INTEGER",
		@"UPDATEBLOB",
		@"V",
		@"VERTICAL_BAR",
		@"W",
		@"X",
		@"Y",
		@"Z",
		@"ZV",
		"'#$@hash_subpartition_desc#$@'"
    };
        /// <summary>
        /// A BitSet packs token types into 64-bit words: bit j of word i stands for token type 64*i
        /// + j. These values are bound to the token numbering of the name table above and must
        /// change with it. The fields are static and shared by every parser instance, so the sets'
        /// contents must not be changed at run time.
        /// </summary>
        public static readonly BitSet _argumentfull_in_synpred342_PLSQLALLV149351 = new BitSet(new ulong[]{2UL});
        public static readonly BitSet _EQUALS_OP_in_argumentfull64392 = new BitSet(new ulong[]{549755813888UL});
        /// <summary>
        /// This set is built from four words, so it can mark any token type from 0 to 255 (4 × 64
        /// bits). The sets built from one word cover only types 0 to 63.
        /// </summary>
        public static readonly BitSet _GREATER_THAN_OP_in_argumentfull64394 = new BitSet(new ulong[]{614776542116253760UL, 9008299303403720UL, 9331880673854686336UL, 2097232UL});
        public static readonly BitSet _id_in_argumentfull64388 = new BitSet(new ulong[]{4294967296UL});
        public static readonly BitSet _expression_wrapper_in_argumentfull64406 = new BitSet(new ulong[]{2UL});
        /// <summary>
        /// This set has the same single word as the first field above but is a separate object
        /// under its own name. Code that refers to one of the two fields is therefore not tied to
        /// the other.
        /// </summary>
        public static readonly BitSet _argumentfull_in_atom49358 = new BitSet(new ulong[]{2UL});

        #region standard element
        #region relational_properties_return.cs
        /// <summary>
        /// Adds a QueryOutput to the inherited start and stop tokens. The
        /// table-properties-extended-blank, XMLType virtual column and in_out_line holders carry
        /// the same type, so a result can be copied between these holders without conversion.
        /// </summary>
        private sealed class relational_properties_return : ParserRuleReturnScope<IToken>
		{
            public QueryOutput relationalProperties;
			/// <summary>
			/// The parser argument is accepted and ignored, and the field is left null. Every
			/// holder in this class follows the same pattern, so a null field after the rule has
			/// run means nothing was assigned or null was assigned explicitly.
			/// </summary>
			public relational_properties_return(PLSQLALLV1Parser grammar)
			{
        	}
		};
        #endregion

        #region relational_property_return.cs
        /// <summary>
        /// Carries one SQLColumn, not a collection. The combined column-definition,
        /// object-properties and inline_outline_constraints holders use the same type, so a column
        /// taken from any of them can be stored here directly.
        /// </summary>
        private sealed class relational_property_return : ParserRuleReturnScope<IToken>
		{
            public SQLColumn relationProperty;
			public relational_property_return(PLSQLALLV1Parser grammar)
			{
			}
		};
        #endregion

        #region column_definition_AND_virtual_column_definition_Combined_return.cs
        /// <summary>
        /// One holder serves both column definitions and virtual column definitions. The holder
        /// type does not show which form was parsed, so any difference has to be read from the
        /// SQLColumn itself.
        /// </summary>
        private sealed class column_definition_AND_virtual_column_definition_Combined_return : ParserRuleReturnScope<IToken>
		{
            public SQLColumn columnAndVirtualDefination;
			public column_definition_AND_virtual_column_definition_Combined_return(PLSQLALLV1Parser grammar)
			{
			}
		};
        #endregion

        #region inline_constraints_options_return.cs
        private sealed class inline_constraints_options_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// VESqlServerItemResultList is a using alias for List&lt;VESqlServerItem&gt;, so this
            /// field and the other constraint lists in this class are one type. They can be
            /// combined with AddRange or share one list by reference. If the list is shared, an Add
            /// through any holder is visible through all of them.
            /// </summary>
            public VESqlServerItemResultList inlineConstraintsOptions;
			public inline_constraints_options_return(PLSQLALLV1Parser grammar)
			{
            }
		};
        #endregion

        #region column_expression_return.cs
        private sealed class column_expression_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// Many holders below name their field expLinks with this same PlSqlExpressionDetails
            /// type, so code that reads one reads the others the same way. Each holder instance
            /// still has its own field, and a null one is not filled from a sibling.
            /// </summary>
            public PlSqlExpressionDetails expLinks;
			public column_expression_return(PLSQLALLV1Parser grammar)
			{
            }
		};
        #endregion

        #region table_properties_extended_blank_return.cs
        private sealed class table_properties_extended_blank_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// Same QueryOutput type as relationalProperties. This field stays null when the rule
            /// produces nothing for it, so callers that merge several QueryOutput results must skip
            /// null ones.
            /// </summary>
            public QueryOutput tablePropertiesExtBlank;
			public table_properties_extended_blank_return(PLSQLALLV1Parser grammar)
			{
            }
		};
        #endregion

        #region table_partitioning_clauses_return.cs
        private sealed class table_partitioning_clauses_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// The three partitioning holders all name their list constraints and use the same
            /// aliased list type. A result can therefore be handed up from the
            /// reference-partitioning rule to the clause rules by plain assignment.
            /// </summary>
            public VESqlServerItemResultList constraints;
			public table_partitioning_clauses_return(PLSQLALLV1Parser grammar)
			{
            }
		};
        #endregion

        #region table_partitioning_clause_options_return.cs
        private sealed class table_partitioning_clause_options_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// Because this is a reference to a list, assigning it from an inner holder makes both
            /// holders point to the same List&lt;VESqlServerItem&gt;. Items added later appear in
            /// both.
            /// </summary>
            public VESqlServerItemResultList constraints;
			public table_partitioning_clause_options_return(PLSQLALLV1Parser grammar)
			{
            }
		};
        #endregion

        #region reference_partitioning_return.cs
        private sealed class reference_partitioning_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// A null value here is different from an empty list. Code that loops over it must
            /// check for null first, or it will throw a NullReferenceException.
            /// </summary>
            public VESqlServerItemResultList constraints;
			public reference_partitioning_return(PLSQLALLV1Parser grammar)
			{
            }
		};
        #endregion

        #region object_properties_return.cs

        private sealed class object_properties_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// Like relationProperty, this holds a single SQLColumn. A rule matching several object
            /// properties can return only one of them through this field.
            /// </summary>
            public SQLColumn objectProperty;
			public object_properties_return(PLSQLALLV1Parser grammar)
			{
			}
		};
        #endregion

        #region xmlType_virtual_columns_return.cs

        private sealed class xmlType_virtual_columns_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// Another QueryOutput carrier. It lines up with relationalProperties and
            /// tablePropertiesExtBlank, so the three results can be handled by one code path that
            /// takes a QueryOutput.
            /// </summary>
            public QueryOutput xmlTypeVirtualcolumns;
			public xmlType_virtual_columns_return(PLSQLALLV1Parser grammar)
			{
            }
		};
        #endregion

        #region constraint_return.cs
        private sealed class constraint_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// The general constraint holder returns a whole list. constraint_options_return
            /// further down returns a single VESqlServerItem, so one option has to be added to a
            /// list like this rather than assigned to it.
            /// </summary>
            public VESqlServerItemResultList constraints;
			public constraint_return(PLSQLALLV1Parser grammar)
			{
            }
		};
        #endregion

        #region table_index_clause_AND_bitmap_join_index_clause_COMMON_return.cs
        private sealed class table_index_clause_AND_bitmap_join_index_clause_COMMON_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// Holds a PlSqlStatementLinksReturnValue, the same type the statement holders below
            /// use. An index clause result can therefore be handled like a statement's link result.
            /// </summary>
            public PlSqlStatementLinksReturnValue tableIndexClause;
			public table_index_clause_AND_bitmap_join_index_clause_COMMON_return(PLSQLALLV1Parser grammar)
			{
            }
		};
        #endregion

        #region table_index_clause_AND_bitmap_join_index_clause_options_return.cs
        private sealed class table_index_clause_AND_bitmap_join_index_clause_options_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// The explicit null initializer only restates the default value of a reference field.
            /// The field behaves exactly like the uninitialised fields in the other holders.
            /// </summary>
            public PlSqlStatementLinksReturnValue tableIndexClauseBitmapJoin = null;
			public table_index_clause_AND_bitmap_join_index_clause_options_return(PLSQLALLV1Parser grammar)
			{
			}
		};
        #endregion

        #region in_out_line_constraints_return.cs
        private sealed class in_out_line_constraints_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// Despite the similar names, this plural holder returns a QueryOutput while
            /// inline_outline_constraints_return returns a single SQLColumn. The two are not
            /// assignable to each other.
            /// </summary>
            public QueryOutput inOutLineColumns;
			public in_out_line_constraints_return(PLSQLALLV1Parser grammar)
			{
            }
		};
        #endregion

        #region inline_outline_constraints_return.cs
        private sealed class inline_outline_constraints_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// One SQLColumn per call. A caller that collects several of these must gather them
            /// into its own collection, such as the QueryOutput of in_out_line_constraints_return.
            /// </summary>
            public SQLColumn inOutLineColumn;
			public inline_outline_constraints_return(PLSQLALLV1Parser grammar)
			{
            }
		};
        #endregion

        #region inline_constraint_return.cs
        private sealed class inline_constraint_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// List of inline constraints in the shared aliased list type. It can be appended to
            /// inlineConstraintsOptions or a constraints list with AddRange, without copying item
            /// by item.
            /// </summary>
            public VESqlServerItemResultList inlineConstraints;
			public inline_constraint_return(PLSQLALLV1Parser grammar)
			{
            }
		};
        #endregion

        #region constraint_options_return.cs
        private sealed class constraint_options_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// The only constraint holder here that returns a single VESqlServerItem instead of a
            /// list. It must be wrapped or added to a list before it can go into any of the
            /// list-typed fields.
            /// </summary>
            public VESqlServerItem constraintOption;
			public constraint_options_return(PLSQLALLV1Parser grammar)
			{
            }
		};
        #endregion

        #region out_of_line_constraint_return.cs
        private sealed class out_of_line_constraint_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// Out-of-line constraints come back as a list in the same aliased type as the inline
            /// ones. Both kinds can therefore end up in one combined List&lt;VESqlServerItem&gt;.
            /// </summary>
            public VESqlServerItemResultList outOflineConstraint;
			public out_of_line_constraint_return(PLSQLALLV1Parser grammar)
			{
            }
		};
        #endregion

        #region references_clause_return.cs
        private sealed class references_clause_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// Uses its own ReferencesClauseLinksReturnValue type, which none of the other holders
            /// here share. Its result has to be converted by the caller before it can fit a
            /// constraint list or a statement result.
            /// </summary>
            public ReferencesClauseLinksReturnValue referencesClauseLinks;
			public references_clause_return(PLSQLALLV1Parser grammar)
			{   
            }
		};
        #endregion

        #region dblink_authentication_return.cs
        private sealed class dblink_authentication_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// Holds a single VEPlSqlServerLink, the only holder in this class carrying that type.
            /// It stays null if authentication text was matched but no link was assigned.
            /// </summary>
            public VEPlSqlServerLink ancestorLink;
			public dblink_authentication_return(PLSQLALLV1Parser grammar)
			{
            }
        };
        #endregion

        #region sqlj_object_type_attr_return.cs
        private sealed class sqlj_object_type_attr_return : ParserRuleReturnScope<IToken>
        {
            /// <summary>
            /// Holds another rule's whole return scope rather than a model object. The caller gets
            /// that inner rule's start and stop tokens, from which the matched text can be read
            /// back through the token stream.
            /// </summary>
            public ParserRuleReturnScope<IToken> sqlObjectTypeAttr;

            public sqlj_object_type_attr_return(PLSQLALLV1Parser grammar)
            {
            }
        }
        #endregion

        #region subprogram_spec_return.cs
        private sealed class subprogram_spec_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// A single VESqlServerItem for the subprogram specification. It is the same type as
            /// constraintOption, so both could be added to the same List&lt;VESqlServerItem&gt;.
            /// </summary>
            public VESqlServerItem subProgramItem;
			public subprogram_spec_return(PLSQLALLV1Parser grammar)
			{
            } 
		};
        #endregion

        #region default_value_part_return.cs
        private sealed class default_value_part_return : ParserRuleReturnScope<IToken>
        {
            /// <summary>
            /// Like sqlObjectTypeAttr, this keeps only the nested rule's return scope. Code needing
            /// the default value's text must read the span between that scope's start and stop
            /// tokens.
            /// </summary>
            public ParserRuleReturnScope<IToken> defaultValue;

            public default_value_part_return(PLSQLALLV1Parser grammar)
            {
            }
        }
        #endregion

        #region label_declaration_return.cs
        private sealed class label_declaration_return : ParserRuleReturnScope<IToken>
        {
            /// <summary>
            /// The label is kept as a nested return scope. A label that was not matched leaves this
            /// null rather than holding an empty scope.
            /// </summary>
            public ParserRuleReturnScope<IToken> labelName;

            public label_declaration_return(PLSQLALLV1Parser grammar)
            {
            }
        }
        #endregion

        #region lower_bound_return.cs
        private sealed class lower_bound_return : ParserRuleReturnScope<IToken>
        {
            /// <summary>
            /// Expression links for the lower bound, of the same PlSqlExpressionDetails type used
            /// throughout the DML and analytic-clause holders.
            /// </summary>
            public PlSqlExpressionDetails expLinks;

            public lower_bound_return(PLSQLALLV1Parser grammar)
            {
            }
        }
        #endregion

        #region call_statement_return.cs
        private sealed class call_statement_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// Statement-level results use PlSqlStatementLinksReturnValue. A call statement can
            /// therefore be collected into the same structures as select, insert, update, delete,
            /// merge and lock statements.
            /// </summary>
            public PlSqlStatementLinksReturnValue callStatement;
			public call_statement_return(PLSQLALLV1Parser grammar)
			{
            }
		};
        #endregion

        #region explain_statement_return.cs
        private sealed class explain_statement_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// Shares the statement link type with the other statement holders, so an explain
            /// statement and the statement it wraps can be handled by the same code.
            /// </summary>
            public PlSqlStatementLinksReturnValue explainStatement;
			public explain_statement_return(PLSQLALLV1Parser grammar)
			{
            }
		};
        #endregion

        #region merge_statement_return.cs
        private sealed class merge_statement_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// The top-level merge result. The merge sub-holders below carry PlSqlExpressionDetails
            /// rather than this type, so their links must be folded into this value instead of
            /// assigned to it.
            /// </summary>
            public PlSqlStatementLinksReturnValue mergeStatement;
			public merge_statement_return(PLSQLALLV1Parser grammar)
			{
            }
		};
        #endregion

        #region merge_update_clause_return.cs
        private sealed class merge_update_clause_return : ParserRuleReturnScope<IToken>
        {
            /// <summary>
            /// Expression links from the update branch. This holder, the delete part and the insert
            /// clause each keep a separate expLinks field, and nothing here merges them.
            /// </summary>
            public PlSqlExpressionDetails expLinks;

            public merge_update_clause_return(PLSQLALLV1Parser grammar)
            {
            }
        }
        #endregion

        #region merge_element_return.cs
        private sealed class merge_element_return : ParserRuleReturnScope<IToken>
        {
            /// <summary>
            /// Named columnExpLinks rather than expLinks, but it is the same PlSqlExpressionDetails
            /// type. Only the name differs from the other merge holders.
            /// </summary>
            public PlSqlExpressionDetails columnExpLinks;

            public merge_element_return(PLSQLALLV1Parser grammar)
            {
            }
        }
        #endregion

        #region merge_update_delete_part_return.cs
        private sealed class merge_update_delete_part_return : ParserRuleReturnScope<IToken>
        {
            /// <summary>
            /// Delete-part links live in their own holder. The delete part's expressions are
            /// reachable only through this object unless a caller copies them elsewhere.
            /// </summary>
            public PlSqlExpressionDetails expLinks;

            public merge_update_delete_part_return(PLSQLALLV1Parser grammar)
            {
            }
        }
        #endregion

        #region merge_insert_clause_return.cs
        private sealed class merge_insert_clause_return : ParserRuleReturnScope<IToken>
        {
            /// <summary>
            /// Insert-clause expression links. Their type matches valueClauseExpLinks, so the two
            /// can be handled the same way.
            /// </summary>
            public PlSqlExpressionDetails expLinks;

            public merge_insert_clause_return(PLSQLALLV1Parser grammar)
            {
            }
        }
        #endregion

        #region selected_tableview_return.cs
        private sealed class selected_tableview_return : ParserRuleReturnScope<IToken>
        {
            /// <summary>
            /// The only holder whose expression field names a table view. It still uses the plain
            /// expression-details type, not TableLinksExpressionReturnValue.
            /// </summary>
            public PlSqlExpressionDetails selectedTableViewExpLinks;

            public selected_tableview_return(PLSQLALLV1Parser grammar)
            {
            }
        }
        #endregion

        #region lock_table_statement_return.cs
        private sealed class lock_table_statement_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// Result for a whole lock statement, in the shared statement link type.
            /// </summary>
            public PlSqlStatementLinksReturnValue lockTableStatement;
			public lock_table_statement_return(PLSQLALLV1Parser grammar)
			{
            }
		};
        #endregion

        #region wait_nowait_part_return.cs
        private sealed class wait_nowait_part_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// Wait or nowait options produce expression links, not statement links. They cannot be
            /// assigned to lockTableStatement directly.
            /// </summary>
            public PlSqlExpressionDetails expLinks;

            public wait_nowait_part_return(PLSQLALLV1Parser grammar)
            {
            }
		};
        #endregion

        #region lock_table_element_return.cs
        private sealed class lock_table_element_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// Per-element lock results use the same type as the whole statement. A statement built
            /// from several elements needs code that combines them, since one field holds only one
            /// value.
            /// </summary>
            public PlSqlStatementLinksReturnValue lockTableElementStatement;
			public lock_table_element_return(PLSQLALLV1Parser grammar)
			{
            }
		};
        #endregion

        #region insert_statement_return.cs
        private sealed class insert_statement_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// Insert statement result. The single-table and multi-table holders below return the
            /// same type, so either can be assigned here as is.
            /// </summary>
            public PlSqlStatementLinksReturnValue insertStatement;
			public insert_statement_return(PLSQLALLV1Parser grammar)
			{
            }
		};
        #endregion

        #region single_table_insert_return.cs
        private sealed class single_table_insert_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// Same type as insertStatement. Passing it up by assignment shares the same object
            /// rather than copying it.
            /// </summary>
            public PlSqlStatementLinksReturnValue singleTableInsertStatement;
			public single_table_insert_return(PLSQLALLV1Parser grammar)
			{
            }
		};
        #endregion

        #region multi_table_insert_return.cs
        private sealed class multi_table_insert_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// Multi-table insert result, assignable to insertStatement just like the single-table
            /// form.
            /// </summary>
            public PlSqlStatementLinksReturnValue multiTableInsertStatement;
			public multi_table_insert_return(PLSQLALLV1Parser grammar)
			{
            }
		};
        #endregion

        #region multi_table_element_return.cs
        private sealed class multi_table_element_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// One value per element. A multi-table insert with several target elements returns
            /// each through its own holder instance.
            /// </summary>
            public PlSqlStatementLinksReturnValue multiTableElementStatement;
			public multi_table_element_return(PLSQLALLV1Parser grammar)
			{
            }
		};
        #endregion

        #region conditional_insert_clause_return.cs
        private sealed class conditional_insert_clause_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// Conditional insert clauses share the statement link type with their when and else
            /// parts, so the parts can be handed up by assignment.
            /// </summary>
            public PlSqlStatementLinksReturnValue conditionalInsertClauseStatement;
			public conditional_insert_clause_return(PLSQLALLV1Parser grammar)
			{
            }
		};
        #endregion

        #region conditional_insert_when_part_return.cs
        private sealed class conditional_insert_when_part_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// Holds the result for one when part, not the whole clause. A clause with several when
            /// parts produces several of these holders.
            /// </summary>
            public PlSqlStatementLinksReturnValue conditionalInsertWhenPartStatement;
			public conditional_insert_when_part_return(PLSQLALLV1Parser grammar)
			{
            }
		};
        #endregion

        #region conditional_insert_else_part_return.cs
        private sealed class conditional_insert_else_part_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// The else part result. It stays null when no else part was matched.
            /// </summary>
            public PlSqlStatementLinksReturnValue conditionalInsertElsePartStatement;
			public conditional_insert_else_part_return(PLSQLALLV1Parser grammar)
			{
            }
		};
        #endregion

        #region insert_into_clause_return.cs
        private sealed class insert_into_clause_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// Insert target result in the statement link type, usable wherever the insert
            /// statement holders accept a value.
            /// </summary>
            public PlSqlStatementLinksReturnValue insertIntoClauseStatement;
			public insert_into_clause_return(PLSQLALLV1Parser grammar)
			{
            }
		};
        #endregion

        #region values_clause_return.cs
        private sealed class values_clause_return : ParserRuleReturnScope<IToken>
        {
            /// <summary>
            /// Values-clause expression links, of the same type as the merge insert clause's
            /// expLinks.
            /// </summary>
            public PlSqlExpressionDetails valueClauseExpLinks;

            public values_clause_return(PLSQLALLV1Parser grammar)
            {
            }
        }
        #endregion

        #region delete_statement_return.cs
        private sealed class delete_statement_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// Delete statement result in the shared statement link type.
            /// </summary>
            public PlSqlStatementLinksReturnValue deleteStatement;
			public delete_statement_return(PLSQLALLV1Parser grammar)
			{
            }
		};
        #endregion

        #region update_statement_return.cs
        private sealed class update_statement_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// Update statement result. The set-clause holders below return expression details, not
            /// this type.
            /// </summary>
            public PlSqlStatementLinksReturnValue updateStatement;
			public update_statement_return(PLSQLALLV1Parser grammar)
			{
            }
		};
        #endregion

        #region update_set_clause_return.cs
        private sealed class update_set_clause_return : ParserRuleReturnScope<IToken>
        {
            /// <summary>
            /// Links for the whole set clause. column_based_update_set_clause_return holds the
            /// per-column form under a different field name but the same type.
            /// </summary>
            public PlSqlExpressionDetails expLinks;

            public update_set_clause_return(PLSQLALLV1Parser grammar)
            {
            }
        }
        #endregion

        #region column_based_update_set_clause_return.cs
        private sealed class column_based_update_set_clause_return : ParserRuleReturnScope<IToken>
        {
            /// <summary>
            /// Per-column set links. Several of these are needed to describe a set clause with more
            /// than one column.
            /// </summary>
            public PlSqlExpressionDetails columnExpLinks;

            public column_based_update_set_clause_return(PLSQLALLV1Parser grammar)
            {
            }
        }
        #endregion

        #region general_table_ref_return.cs
        private sealed class general_table_ref_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// The only holder here carrying a TableLinksExpressionReturnValue. Table references
            /// are kept apart from column links and statement links.
            /// </summary>
            public TableLinksExpressionReturnValue generalTableRef;
			public general_table_ref_return(PLSQLALLV1Parser grammar)
			{
            }
		};
        #endregion

        #region static_returning_clause_return.cs
        private sealed class static_returning_clause_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// A list rather than a single value. Its element type matches selectedElement and
            /// selElement, so those results can be added to it directly.
            /// </summary>
            public List<ColumnLinksExpressionReturnValue> staticReturningClause;
			public static_returning_clause_return(PLSQLALLV1Parser grammar)
			{
            }
		};
        #endregion

        #region select_statement_return.cs
        private sealed class select_statement_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// Select statement result. The subquery holders below carry the same type, so a
            /// subquery result can become the statement result by assignment.
            /// </summary>
            public PlSqlStatementLinksReturnValue selStatement;
			public select_statement_return(PLSQLALLV1Parser grammar)
			{
            }
		};
        #endregion

        #region order_by_clause_return.cs
        private sealed class order_by_clause_return : ParserRuleReturnScope<IToken>
        {
            /// <summary>
            /// Order-by links are kept separate from the query block's statement links.
            /// </summary>
            public PlSqlExpressionDetails orderByLinks;

            public order_by_clause_return(PLSQLALLV1Parser grammar)
            {
            }
        }
        #endregion

        #region row_limiting_clause_return.cs
        private sealed class row_limiting_clause_return : ParserRuleReturnScope<IToken>
        {
            /// <summary>
            /// Row limiting clause links, of the same expression-details type as orderByLinks.
            /// </summary>
            public PlSqlExpressionDetails rowLimitingClauseLinks;

            public row_limiting_clause_return(PLSQLALLV1Parser grammar)
            {
            }
        }
        #endregion

        #region for_update_clause_return.cs
        private sealed class for_update_clause_return : ParserRuleReturnScope<IToken>
        {
            /// <summary>
            /// Links for the whole for-update clause. The of-part and options holders below return
            /// their own values of the same type.
            /// </summary>
            public PlSqlExpressionDetails forUpdateLinks;

            public for_update_clause_return(PLSQLALLV1Parser grammar)
            {
            }
        }
        #endregion

        #region for_update_of_part_return.cs
        private sealed class for_update_of_part_return : ParserRuleReturnScope<IToken>
        {
            /// <summary>
            /// Column links from the for-update of part. They are named colLinks, but the type
            /// matches updateOptionsLinks.
            /// </summary>
            public PlSqlExpressionDetails colLinks;

            public for_update_of_part_return(PLSQLALLV1Parser grammar)
            {
            }
        }
        #endregion

        #region for_update_options_return.cs
        private sealed class for_update_options_return : ParserRuleReturnScope<IToken>
        {
            /// <summary>
            /// Option links for for-update. They are null when no option was matched.
            /// </summary>
            public PlSqlExpressionDetails updateOptionsLinks;

            public for_update_options_return(PLSQLALLV1Parser grammar)
            {
            }
        }
        #endregion

        #region over_clause_return.cs
        private sealed class over_clause_return : ParserRuleReturnScope<IToken>
        {
            /// <summary>
            /// Analytic over-clause links. The partition and windowing holders that follow carry
            /// the same field name and type.
            /// </summary>
            public PlSqlExpressionDetails expLinks;

            public over_clause_return(PLSQLALLV1Parser grammar)
            {
            }
        }
        #endregion

        #region query_partition_clause_return.cs
        private sealed class query_partition_clause_return : ParserRuleReturnScope<IToken>
        {
            /// <summary>
            /// Partition-clause links, held separately from the over clause's own expLinks.
            /// </summary>
            public PlSqlExpressionDetails expLinks;

            public query_partition_clause_return(PLSQLALLV1Parser grammar)
            {
            }
        }
        #endregion

        #region windowing_clause_return.cs
        private sealed class windowing_clause_return : ParserRuleReturnScope<IToken>
        {
            /// <summary>
            /// Windowing clause links, of the same type as the element-level windowing holder.
            /// </summary>
            public PlSqlExpressionDetails expLinks;

            public windowing_clause_return(PLSQLALLV1Parser grammar)
            {
            }
        }
        #endregion

        #region windowing_elements_return.cs
        private sealed class windowing_elements_return : ParserRuleReturnScope<IToken>
        {
            /// <summary>
            /// Links for one windowing element. A clause that has two bounds produces two holder
            /// instances.
            /// </summary>
            public PlSqlExpressionDetails expLinks;

            public windowing_elements_return(PLSQLALLV1Parser grammar)
            {
            }
        }
        #endregion

        #region subquery_factoring_clause_return.cs
        private sealed class subquery_factoring_clause_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// A list of statement results. factoring_element_return yields one element of this
            /// type, so elements can be added to it one at a time.
            /// </summary>
            public List<PlSqlStatementLinksReturnValue> subqueryFactoringStatements;
			public subquery_factoring_clause_return(PLSQLALLV1Parser grammar)
			{
            }
		};
        #endregion

        #region factoring_element_return.cs
        private sealed class factoring_element_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// Result for a single factoring element. Adding it to subqueryFactoringStatements
            /// stores a reference to it, not a copy.
            /// </summary>
            public PlSqlStatementLinksReturnValue factoringElementStatement;
			public factoring_element_return(PLSQLALLV1Parser grammar)
			{
            }
		};
        #endregion

        #region search_clause_return.cs
        private sealed class search_clause_return : ParserRuleReturnScope<IToken>
        {
            /// <summary>
            /// Search-clause links, held apart from the factoring element's statement result.
            /// </summary>
            public PlSqlExpressionDetails expLinks;

            public search_clause_return(PLSQLALLV1Parser grammar)
            {
            }
        }
        #endregion

        #region cycle_clause_return.cs
        private sealed class cycle_clause_return : ParserRuleReturnScope<IToken>
        {
            /// <summary>
            /// Cycle-clause links, of the same type and field name as searchClause's holder.
            /// </summary>
            public PlSqlExpressionDetails expLinks;

            public cycle_clause_return(PLSQLALLV1Parser grammar)
            {
            }
        }
        #endregion

        #region subquery_return.cs
        private sealed class subquery_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// Subquery, operation part, basic elements and query block holders all return
            /// PlSqlStatementLinksReturnValue. A result can pass up this chain by assignment
            /// without conversion.
            /// </summary>
            public PlSqlStatementLinksReturnValue subQueryOutput;
			public subquery_return(PLSQLALLV1Parser grammar)
			{
            }
		};
        #endregion

        #region subquery_operation_part_return.cs
        private sealed class subquery_operation_part_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// The result of one set-operation part of a subquery. Combining it with the left-hand
            /// subquery is left to the code that reads both holders.
            /// </summary>
            public PlSqlStatementLinksReturnValue subQueryOperationOutput;
			public subquery_operation_part_return(PLSQLALLV1Parser grammar)
			{
            }
		};
        #endregion

        #region subquery_basic_elements_return.cs
        private sealed class subquery_basic_elements_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// Basic-element result, named queryOutput, though its type is the statement link type
            /// and not QueryOutput.
            /// </summary>
            public PlSqlStatementLinksReturnValue queryOutput;
			public subquery_basic_elements_return(PLSQLALLV1Parser grammar)
			{
            }
		};
        #endregion

        #region query_block_return.cs
        private sealed class query_block_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// Query block result, the innermost statement-level value in the subquery chain.
            /// </summary>
            public PlSqlStatementLinksReturnValue queryBlock;
			public query_block_return(PLSQLALLV1Parser grammar)
			{
            }
		};
        #endregion

        #region selected_element_return.cs
        private sealed class selected_element_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// One column link per selected element. The type matches the element type of
            /// staticReturningClause.
            /// </summary>
            public ColumnLinksExpressionReturnValue selectedElement;
			public selected_element_return(PLSQLALLV1Parser grammar)
			{
            }
		};
        #endregion

        #region select_list_elements_return.cs
        private sealed class select_list_elements_return : ParserRuleReturnScope<IToken>
		{
            /// <summary>
            /// Same ColumnLinksExpressionReturnValue type as selectedElement, so a select-list
            /// element result can be passed on to that holder by assignment.
            /// </summary>
            public ColumnLinksExpressionReturnValue selElement;
			public select_list_elements_return(PLSQLALLV1Parser grammar)
			{
            }
        };
        #endregion
        #endregion
    }
}
