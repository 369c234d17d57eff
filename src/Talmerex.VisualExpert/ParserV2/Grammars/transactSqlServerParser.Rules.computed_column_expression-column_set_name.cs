namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using System;
	using System.CodeDom.Compiler;
	using Antlr.Runtime;
	using Hashtable = System.Collections.Hashtable;
	using DictionaryEntry = System.Collections.DictionaryEntry;
	
	
	using Talmerex.VisualExpert.ParserManagerV2;
	using Talmerex.VisualExpert.ParserV2.Model;
	using Talmerex.VisualExpert.Common.Model;
	
	public partial class transactSqlServerParser : BaseParser
	{
#region Rules
		// $ANTLR start "computed_column_expression"
		[GrammarRule("computed_column_expression")]
		private void computed_column_expression()
		{
			
			EnterRule("computed_column_expression", 53);
			
			try 
			{
				// Inserted by ISA Grammar Analysis Rules (for $ANTLR start)
				{
				// Inserted by ISA Grammar Analysis Rules (for expressions)
				{
				PushFollow(Follow._expression_in_computed_column_expression3679);
				expression();
				PopFollow();

				
					// On failure the parse returns at once and skips the rest of the rule.
					if (state.failed) return ;
				}
				}
				
			}
		    catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input, re);
			}
			finally 
			{
				LeaveRule("computed_column_expression", 53);
			}
			return ;
		}
		// $ANTLR end "computed_column_expression"
		
		// $ANTLR start "column_set_definition"
		[GrammarRule("column_set_definition")]
		private void column_set_definition()
		{
			
			EnterRule("column_set_definition", 54);
			// Custom user variables first.
			VESqlServerItem v_column = new Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem();
			// Get the table AS WE ARE IN CREATE TABLE...
			string v_parentTable = createTable_stack.Peek().TableID;
			try 
			{
				// Inserted by ISA Grammar Analysis Rules (for $ANTLR start)
				{
				// Inserted by ISA Grammar Analysis Rules (for liste_elements)
				{
				PushFollow(Follow._column_set_name_in_column_set_definition3701);
				Antlr.Runtime.ParserRuleReturnScope<IToken> column_set_name1 = column_set_name();
				PopFollow();

				
				if (state.failed) return ;
				// Model changes run only when not backtracking, so a speculative parse adds no
				// declarations.
				if ( (state.backtracking == 0) ) 
				{
				   v_column.Name = (column_set_name1!=null ? input.ToString(column_set_name1.Start,column_set_name1.Stop) : null);
				   // colonne XMLColonne dans la classification VE
				   v_column.Type = (Talmerex.VisualExpert.Common.Model.VEItemType)(1309);
				   v_column.ParentId = v_parentTable;
				   
				   // The key is the table id, a pipe, then the column text, e.g. table "T1" and
				   // column "cs" give "T1|cs"; the same key is used in Declarations and in the
				   // table's Children.
				   v_column.ParserId = v_parentTable + "|" + v_column.Name;
				   
				   // dataParser.Declarations est ajouté
				   this.MyApplication.Declarations.Add(v_column.ParserId, v_column);
				   
				   // COLUMN IS ADDED TO TABLE 
				   this.MyApplication.Declarations[v_parentTable].Children.Add(v_column.ParserId, v_column);
				   
				   // Start, end, line and column are all taken from the Stop token, the last token
				   // of the name, so a multi-token name is placed at its final token.
				   v_column.StartIndex = (column_set_name1!=null ? column_set_name1.Stop : null).StartIndex;
				   v_column.EndIndex = (column_set_name1!=null ? column_set_name1.Stop : null).StopIndex;
				   v_column.LineNumber = (column_set_name1!=null ? column_set_name1.Stop : null).Line;
				   v_column.CharPositionInLine = (column_set_name1!=null ? column_set_name1.Stop : null).CharPositionInLine;
				}
				}
				
				}
				
				Match(input,XML,Follow._XML_in_column_set_definition3711); if (state.failed) return ;
				// The name must be followed by XML, then tokens 285, FOR and 284, in that order;
				// any mismatch returns after the column is already recorded.
				Match(input,285,Follow._285_in_column_set_definition3713); if (state.failed) return ;
				Match(input,FOR,Follow._FOR_in_column_set_definition3715); if (state.failed) return ;
				Match(input,284,Follow._284_in_column_set_definition3717); if (state.failed) return ;
				
			}
		    catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input, re);
			}
			finally 
			{
				LeaveRule("column_set_definition", 54);
			}
			
 
  			return;
		}
		// $ANTLR end "column_set_definition"
		
		// $ANTLR start "column_set_name"
		[GrammarRule("column_set_name")]
		private Antlr.Runtime.ParserRuleReturnScope<IToken> column_set_name()
		{
			
			EnterRule("column_set_name", 55);
			Antlr.Runtime.ParserRuleReturnScope<IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<IToken>();
			retval.Start = input.LT(1);
			
			try 
			{
				// Inserted by ISA Grammar Analysis Rules (for sequence)
				{
				// Inserted by ISA Grammar Analysis Rules (for atoms)
				{
				PushFollow(Follow._identifier_in_column_set_name3728);
				identifier();
				PopFollow();

				
					if (state.failed) return retval;
				}
				}
				 
				// LT(-1) is the last token consumed, so Stop closes the identifier span.
				retval.Stop = input.LT(-1);
			}
		    catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input, re);
			}
			finally 
			{
				LeaveRule("column_set_name", 55);
			}
			return retval;
		}
		// $ANTLR end "column_set_name"
#endregion Rules
	}
}
