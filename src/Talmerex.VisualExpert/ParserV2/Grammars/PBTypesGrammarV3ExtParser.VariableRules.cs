namespace Talmerex.VisualExpert.ParserV2.Grammars
{
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

// The variable declaration rules the generated parser calls but that were not shipped. They are
// written from their call sites and from the declaration branch of lvalue_sub, which parses the
// same "datatype name [array] [= value] (, name [array] [= value])*" list for local variables:
// ( (scope_modif)=> scope_modif )? is decided by the DFAs 38 and 71 (synpreds 4 and 6), and
// the items are made by CreateVariable/CreateAttributes like lvalue_sub does.
public partial class PBTypesGrammarV3ExtParser
{
	// $ANTLR start "variable_decl_sub"
	// variable_decl_sub[bool isConstant] : ( ( scope_modif )=> scope_modif )? declaration list ;
	// A declaration at the level of the object (global/shared variable blocks, "global w_main w_main").
	[GrammarRule("variable_decl_sub")]
	private void variable_decl_sub(bool isConstant)
	{
		EnterRule("variable_decl_sub", 300);
		ParserRuleReturnScope<IToken> scope = null;
		try
		{
			int alt38 = dfa38.Predict(input);
			if (state.failed) return;
			if (alt38 == 1)
			{
				PushFollow(Follow._scope_modif_in_variable_decl_sub30001);
				scope = scope_modif();
				PopFollow();
				if (state.failed) return;
			}
			DeclarationList(DeclarationParent(), scope, isConstant, false, true, false);
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			LeaveRule("variable_decl_sub", 300);
		}
	}
	// $ANTLR end "variable_decl_sub"

	// $ANTLR start "type_variable_decl_sub"
	// type_variable_decl_sub[bool isConstant] : ( ( scope_modif )=> scope_modif )? declaration list ;
	// An instance variable of a "type variables" block; the block's access modifier applies.
	[GrammarRule("type_variable_decl_sub")]
	private void type_variable_decl_sub(bool isConstant)
	{
		EnterRule("type_variable_decl_sub", 301);
		ParserRuleReturnScope<IToken> scope = null;
		try
		{
			int alt71 = dfa71.Predict(input);
			if (state.failed) return;
			if (alt71 == 1)
			{
				PushFollow(Follow._scope_modif_in_type_variable_decl_sub30101);
				scope = scope_modif();
				PopFollow();
				if (state.failed) return;
			}
			DeclarationList(DeclarationParent(), scope, isConstant, true, false, false);
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			LeaveRule("type_variable_decl_sub", 301);
		}
	}
	// $ANTLR end "type_variable_decl_sub"

	// $ANTLR start "variable_decl_sub_part_without_access_modif"
	// variable_decl_sub_part_without_access_modif : type_variable_decl_sub[false] ;
	// type_variables_decl has matched the access modifier (and takes CONSTANT itself).
	[GrammarRule("variable_decl_sub_part_without_access_modif")]
	private void variable_decl_sub_part_without_access_modif()
	{
		EnterRule("variable_decl_sub_part_without_access_modif", 302);
		try
		{
			PushFollow(Follow._type_variable_decl_sub_in_variable_decl_sub_part_without_access_modif30201);
			type_variable_decl_sub(false);
			PopFollow();
			if (state.failed) return;
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			LeaveRule("variable_decl_sub_part_without_access_modif", 302);
		}
	}
	// $ANTLR end "variable_decl_sub_part_without_access_modif"

	// $ANTLR start "statement_variable_decl_sub"
	// statement_variable_decl_sub[bool isConstant] : ( ( scope_modif )=> scope_modif )? declaration list ;
	// A local variable (statement level, catch parameter, local constant).
	[GrammarRule("statement_variable_decl_sub")]
	private void statement_variable_decl_sub(bool isConstant)
	{
		EnterRule("statement_variable_decl_sub", 303);
		ParserRuleReturnScope<IToken> scope = null;
		try
		{
			int alt = PredictScopeModifier(null, synpred6_PBTypesGrammarV3Ext_fragment);
			if (alt == 1)
			{
				PushFollow(Follow._scope_modif_in_statement_variable_decl_sub30301);
				scope = scope_modif();
				PopFollow();
				if (state.failed) return;
			}
			DeclarationList(StatementContainer ?? DeclarationParent(), scope, isConstant, false, false, false);
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			LeaveRule("statement_variable_decl_sub", 303);
		}
	}
	// $ANTLR end "statement_variable_decl_sub"

	// $ANTLR start "forward_variable_decl_sub"
	// forward_variable_decl_sub[VEParserItemBase parent] : declaration list ;
	// A member of a type in the forward section, attached to that type.
	[GrammarRule("forward_variable_decl_sub")]
	private void forward_variable_decl_sub(VEParserItemBase parent)
	{
		EnterRule("forward_variable_decl_sub", 304);
		try
		{
			DeclarationList(parent ?? DeclarationParent(), null, false, true, false, true);
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			LeaveRule("forward_variable_decl_sub", 304);
		}
	}
	// $ANTLR end "forward_variable_decl_sub"

	// $ANTLR start "datatype_variable_decl_sub"
	// datatype_variable_decl_sub[VEParserItemBase parent] : declaration list ;
	// A property or control of a type ("integer width = 1200", "cb_ok cb_ok", "string dataobject = ...").
	[GrammarRule("datatype_variable_decl_sub")]
	private void datatype_variable_decl_sub(VEParserItemBase parent)
	{
		EnterRule("datatype_variable_decl_sub", 305);
		try
		{
			DeclarationList(parent ?? DeclarationParent(), null, false, true, false, true);
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			LeaveRule("datatype_variable_decl_sub", 305);
		}
	}
	// $ANTLR end "datatype_variable_decl_sub"

	/// <summary>
	/// The container of an object-level declaration: the type being declared, else the component
	/// (the choice GetContainer makes outside a statement).
	/// </summary>
	private VEParserItemBase DeclarationParent()
	{
		if (string.IsNullOrEmpty(ScopeType) || !MainApplication.Declarations.ContainsKey(ScopeType))
			return MainApplication.Component;
		return MainApplication.Declarations[ScopeType];
	}

	/// <summary>
	/// variableDeclartionDatatype name ( array_decl_sub arrayInitailValue? | initialValue? )
	/// ( COMMA name ( array_decl_sub arrayInitailValue? | initialValue? ) )*, making one variable
	/// item per name once the name and its value are matched (not while backtracking).
	/// </summary>
	private void DeclarationList(VEParserItemBase parent, ParserRuleReturnScope<IToken> scope, bool isConstant, bool withAccess, bool globalIcon, bool dataobjectLink)
	{
		PushFollow(Follow._variableDeclartionDatatype_in_DeclarationList30501);
		ParserRuleReturnScope<IToken> dataType = variableDeclartionDatatype();
		PopFollow();
		if (state.failed) return;

		bool first = true;
		while (first || input.LA(1) == COMMA)
		{
			if (!first)
			{
				Match(input, COMMA, Follow._COMMA_in_DeclarationList30502);
				if (state.failed) return;
			}
			first = false;

			PushFollow(Follow._variableDeclarationName_in_DeclarationList30503);
			ParserRuleReturnScope<IToken> name = variableDeclarationName();
			PopFollow();
			if (state.failed) return;

			ParserRuleReturnScope<IToken> arrayDecl = null;
			ParserRuleReturnScope<IToken> value = null;
			if (input.LA(1) == LSQUARE)
			{
				PushFollow(Follow._array_decl_sub_in_DeclarationList30504);
				arrayDecl = array_decl_sub();
				PopFollow();
				if (state.failed) return;
				if (input.LA(1) == EQUAL)
				{
					PushFollow(Follow._arrayInitailValue_in_DeclarationList30505);
					value = arrayInitailValue();
					PopFollow();
					if (state.failed) return;
				}
			}
			else if (input.LA(1) == EQUAL)
			{
				PushFollow(Follow._initialValue_in_DeclarationList30506);
				value = initialValue();
				PopFollow();
				if (state.failed) return;
			}

			if (state.backtracking == 0 && parent != null)
			{
				VEPowerBuilderObjectItem variable = CreateVariable(name, dataType, parent, scope);
				if (dataobjectLink)
					CreateDataobjectLink(variable, value);
				CreateAttributes(variable, dataType, ref arrayDecl, ref value);
				if (withAccess)
					SetAccessAttribute(variable);
				if (globalIcon)
					SetInstanceDisplayIcon(variable, isConstant);
				else
					SetVariableDisplayIcon(variable, isConstant);
			}
		}
	}
}
}
