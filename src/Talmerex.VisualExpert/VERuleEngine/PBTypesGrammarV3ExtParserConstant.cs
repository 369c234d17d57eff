/*
 * Gives each rule name of the PBTypesGrammarV3Ext parser a fixed int, 0 to 178 with no gaps, in
 * list order. That order is alphabetical ignoring case, with an underscore sorting before any
 * letter, so a new name added in its sorted place moves every later name up by one. Names shared
 * with the other constant classes have their own numbers here: identifier is 96 in this class but
 * 21 in DataWindowParserConstant.
 */
namespace Talmerex.VisualExpert.VERuleEngine
{
    public class PBTypesGrammarV3ExtParserConstant
    {
        /// <summary>
        /// access_modif, access_modif_part and access_modif_pred take 0, 1 and 2, because the
        /// longer names only add a suffix to the first.
        /// </summary>
        public const int access_modif = 0;

        public const int access_modif_part = 1;

        public const int access_modif_pred = 2;

        public const int add_expr = 3;

        public const int alias_for_object_name = 4;

        public const int and_key = 5;

        public const int anyToken = 6;

        public const int array_decl_sub = 7;

        public const int arrayInitailValue = 8;

        public const int arrayPart = 9;

        public const int assignment_ops = 10;

        public const int atom = 11;

        /// <summary>
        /// Each atom_sub name at 12 to 15 is followed directly by its _for_super_call variant,
        /// which sorts after it because it only adds a suffix.
        /// </summary>
        public const int atom_sub_call1 = 12;

        public const int atom_sub_call1_for_super_call = 13;

        public const int atom_sub_member1 = 14;

        public const int atom_sub_member1_for_super_call = 15;

        public const int attribute_name = 16;

        public const int attribute_value = 17;

        public const int body_rule = 18;

        public const int boolean_atom = 19;

        public const int boolean_expression = 20;

        public const int case_expression = 21;

        public const int cast_expression = 22;

        public const int catch_block = 23;

        public const int choose_case_part = 24;

        public const int choose_case_part_start = 25;

        public const int choose_statement = 26;

        public const int condition_and = 27;

        public const int condition_comparison = 28;

        public const int condition_not = 29;

        public const int condition_or = 30;

        public const int constant_decl = 31;

        public const int constant_decl_part = 32;

        /// <summary>
        /// constant_decl_sub_predicate (34) follows constant_decl_sub (33); the same
        /// base-then-predicate pairing gives describe_sql_statement 49 and 50, and
        /// do_loop_while_statement and do_while_loop_statement 53 to 56.
        /// </summary>
        public const int constant_decl_sub = 33;

        public const int constant_decl_sub_predicate = 34;

        /// <summary>
        /// Several names have a _sub partner numbered one higher: continue_statement and
        /// continue_sub are 35 and 36, create_call 37 and 38, destroy_call 51 and 52.
        /// </summary>
        public const int continue_statement = 35;

        public const int continue_sub = 36;

        public const int create_call_statement = 37;

        public const int create_call_sub = 38;

        /// <summary>
        /// data_type_name and data_type_sub (39, 40) sort before datatype_decl (41) because of the
        /// underscore; they are separate names with separate values.
        /// </summary>
        public const int data_type_name = 39;

        public const int data_type_sub = 40;

        public const int datatype_decl = 41;

        public const int datatype_event_forward_decl = 42;

        public const int datatype_event_forward_decl_sub = 43;

        public const int datatype_variable_decl = 44;

        public const int datatype_variable_decl_sub = 45;

        public const int date = 46;

        public const int decimal_decl_sub = 47;

        public const int delim = 48;

        public const int describe_sql_statement = 49;

        public const int describe_sql_statement_predicate = 50;

        public const int destroy_call_statement = 51;

        public const int destroy_call_sub = 52;

        public const int do_loop_while_statement = 53;

        public const int do_loop_while_statement_predicate = 54;

        public const int do_while_loop_statement = 55;

        public const int do_while_loop_statement_predicate = 56;

        public const int else_key = 57;

        public const int elseif_key = 58;

        public const int enum_key = 59;

        public const int event_body = 60;

        public const int event_forward_decl = 61;

        public const int event_forward_decl_sub = 62;

        public const int eventNameForBody = 63;

        public const int eventNameForForward = 64;

        public const int eventNameForOn = 65;

        public const int exit_statement = 66;

        public const int exit_statement_sub = 67;

        /// <summary>
        /// export_header is 68 here and 17 in DataWindowParserConstant, which also has an
        /// export_header_predicate; this class has none.
        /// </summary>
        public const int export_header = 68;

        public const int expression = 69;

        public const int expression_list = 70;

        public const int finally_block = 71;

        public const int for_loop_statement = 72;

        public const int forward_datatype_decl = 73;

        public const int forward_decl = 74;

        public const int forward_event_forward_decl = 75;

        public const int forward_event_forward_decl_sub = 76;

        public const int forward_variable_decl = 77;

        public const int forward_variable_decl_sub = 78;

        public const int function_body = 79;

        /// <summary>
        /// function_call_expression_start to function_call_id run 80 to 82, then
        /// function_forward_decl and its predicate take 83 and 84; functionOrEventStart (85) and
        /// functions_forward_decl (86) follow because the underscore sorts first.
        /// </summary>
        public const int function_call_expression_start = 80;

        public const int function_call_expression_sub_extended = 81;

        public const int function_call_id = 82;

        public const int function_forward_decl = 83;

        public const int function_forward_decl_predicate = 84;

        public const int functionOrEventStart = 85;

        public const int functions_forward_decl = 86;

