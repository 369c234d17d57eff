// Syntactic predicates of CheckCreateStatements (PLSQLALLV1Parser.Helpers.CheckDropStatements-CreateParameterItem.cs) that were not shipped, written
// like the shipped create_table_statement_predicate: CREATE [OR REPLACE] [modifiers] <object words>.
// Run through EvaluatePredicate (backtracking): a mismatch sets state.failed and consumes nothing more.
using System;
using System.Linq;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class PLSQLALLV1Parser
	{
		/// <summary>
		/// Shared by the trigger, type and library predicates, so "create noneditionable trigger"
		/// matches.
		/// </summary>
		private static readonly string[] EditionableModifiers = { "editionable", "noneditionable" };

		private void create_trigger_predicate() { MatchCreateStatement(EditionableModifiers, "trigger"); }
		/// <summary>
		/// The modifiers are skipped as a set, not a sequence, so any order and repeat count
		/// passes, e.g. "create force no view" as well as "create no force view".
		/// </summary>
		private void create_view_statement_predicate() { MatchCreateStatement(new[] { "no", "force", "editionable", "noneditionable", "editioning" }, "view"); }
		private void create_sequence_predicate() { MatchCreateStatement(null, "sequence"); }
		private void create_type_predicate() { MatchCreateStatement(EditionableModifiers, "type"); }
		private void create_materialized_view_log_statement_predicate() { MatchCreateStatement(null, "materialized", "view", "log"); }
		/// <summary>
		/// Tokens after the last word are not examined, so "create materialized view log" also
		/// satisfies this shorter predicate.
		/// </summary>
		private void create_materialized_view_statement_predicate() { MatchCreateStatement(null, "materialized", "view"); }
		private void create_database_link_statement_predicate() { MatchCreateStatement(new[] { "shared", "public" }, "database", "link"); }
		private void create_synonym_statement_predicate() { MatchCreateStatement(new[] { "public", "editionable", "noneditionable" }, "synonym"); }
		private void create_schema_statement_predicate() { MatchCreateStatement(null, "schema"); }
		private void create_database_statement_predicate() { MatchCreateStatement(null, "database"); }
		private void create_user_statement_predicate() { MatchCreateStatement(null, "user"); }
		private void create_role_statement_predicate() { MatchCreateStatement(null, "role"); }
		private void create_library_predicate() { MatchCreateStatement(EditionableModifiers, "library"); }
		private void create_index_statement_predicate() { MatchCreateStatement(new[] { "unique", "bitmap", "multivalue" }, "index"); }
		private void create_indextype_statement_predicate() { MatchCreateStatement(null, "indextype"); }

		/// <summary>
		/// The words are matched in order after CREATE, an optional OR REPLACE and any run of
		/// modifiers; a null modifiers array skips that step.
		/// </summary>
		private void MatchCreateStatement(string[] modifiers, params string[] words)
		{
			if (!MatchPredicateWord("create")) return;
			// With no "or" nothing is consumed; "create or view" fails at "replace".
			if (IsPredicateWord("or") && (!MatchPredicateWord("or") || !MatchPredicateWord("replace"))) return;
			while (modifiers != null && modifiers.Any(IsPredicateWord)) input.Consume();
			foreach (string word in words)
			{
				// Stops at the first mismatch, e.g. "create database x" fails at "link" for the
				// database link predicate.
				if (!MatchPredicateWord(word)) return;
			}
		}

		private bool IsPredicateWord(string word)
		{
			// The comparison ignores case, and a null token or text never equals the word.
			return string.Equals(input.LT(1)?.Text, word, StringComparison.OrdinalIgnoreCase);
		}

		private bool MatchPredicateWord(string word)
		{
			if (IsPredicateWord(word))
			{
				input.Consume();
				return true;
			}
			// Failure is a flag, not an exception.
			state.failed = true;
			return false;
		}
	}
}
