using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
	/// <summary>
	/// Grammar PLSQLALLV1
	/// </summary>
	public partial class PLSQLALLV1Parser : BaseParser {

	// $ANTLR start out_of_line_part_storage
	[GrammarRule("out_of_line_part_storage")]
	private void out_of_line_part_storage()
	{
		EnterRule("out_of_line_part_storage", 169);
		try
		{
			{
			PushFollow(Follow._partition_key_in_out_of_line_part_storage6377);
			partition_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._partition_name_in_out_of_line_part_storage6379);
			partition_name();
			PopFollow();
			if (state.failed) return ;
			int cnt362 = 0;

			try {
				bool exit362 = false;
				while (!exit362)
				{
					int alt362 = 4;
					try
					{
						alt362 = dfa362.Predict(input);
					}
					catch (NoViableAltException nvae)
					{
					    throw;
					}
					switch (alt362)
					{
					case 1 :
						{
						PushFollow(Follow._nested_table_col_properties_in_out_of_line_part_storage6384);
						nested_table_col_properties();
						PopFollow();
						if (state.failed) return ;

						}
						break;
					case 2 :
						{
						PushFollow(Follow._lob_storage_clause_in_out_of_line_part_storage6388);
						lob_storage_clause();
						PopFollow();
						if (state.failed) return ;

						}
						break;
					case 3 :
						{
						PushFollow(Follow._varray_col_properties_in_out_of_line_part_storage6392);
						varray_col_properties();
						PopFollow();
						if (state.failed) return ;

						}
						break;

					default:
						if (cnt362 >= 1)
						{
							exit362 = true;
							break;
						}

						if (state.backtracking > 0) {state.failed = true; return ;}
						EarlyExitException eee362 = new EarlyExitException(362, input);
						throw eee362;
					}
					cnt362++;
				}

			}
			finally {
			}

			int alt363 = 2;

			try {
				try
				{
					alt363 = dfa363.Predict(input);
				}
				catch (NoViableAltException nvae)
				{
				    throw;
				}
			}
			finally {
			}
			switch (alt363)
			{
			case 1 :
				{
				PushFollow(Follow._out_of_line_part_storage_options_in_out_of_line_part_storage6398);
				out_of_line_part_storage_options();
				PopFollow();
				if (state.failed) return ;

				}
				break;

			}


			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{

				LeaveRule("out_of_line_part_storage", 169);
			}
		return ;
	}
	// $ANTLR end out_of_line_part_storage

	// $ANTLR start out_of_line_part_storage_options
	[GrammarRule("out_of_line_part_storage_options")]
	private void out_of_line_part_storage_options()
	{
		EnterRule("out_of_line_part_storage_options", 170);
		try
		{
			{
			PushFollow(Follow._subpartition_key_in_out_of_line_part_storage_options6408);
			subpartition_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._subpartition_name_in_out_of_line_part_storage_options6410);
			subpartition_name();
			PopFollow();
			if (state.failed) return ;
			int cnt364 = 0;

			try {
				bool exit364 = false;
				while (!exit364)
				{
					int alt364 = 4;
					try
					{
						alt364 = dfa364.Predict(input);
					}
					catch (NoViableAltException nvae)
					{
					    throw;
					}
					switch (alt364)
					{
					case 1 :
						{
						PushFollow(Follow._nested_table_col_properties_in_out_of_line_part_storage_options6415);
						nested_table_col_properties();
						PopFollow();
						if (state.failed) return ;

						}
						break;
					case 2 :
						{
						PushFollow(Follow._lob_storage_clause_in_out_of_line_part_storage_options6419);
						lob_storage_clause();
						PopFollow();
						if (state.failed) return ;

						}
						break;
					case 3 :
						{
						PushFollow(Follow._varray_col_properties_in_out_of_line_part_storage_options6423);
						varray_col_properties();
						PopFollow();
						if (state.failed) return ;

						}
						break;

					default:
						if (cnt364 >= 1)
						{
							exit364 = true;
							break;
						}

						if (state.backtracking > 0) {state.failed = true; return ;}
						EarlyExitException eee364 = new EarlyExitException(364, input);
						throw eee364;
					}
					cnt364++;
				}

			}
			finally {
			}


			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{

				LeaveRule("out_of_line_part_storage_options", 170);
			}
		return ;
	}
	// $ANTLR end out_of_line_part_storage_options

	// $ANTLR start alter_table_options_tail
	[GrammarRule("alter_table_options_tail")]
	private void alter_table_options_tail()
	{
		EnterRule("alter_table_options_tail", 171);
		try
		{
			{
			int cnt367 = 0;

			try {
				bool exit367 = false;
				while (!exit367)
				{
					int alt367 = 3;
					try
					{
						int LA367_0 = input.LA(1);

						if ((REGULAR_ID == LA367_0) && (( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"enable"))))
						{
						    int LA367_1 = input.LA(2);

						    if (((LA367_1 == REGULAR_ID || LA367_1 == SQL92_RESERVED_UNIQUE) && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"enable"))))
						    {
						        alt367 = 1;
						    }
						    else if (((LA367_1 == SQL92_RESERVED_ALL || LA367_1 == SQL92_RESERVED_TABLE) && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"enable"))))
						    {
						        alt367 = 2;
						    }


						}

					}
					finally {
					}
					switch (alt367)
					{
					case 1 :
						{
						PushFollow(Follow._enable_disable_clause_in_alter_table_options_tail6443);
						enable_disable_clause();
						PopFollow();
						if (state.failed) return ;

						}
						break;
					case 2 :
						{
						int alt365 = 2;

						try {
							int LA365_0 = input.LA(1);

							if ((REGULAR_ID == LA365_0) && (( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"enable"))))
							{
							    alt365 = 1;
							}
							else if ((REGULAR_ID == LA365_0) && (( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disable"))))
							{
							    alt365 = 2;
							}
							else
							{
							    if (state.backtracking > 0) {state.failed = true; return ;}
							    NoViableAltException nvae365 = new NoViableAltException("", 365, 0, input);

							    throw nvae365;
							}
						}
						finally {
						}
						switch (alt365)
						{
						case 1 :
							{
							PushFollow(Follow._enable_key_in_alter_table_options_tail6450);
							enable_key();
							PopFollow();
							if (state.failed) return ;

							}
							break;
						case 2 :
							{
							PushFollow(Follow._disable_key_in_alter_table_options_tail6454);
							disable_key();
							PopFollow();
							if (state.failed) return ;

							}
							break;

						}

						int alt366 = 2;

						try {
							int LA366_0 = input.LA(1);

							if ((SQL92_RESERVED_TABLE == LA366_0))
							{
							    alt366 = 1;
							}
							else if ((SQL92_RESERVED_ALL == LA366_0))
							{
							    alt366 = 2;
							}
							else
							{
							    if (state.backtracking > 0) {state.failed = true; return ;}
							    NoViableAltException nvae366 = new NoViableAltException("", 366, 0, input);

							    throw nvae366;
							}
						}
						finally {
						}
						switch (alt366)
						{
						case 1 :
							{
							PushFollow(Follow._table_key_in_alter_table_options_tail6466);
							table_key();
							PopFollow();
							if (state.failed) return ;
							PushFollow(Follow._lock_key_in_alter_table_options_tail6468);
							lock_key();
							PopFollow();
							if (state.failed) return ;

							}
							break;
						case 2 :
							{
							PushFollow(Follow._all_key_in_alter_table_options_tail6475);
							all_key();
							PopFollow();
							if (state.failed) return ;
							PushFollow(Follow._triggers_key_in_alter_table_options_tail6477);
							triggers_key();
							PopFollow();
							if (state.failed) return ;

							}
							break;

						}


						}
						break;

					default:
						if (cnt367 >= 1)
						{
							exit367 = true;
							break;
						}

						if (state.backtracking > 0) {state.failed = true; return ;}
						EarlyExitException eee367 = new EarlyExitException(367, input);
						throw eee367;
					}
					cnt367++;
				}

			}
			finally {
			}


			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{

				LeaveRule("alter_table_options_tail", 171);
			}
		return ;
	}
	// $ANTLR end alter_table_options_tail
	}
}