        public const int global_key = 87;

        public const int global_variables_decl = 88;

        public const int goto_stat = 89;

        public const int goto_stat_sub = 90;

        /// <summary>
        /// halt_call_sub (91) has no matching statement name, unlike goto_stat and goto_stat_sub
        /// just before it at 89 and 90.
        /// </summary>
        public const int halt_call_sub = 91;

        public const int hashelse_key = 92;

        public const int hashelseif_key = 93;

        public const int hashif_key = 94;

        public const int header_rule = 95;

        public const int identifier = 96;

        public const int identifier_dataType_name = 97;

        public const int identifier_for_parameter_with_keywords_and_special_symbols = 98;

        public const int identifier_for_super_call = 99;

        public const int identifier_name = 100;

        public const int identifier_name_access_modifiers = 101;

        public const int identifier_name_ex = 102;

        public const int identifier_name_post_trigger = 103;

        public const int identifier_with_keywords_and_special_symbols = 104;

        /// <summary>
        /// Sorting spreads the names ending in _key through the list instead of keeping them
        /// together, from and_key at 5 to time_key at 163.
        /// </summary>
        public const int if_key = 105;

        public const int if_statement_combined = 106;

        public const int indirect_variable_getter_setter = 107;

        public const int initialValue = 108;

        public const int intrinsic_key = 109;

        /// <summary>
        /// is_binary_section_end and is_binary_section_start are 110 and 111 here but 33 and 34 in
        /// DataWindowParserConstant.
        /// </summary>
        public const int is_binary_section_end = 110;

        public const int is_binary_section_start = 111;

        public const int keywords = 112;

        public const int label_stat = 113;

        public const int lparen_key = 114;

        public const int lsquare_key = 115;

        public const int lvalue_sub = 116;

        public const int mul_expr = 117;

        public const int not_key = 118;

        public const int numeric_atom = 119;

        public const int on_body = 120;

        public const int or_key = 121;

        /// <summary>
        /// parameter is 122 here and 0 in SQLQueryParametersParserConstant; parameter_sub,
        /// parameters and parameters_list_sub follow at 123 to 125.
        /// </summary>
        public const int parameter = 122;

        public const int parameter_sub = 123;

        public const int parameters = 124;

        public const int parameters_list_sub = 125;

        public const int preprocessor_if_statement = 126;

        public const int preprocessor_if_statement_rule = 127;

        public const int progma_decl = 128;

        public const int progma_pack_key = 129;

        public const int readonlyRef = 130;

        /// <summary>
        /// release_information is 131 here but 58 in DataWindowParserConstant.
        /// </summary>
        public const int release_information = 131;

        public const int return_statement = 132;

        public const int rparen_key = 133;

        public const int rsquare_key = 134;

        public const int scope_modif = 135;

        public const int selectStatement = 136;

        public const int shared_key = 137;

        public const int sql_common_keywords = 138;

        public const int sql_declare_statement = 139;

        public const int sql_function_keywords = 140;

        public const int sql_function_keywords_without_merge_keyword = 141;

        /// <summary>
        /// sql_statement (142) and sqlStatement (144) are different names with different values,
        /// although they differ only by an underscore and case.
        /// </summary>
        public const int sql_statement = 142;

        public const int sql_statement_specialized_call_predicate = 143;

        public const int sqlStatement = 144;

        /// <summary>
        /// start_rule is 145 here, 0 in SQLQueryGrammarParserConstant and 1 in
        /// SQLQueryParametersParserConstant.
        /// </summary>
        public const int start_rule = 145;

        public const int statement = 146;

        public const int statement_constant_decl = 147;

        public const int statement_constant_decl_sub = 148;

        public const int statement_delimeters = 149;

        public const int statement_sub_function_event_call_predicate = 150;

        public const int statement_variable_decl_sub = 151;

        public const int stored_procedure_predicate = 152;

        public const int storedProcedureId = 153;

        public const int string_literal = 154;

        public const int super_call_statement = 155;

        public const int super_call_sub = 156;

        /// <summary>
        /// The three swallow_to names take 157 to 159; DataWindowParserConstant has only
        /// swallow_to_release, at 62.
        /// </summary>
        public const int swallow_to_newline = 157;

        public const int swallow_to_semi_ignore_immediate = 158;

        public const int swallow_to_semi_or_using = 159;

        public const int system_key = 160;

        public const int throw_stat = 161;

        public const int throw_stat_sub = 162;

        public const int time_key = 163;

        public const int try_block = 164;

        public const int try_catch_block = 165;

        /// <summary>
        /// type_variable_decl_sub (166) comes before type_variables_decl (167) because the
        /// underscore sorts ahead of the s.
        /// </summary>
        public const int type_variable_decl_sub = 166;

        public const int type_variables_decl = 167;

        public const int unary_sign_expr = 168;

        public const int variable_decl = 169;

        /// <summary>
        /// variable_decl_sub (170) is its own name, apart from datatype_variable_decl_sub 45,
        /// forward_variable_decl_sub 78 and statement_variable_decl_sub 151.
        /// </summary>
        public const int variable_decl_sub = 170;

        public const int variable_decl_sub_part_without_access_modif = 171;

        public const int variable_decl_sub_predicate = 172;

        public const int variableDeclarationName = 173;

        public const int variableDeclartionDatatype = 174;

        /// <summary>
        /// The four window_property names close the list at 175 to 178, so 178 is the highest value
        /// in this class.
        /// </summary>
        public const int window_property = 175;

        public const int window_property_attribute_sub = 176;

        public const int window_property_attributes_sub = 177;

        public const int window_property_line = 178;
    }
}
