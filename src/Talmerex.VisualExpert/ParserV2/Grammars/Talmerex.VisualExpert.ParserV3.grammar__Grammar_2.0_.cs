using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using Antlr.Runtime;
    using Stack = System.Collections.Stack;
    using IList = System.Collections.IList;
    using ArrayList = System.Collections.ArrayList;
    /// <summary>
    /// ANTLR Parser for T-SQL.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("ANTLR", "3.4")]
    [System.CLSCompliant(false)]
    public partial class TransactSQLParser : BaseParser
    {
        [GrammarRule("relational_index_option")]
        private void relational_index_option()
        {
            EnterRule("relational_index_option", PRIMARY);
            try
            {
                try
                {
                    int alt760 = 13;
                    try
                    {
                        int LA760_0 = input.LA(1);

                        if ( (LA760_0 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"OPTIMIZE_FOR_SEQUENTIAL_KEY")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"ignore_dup_key")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"online")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"allow_row_locks")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"allow_page_locks")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"drop_existing")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"data_compression")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"pad_index")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"statistics_incremental")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"statistics_norecompute")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"sort_in_tempdb")) )
                        {
                            int LA760_1 = input.LA(2);

                            if ( (LA760_1 == ASSIGNEQUAL) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"OPTIMIZE_FOR_SEQUENTIAL_KEY")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"online")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"allow_row_locks")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"allow_page_locks")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"data_compression")) )
                            {
                                int LA760_4 = input.LA(3);

                                if ( (LA760_4 == ON) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"OPTIMIZE_FOR_SEQUENTIAL_KEY")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"online")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"allow_row_locks")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"allow_page_locks")) )
                                {
                                    int LA760_11 = input.LA(4);

                                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"online")) )
                                    {
                                        alt760 = 8;
                                    }
                                    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"allow_row_locks")) )
                                    {
                                        alt760 = 9;
                                    }
                                    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"allow_page_locks")) )
                                    {
                                        alt760 = 10;
                                    }
                                    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"OPTIMIZE_FOR_SEQUENTIAL_KEY")) )
                                    {
                                        alt760 = 11;
                                    }
                                    else
                                    {
                                        if (state.backtracking > 0) {state.failed = true; return ;}
                                        NoViableAltException nvae_d760s11 =
                                            new NoViableAltException("", 760, 11, input);

                                        throw nvae_d760s11;
                                    }
                                }
                                else if ( (LA760_4 == OFF) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"OPTIMIZE_FOR_SEQUENTIAL_KEY")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"online")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"allow_row_locks")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"allow_page_locks")) )
                                {
                                    int LA760_12 = input.LA(4);

                                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"online")) )
                                    {
                                        alt760 = 8;
                                    }
                                    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"allow_row_locks")) )
                                    {
                                        alt760 = 9;
                                    }
                                    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"allow_page_locks")) )
                                    {
                                        alt760 = 10;
                                    }
                                    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"OPTIMIZE_FOR_SEQUENTIAL_KEY")) )
                                    {
                                        alt760 = 11;
                                    }
                                    else
                                    {
                                        if (state.backtracking > 0) {state.failed = true; return ;}
                                        NoViableAltException nvae_d760s12 =
                                            new NoViableAltException("", 760, 12, input);

                                        throw nvae_d760s12;
                                    }
                                }
                                else if ( (LA760_4 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"data_compression")) )
                                {
                                    alt760 = 13;
                                }
                                else
                                {
                                    if (state.backtracking > 0) {state.failed = true; return ;}
                                    NoViableAltException nvae_d760s4 =
                                        new NoViableAltException("", 760, 4, input);

                                    throw nvae_d760s4;
                                }
                            }
                            else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"pad_index")) )
                            {
                                alt760 = 1;
                            }
                            else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"sort_in_tempdb")) )
                            {
                                alt760 = 3;
                            }
                            else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"ignore_dup_key")) )
                            {
                                alt760 = 4;
                            }
                            else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"statistics_norecompute")) )
                            {
                                alt760 = 5;
                            }
                            else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"statistics_incremental")) )
                            {
                                alt760 = 6;
                            }
                            else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"drop_existing")) )
                            {
                                alt760 = 7;
                            }
                            else
                            {
                                if (state.backtracking > 0) {state.failed = true; return ;}
                                NoViableAltException nvae_d760s1 =
                                    new NoViableAltException("", 760, 1, input);

                                throw nvae_d760s1;
                            }
                        }
                        else if ( (LA760_0 == FILLFACTOR) )
                        {
                            alt760 = 2;
                        }
                        else if ( (LA760_0 == MAXDOP) )
                        {
                            alt760 = 12;
                        }
                        else
                        {
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae_d760s0 =
                                new NoViableAltException("", 760, 0, input);

                            throw nvae_d760s0;
                        }
                    }
                    finally
                    {
                    }

                    switch (alt760)
                    {
                        case 1 :
                            // pad_index_key ( ( ASSIGNEQUAL ( ON | OFF ) ) )?
                            {
                                PushFollow(Follow._pad_index_key_in_relational_index_option17769);
                                pad_index_key();
                                PopFollow();
                                if (state.failed) return ;
                                // ( ( ASSIGNEQUAL ( ON | OFF ) ) )?
                                int alt740 = 2;
                                try
                                {
                                    int LA740_0 = input.LA(1);

                                    if ( (LA740_0 == ASSIGNEQUAL) )
                                    {
                                        alt740 = 1;
                                    }
                                }
                                finally
                                {
                                }

                                int cnt740 = alt740;
                                switch (cnt740)
                                {
                                    case 1 :
                                        // ( ASSIGNEQUAL ( ON | OFF ) )
                                        {
                                            Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_relational_index_option17772); if (state.failed) return ;
                                            // ( ON | OFF )
                                            int alt739 = 2;
                                            try
                                            {
                                                int LA739_0 = input.LA(1);

                                                if ( (LA739_0 == ON) )
                                                {
                                                    alt739 = 1;
                                                }
                                                else if ( (LA739_0 == OFF) )
                                                {
                                                    alt739 = 2;
                                                }
                                                else
                                                {
                                                    if (state.backtracking > 0) {state.failed = true; return ;}
                                                    NoViableAltException nvae_d739s0 =
                                                        new NoViableAltException("", 739, 0, input);

                                                    throw nvae_d739s0;
                                                }
                                            }
                                            finally
                                            {
                                            }

                                            switch (alt739)
                                            {
                                                case 1 :
                                                    // ON
                                                    {
                                                        PushFollow(Follow._on_key_in_relational_index_option17776);
                                                        on_key();
                                                        PopFollow();
                                                        if (state.failed) return ;
                                                    }
                                                    break;
                                                case 2 :
                                                    // OFF
                                                    {
                                                        PushFollow(Follow._off_key_in_relational_index_option17780);
                                                        off_key();
                                                        PopFollow();
                                                        if (state.failed) return ;
                                                    }
                                                    break;
                                            }
                                        }
                                        break;
                                }
                            }
                            break;
                        case 2 :
                            // fillfactor_key ASSIGNEQUAL fillfactor
                            {
                                PushFollow(Follow._fillfactor_key_in_relational_index_option17788);
                                fillfactor_key();
                                PopFollow();
                                if (state.failed) return ;
                                Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_relational_index_option17790); if (state.failed) return ;
                                PushFollow(Follow._fillfactor_in_relational_index_option17792);
                                fillfactor();
                                PopFollow();
                                if (state.failed) return ;
                            }
                            break;
                        case 3 :
                            // sort_in_tempdb_key ( ( ASSIGNEQUAL ( ON | OFF ) ) )?
                            {
                                PushFollow(Follow._sort_in_tempdb_key_in_relational_index_option17796);
                                sort_in_tempdb_key();
                                PopFollow();
                                if (state.failed) return ;
                                // ( ( ASSIGNEQUAL ( ON | OFF ) ) )?
                                int alt742 = 2;
                                try
                                {
                                    int LA742_0 = input.LA(1);

                                    if ( (LA742_0 == ASSIGNEQUAL) )
                                    {
                                        alt742 = 1;
                                    }
                                }
                                finally
                                {
                                }

                                int cnt742 = alt742;
                                switch (cnt742)
                                {
                                    case 1 :
                                        // ( ASSIGNEQUAL ( ON | OFF ) )
                                        {
                                            Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_relational_index_option17799); if (state.failed) return ;
                                            // ( ON | OFF )
                                            int alt741 = 2;
                                            try
                                            {
                                                int LA741_0 = input.LA(1);

                                                if ( (LA741_0 == ON) )
                                                {
                                                    alt741 = 1;
                                                }
                                                else if ( (LA741_0 == OFF) )
                                                {
                                                    alt741 = 2;
                                                }
                                                else
                                                {
                                                    if (state.backtracking > 0) {state.failed = true; return ;}
                                                    NoViableAltException nvae_d741s0 =
                                                        new NoViableAltException("", 741, 0, input);

                                                    throw nvae_d741s0;
                                                }
                                            }
                                            finally
                                            {
                                            }

                                            switch (alt741)
                                            {
                                                case 1 :
                                                    // ON
                                                    {
                                                        PushFollow(Follow._on_key_in_relational_index_option17803);
                                                        on_key();
                                                        PopFollow();
                                                        if (state.failed) return ;
                                                    }
                                                    break;
                                                case 2 :
                                                    // OFF
                                                    {
                                                        PushFollow(Follow._off_key_in_relational_index_option17807);
                                                        off_key();
                                                        PopFollow();
                                                        if (state.failed) return ;
                                                    }
                                                    break;
                                            }
                                        }
                                        break;
                                }
                            }
                            break;
                        case 4 :
                            // ignore_dup_key_key ( ( ASSIGNEQUAL ( ON | OFF ) ) )?
                            {
                                PushFollow(Follow._ignore_dup_key_key_in_relational_index_option17815);
                                ignore_dup_key_key();
                                PopFollow();
                                if (state.failed) return ;
                                // ( ( ASSIGNEQUAL ( ON | OFF ) ) )?
                                int alt744 = 2;
                                try
                                {
                                    int LA744_0 = input.LA(1);

                                    if ( (LA744_0 == ASSIGNEQUAL) )
                                    {
                                        alt744 = 1;
                                    }
                                }
                                finally
                                {
                                }

                                int cnt744 = alt744;
                                switch (cnt744)
                                {
                                    case 1 :
                                        // ( ASSIGNEQUAL ( ON | OFF ) )
                                        {
                                            Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_relational_index_option17818); if (state.failed) return ;
                                            // ( ON | OFF )
                                            int alt743 = 2;
                                            try
                                            {
                                                int LA743_0 = input.LA(1);

                                                if ( (LA743_0 == ON) )
                                                {
                                                    alt743 = 1;
                                                }
                                                else if ( (LA743_0 == OFF) )
                                                {
                                                    alt743 = 2;
                                                }
                                                else
                                                {
                                                    if (state.backtracking > 0) {state.failed = true; return ;}
                                                    NoViableAltException nvae_d743s0 =
                                                        new NoViableAltException("", 743, 0, input);

                                                    throw nvae_d743s0;
                                                }
                                            }
                                            finally
                                            {
                                            }

                                            switch (alt743)
                                            {
                                                case 1 :
                                                    // ON
                                                    {
                                                        PushFollow(Follow._on_key_in_relational_index_option17822);
                                                        on_key();
                                                        PopFollow();
                                                        if (state.failed) return ;
                                                    }
                                                    break;
                                                case 2 :
                                                    // OFF
                                                    {
                                                        PushFollow(Follow._off_key_in_relational_index_option17826);
                                                        off_key();
                                                        PopFollow();
                                                        if (state.failed) return ;
                                                    }
                                                    break;
                                            }
                                        }
                                        break;
                                }
                            }
                            break;
                        case 5 :
                            // statistics_norecompute_key ( ( ASSIGNEQUAL ( ON | OFF ) ) )?
                            {
                                PushFollow(Follow._statistics_norecompute_key_in_relational_index_option17834);
                                statistics_norecompute_key();
                                PopFollow();
                                if (state.failed) return ;
                                // ( ( ASSIGNEQUAL ( ON | OFF ) ) )?
                                int alt746 = 2;
                                try
                                {
                                    int LA746_0 = input.LA(1);

                                    if ( (LA746_0 == ASSIGNEQUAL) )
                                    {
                                        alt746 = 1;
                                    }
                                }
                                finally
                                {
                                }

                                int cnt746 = alt746;
                                switch (cnt746)
                                {
                                    case 1 :
                                        // ( ASSIGNEQUAL ( ON | OFF ) )
                                        {
                                            Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_relational_index_option17837); if (state.failed) return ;
                                            // ( ON | OFF )
                                            int alt745 = 2;
                                            try
                                            {
                                                int LA745_0 = input.LA(1);

                                                if ( (LA745_0 == ON) )
                                                {
                                                    alt745 = 1;
                                                }
                                                else if ( (LA745_0 == OFF) )
                                                {
                                                    alt745 = 2;
                                                }
                                                else
                                                {
                                                    if (state.backtracking > 0) {state.failed = true; return ;}
                                                    NoViableAltException nvae_d745s0 =
                                                        new NoViableAltException("", 745, 0, input);

                                                    throw nvae_d745s0;
                                                }
                                            }
                                            finally
                                            {
                                            }

                                            switch (alt745)
                                            {
                                                case 1 :
                                                    // ON
                                                    {
                                                        PushFollow(Follow._on_key_in_relational_index_option17841);
                                                        on_key();
                                                        PopFollow();
                                                        if (state.failed) return ;
                                                    }
                                                    break;
                                                case 2 :
                                                    // OFF
                                                    {
                                                        PushFollow(Follow._off_key_in_relational_index_option17845);
                                                        off_key();
                                                        PopFollow();
                                                        if (state.failed) return ;
                                                    }
                                                    break;
                                            }
                                        }
                                        break;
                                }
                            }
                            break;
                        case 6 :
                            // statistics_incremental_key ( ( ASSIGNEQUAL ( ON | OFF ) ) )?
                            {
                                PushFollow(Follow._statistics_incremental_key_in_relational_index_option17853);
                                statistics_incremental_key();
                                PopFollow();
                                if (state.failed) return ;
                                // ( ( ASSIGNEQUAL ( ON | OFF ) ) )?
                                int alt748 = 2;
                                try
                                {
                                    int LA748_0 = input.LA(1);

                                    if ( (LA748_0 == ASSIGNEQUAL) )
                                    {
                                        alt748 = 1;
                                    }
                                }
                                finally
                                {
                                }

                                int cnt748 = alt748;
                                switch (cnt748)
                                {
                                    case 1 :
                                        // ( ASSIGNEQUAL ( ON | OFF ) )
                                        {
                                            Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_relational_index_option17856); if (state.failed) return ;
                                            // ( ON | OFF )
                                            int alt747 = 2;
                                            try
                                            {
                                                int LA747_0 = input.LA(1);

                                                if ( (LA747_0 == ON) )
                                                {
                                                    alt747 = 1;
                                                }
                                                else if ( (LA747_0 == OFF) )
                                                {
                                                    alt747 = 2;
                                                }
                                                else
                                                {
                                                    if (state.backtracking > 0) {state.failed = true; return ;}
                                                    NoViableAltException nvae_d747s0 =
                                                        new NoViableAltException("", 747, 0, input);

                                                    throw nvae_d747s0;
                                                }
                                            }
                                            finally
                                            {
                                            }

                                            switch (alt747)
                                            {
                                                case 1 :
                                                    // ON
                                                    {
                                                        PushFollow(Follow._on_key_in_relational_index_option17860);
                                                        on_key();
                                                        PopFollow();
                                                        if (state.failed) return ;
                                                    }
                                                    break;
                                                case 2 :
                                                    // OFF
                                                    {
                                                        PushFollow(Follow._off_key_in_relational_index_option17864);
                                                        off_key();
                                                        PopFollow();
                                                        if (state.failed) return ;
                                                    }
                                                    break;
                                            }
                                        }
                                        break;
                                }
                            }
                            break;
                        case 7 :
                            // drop_existing_key ( ( ASSIGNEQUAL ( ON | OFF ) ) )?
                            {
                                PushFollow(Follow._drop_existing_key_in_relational_index_option17872);
                                drop_existing_key();
                                PopFollow();
                                if (state.failed) return ;
                                // ( ( ASSIGNEQUAL ( ON | OFF ) ) )?
                                int alt750 = 2;
                                try
                                {
                                    int LA750_0 = input.LA(1);

                                    if ( (LA750_0 == ASSIGNEQUAL) )
                                    {
                                        alt750 = 1;
                                    }
                                }
                                finally
                                {
                                }

                                int cnt750 = alt750;
                                switch (cnt750)
                                {
                                    case 1 :
                                        // ( ASSIGNEQUAL ( ON | OFF ) )
                                        {
                                            Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_relational_index_option17875); if (state.failed) return ;
                                            // ( ON | OFF )
                                            int alt749 = 2;
                                            try
                                            {
                                                int LA749_0 = input.LA(1);

                                                if ( (LA749_0 == ON) )
                                                {
                                                    alt749 = 1;
                                                }
                                                else if ( (LA749_0 == OFF) )
                                                {
                                                    alt749 = 2;
                                                }
                                                else
                                                {
                                                    if (state.backtracking > 0) {state.failed = true; return ;}
                                                    NoViableAltException nvae_d749s0 =
                                                        new NoViableAltException("", 749, 0, input);

                                                    throw nvae_d749s0;
                                                }
                                            }
                                            finally
                                            {
                                            }

                                            switch (alt749)
                                            {
                                                case 1 :
                                                    // ON
                                                    {
                                                        PushFollow(Follow._on_key_in_relational_index_option17879);
                                                        on_key();
                                                        PopFollow();
                                                        if (state.failed) return ;
                                                    }
                                                    break;
                                                case 2 :
                                                    // OFF
                                                    {
                                                        PushFollow(Follow._off_key_in_relational_index_option17883);
                                                        off_key();
                                                        PopFollow();
                                                        if (state.failed) return ;
                                                    }
                                                    break;
                                            }
                                        }
                                        break;
                                }
                            }
                            break;
                        case 8 :
                            // online_key ASSIGNEQUAL ( ON | OFF )
                            {
                                PushFollow(Follow._online_key_in_relational_index_option17891);
                                online_key();
                                PopFollow();
                                if (state.failed) return ;
                                Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_relational_index_option17893); if (state.failed) return ;
                                // ( ON | OFF )
                                int alt751 = 2;
                                try
                                {
                                    int LA751_0 = input.LA(1);

                                    if ( (LA751_0 == ON) )
                                    {
                                        alt751 = 1;
                                    }
                                    else if ( (LA751_0 == OFF) )
                                    {
                                        alt751 = 2;
                                    }
                                    else
                                    {
                                        if (state.backtracking > 0) {state.failed = true; return ;}
                                        NoViableAltException nvae_d751s0 =
                                            new NoViableAltException("", 751, 0, input);

                                        throw nvae_d751s0;
                                    }
                                }
                                finally
                                {
                                }

                                switch (alt751)
                                {
                                    case 1 :
                                        // ON
                                        {
                                            PushFollow(Follow._on_key_in_relational_index_option17897);
                                            on_key();
                                            PopFollow();
                                            if (state.failed) return ;
                                        }
                                        break;
                                    case 2 :
                                        // OFF
                                        {
                                            PushFollow(Follow._off_key_in_relational_index_option17901);
                                            off_key();
                                            PopFollow();
                                            if (state.failed) return ;
                                        }
                                        break;
                                }
                            }
                            break;
                        case 9 :
                            // allow_row_locks_key ASSIGNEQUAL ( ON | OFF )
                            {
                                PushFollow(Follow._allow_row_locks_key_in_relational_index_option17907);
                                allow_row_locks_key();
                                PopFollow();
                                if (state.failed) return ;
                                Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_relational_index_option17909); if (state.failed) return ;
                                // ( ON | OFF )
                                int alt752 = 2;
                                try
                                {
                                    int LA752_0 = input.LA(1);

                                    if ( (LA752_0 == ON) )
                                    {
                                        alt752 = 1;
                                    }
                                    else if ( (LA752_0 == OFF) )
                                    {
                                        alt752 = 2;
                                    }
                                    else
                                    {
                                        if (state.backtracking > 0) {state.failed = true; return ;}
                                        NoViableAltException nvae_d752s0 =
                                            new NoViableAltException("", 752, 0, input);

                                        throw nvae_d752s0;
                                    }
                                }
                                finally
                                {
                                }

                                switch (alt752)
                                {
                                    case 1 :
                                        // ON
                                        {
                                            PushFollow(Follow._on_key_in_relational_index_option17913);
                                            on_key();
                                            PopFollow();
                                            if (state.failed) return ;
                                        }
                                        break;
                                    case 2 :
                                        // OFF
                                        {
                                            PushFollow(Follow._off_key_in_relational_index_option17917);
                                            off_key();
                                            PopFollow();
                                            if (state.failed) return ;
                                        }
                                        break;
                                }
                            }
                            break;
                        case 10 :
                            // allow_page_locks_key ASSIGNEQUAL ( ON | OFF )
                            {
                                PushFollow(Follow._allow_page_locks_key_in_relational_index_option17923);
                                allow_page_locks_key();
                                PopFollow();
                                if (state.failed) return ;
                                Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_relational_index_option17925); if (state.failed) return ;
                                // ( ON | OFF )
                                int alt753 = 2;
                                try
                                {
                                    int LA753_0 = input.LA(1);

                                    if ( (LA753_0 == ON) )
                                    {
                                        alt753 = 1;
                                    }
                                    else if ( (LA753_0 == OFF) )
                                    {
                                        alt753 = 2;
                                    }
                                    else
                                    {
                                        if (state.backtracking > 0) {state.failed = true; return ;}
                                        NoViableAltException nvae_d753s0 =
                                            new NoViableAltException("", 753, 0, input);

                                        throw nvae_d753s0;
                                    }
                                }
                                finally
                                {
                                }

                                switch (alt753)
                                {
                                    case 1 :
                                        // ON
                                        {
                                            PushFollow(Follow._on_key_in_relational_index_option17929);
                                            on_key();
                                            PopFollow();
                                            if (state.failed) return ;
                                        }
                                        break;
                                    case 2 :
                                        // OFF
                                        {
                                            PushFollow(Follow._off_key_in_relational_index_option17933);
                                            off_key();
                                            PopFollow();
                                            if (state.failed) return ;
                                        }
                                        break;
                                }
                            }
                            break;
                        case 11 :
                            // optimize_for_sequential_key_key ASSIGNEQUAL ( ON | OFF )
                            {
                                PushFollow(Follow._optimize_for_sequential_key_key_in_relational_index_option17939);
                                optimize_for_sequential_key_key();
                                PopFollow();
                                if (state.failed) return ;
                                Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_relational_index_option17941); if (state.failed) return ;
                                // ( ON | OFF )
                                int alt754 = 2;
                                try
                                {
                                    int LA754_0 = input.LA(1);

                                    if ( (LA754_0 == ON) )
                                    {
                                        alt754 = 1;
                                    }
                                    else if ( (LA754_0 == OFF) )
                                    {
                                        alt754 = 2;
                                    }
                                    else
                                    {
                                        if (state.backtracking > 0) {state.failed = true; return ;}
                                        NoViableAltException nvae_d754s0 =
                                            new NoViableAltException("", 754, 0, input);

                                        throw nvae_d754s0;
                                    }
                                }
                                finally
                                {
                                }

                                switch (alt754)
                                {
                                    case 1 :
                                        // ON
                                        {
                                            PushFollow(Follow._on_key_in_relational_index_option17945);
                                            on_key();
                                            PopFollow();
                                            if (state.failed) return ;
                                        }
                                        break;
                                    case 2 :
                                        // OFF
                                        {
                                            PushFollow(Follow._off_key_in_relational_index_option17949);
                                            off_key();
                                            PopFollow();
                                            if (state.failed) return ;
                                        }
                                        break;
                                }
                            }
                            break;
                        case 12 :
                            // maxdop_key ASSIGNEQUAL max_degree_of_parallelism
                            {
                                PushFollow(Follow._maxdop_key_in_relational_index_option17955);
                                maxdop_key();
                                PopFollow();
                                if (state.failed) return ;
                                Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_relational_index_option17957); if (state.failed) return ;
                                PushFollow(Follow._max_degree_of_parallelism_in_relational_index_option17959);
                                max_degree_of_parallelism();
                                PopFollow();
                                if (state.failed) return ;
                            }
                            break;
                        case 13 :
                            // data_compression_key ASSIGNEQUAL ( ( none_key | row_key | page_key ) ) ( ON partitions_key LPAREN ( partition_number_expression | range ) ( COMMA ( partition_number_expression | range ) )* RPAREN )?
                            {
                                PushFollow(Follow._data_compression_key_in_relational_index_option17963);
                                data_compression_key();
                                PopFollow();
                                if (state.failed) return ;
                                Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_relational_index_option17965); if (state.failed) return ;
                                // ( ( none_key | row_key | page_key ) )
                                int alt755 = 3;
                                try
                                {
                                    int LA755_0 = input.LA(1);

                                    if ( (LA755_0 == NonQuotedIdentifier) && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"none"))||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"row"))||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"page")))
                                    {
                                        int LA755_1 = input.LA(2);

                                        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"none")) )
                                        {
                                            alt755 = 1;
                                        }
                                        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"row")) )
                                        {
                                            alt755 = 2;
                                        }
                                        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"page")) )
                                        {
                                            alt755 = 3;
                                        }
                                        else
                                        {
                                            if (state.backtracking > 0) {state.failed = true; return ;}
                                            NoViableAltException nvae_d755s1 =
                                                new NoViableAltException("", 755, 1, input);

                                            throw nvae_d755s1;
                                        }
                                    }
                                    else
                                    {
                                        if (state.backtracking > 0) {state.failed = true; return ;}
                                        NoViableAltException nvae_d755s0 =
                                            new NoViableAltException("", 755, 0, input);

                                        throw nvae_d755s0;
                                    }
                                }
                                finally
                                {
                                }

                                switch (alt755)
                                {
                                    case 1 :
                                        // none_key
                                        {
                                            PushFollow(Follow._none_key_in_relational_index_option17969);
                                            none_key();
                                            PopFollow();
                                            if (state.failed) return ;
                                        }
                                        break;
                                    case 2 :
                                        // row_key
                                        {
                                            PushFollow(Follow._row_key_in_relational_index_option17973);
                                            row_key();
                                            PopFollow();
                                            if (state.failed) return ;
                                        }
                                        break;
                                    case 3 :
                                        // page_key
                                        {
                                            PushFollow(Follow._page_key_in_relational_index_option17977);
                                            page_key();
                                            PopFollow();
                                            if (state.failed) return ;
                                        }
                                        break;
                                }

                                // ( ON partitions_key LPAREN ( partition_number_expression | range ) ( COMMA ( partition_number_expression | range ) )* RPAREN )?
                                int alt759 = 2;
                                try
                                {
                                    int LA759_0 = input.LA(1);

                                    if ( (LA759_0 == ON) )
                                    {
                                        alt759 = 1;
                                    }
                                }
                                finally
                                {
                                }

                                int cnt759 = alt759;
                                switch (cnt759)
                                {
                                    case 1 :
                                        // ON partitions_key LPAREN ( partition_number_expression | range ) ( COMMA ( partition_number_expression | range ) )* RPAREN
                                        {
                                            PushFollow(Follow._on_key_in_relational_index_option17984);
                                            on_key();
                                            PopFollow();
                                            if (state.failed) return ;
                                            PushFollow(Follow._partitions_key_in_relational_index_option17986);
                                            partitions_key();
                                            PopFollow();
                                            if (state.failed) return ;
                                            Match(input,LPAREN,Follow._LPAREN_in_relational_index_option17988); if (state.failed) return ;
                                            // ( partition_number_expression | range )
                                            int alt756 = 2;
                                            try
                                            {
                                                int LA756_0 = input.LA(1);

                                                if ( (LA756_0 == Integer) )
                                                {
                                                    int LA756_1 = input.LA(2);

                                                    if ( (LA756_1 == COMMA || LA756_1 == RPAREN) )
                                                    {
                                                        alt756 = 1;
                                                    }
                                                    else if ( (LA756_1 == TO) )
                                                    {
                                                        alt756 = 2;
                                                    }
                                                    else
                                                    {
                                                        if (state.backtracking > 0) {state.failed = true; return ;}
                                                        NoViableAltException nvae_d756s1 =
                                                            new NoViableAltException("", 756, 1, input);

                                                        throw nvae_d756s1;
                                                    }
                                                }
                                                else
                                                {
                                                    if (state.backtracking > 0) {state.failed = true; return ;}
                                                    NoViableAltException nvae_d756s0 =
                                                        new NoViableAltException("", 756, 0, input);

                                                    throw nvae_d756s0;
                                                }
                                            }
                                            finally
                                            {
                                            }

                                            switch (alt756)
                                            {
                                                case 1 :
                                                    // partition_number_expression
                                                    {
                                                        PushFollow(Follow._partition_number_expression_in_relational_index_option17992);
                                                        partition_number_expression();
                                                        PopFollow();
                                                        if (state.failed) return ;
                                                    }
                                                    break;
                                                case 2 :
                                                    // range
                                                    {
                                                        PushFollow(Follow._range_in_relational_index_option17996);
                                                        range();
                                                        PopFollow();
                                                        if (state.failed) return ;
                                                    }
                                                    break;
                                            }

                                            // ( COMMA ( partition_number_expression | range ) )*
                                            try
                                            {
                                                bool more758 = true;
                                                while (more758)
                                                {
                                                    int alt758 = 2;
                                                    try
                                                    {
                                                        int LA758_0 = input.LA(1);

                                                        if ( (LA758_0 == COMMA) )
                                                        {
                                                            alt758 = 1;
                                                        }
                                                    }
                                                    finally
                                                    {
                                                    }

                                                    int cnt758 = alt758;
                                                    switch (cnt758)
                                                    {
                                                        case 1 :
                                                            // COMMA ( partition_number_expression | range )
                                                            {
                                                                Match(input,COMMA,Follow._COMMA_in_relational_index_option18001); if (state.failed) return ;
                                                                // ( partition_number_expression | range )
                                                                int alt757 = 2;
                                                                try
                                                                {
                                                                    int LA757_0 = input.LA(1);

                                                                    if ( (LA757_0 == Integer) )
                                                                    {
                                                                        int LA757_1 = input.LA(2);

                                                                        if ( (LA757_1 == COMMA || LA757_1 == RPAREN) )
                                                                        {
                                                                            alt757 = 1;
                                                                        }
                                                                        else if ( (LA757_1 == TO) )
                                                                        {
                                                                            alt757 = 2;
                                                                        }
                                                                        else
                                                                        {
                                                                            if (state.backtracking > 0) {state.failed = true; return ;}
                                                                            NoViableAltException nvae_d757s1 =
                                                                                new NoViableAltException("", 757, 1, input);

                                                                            throw nvae_d757s1;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if (state.backtracking > 0) {state.failed = true; return ;}
                                                                        NoViableAltException nvae_d757s0 =
                                                                            new NoViableAltException("", 757, 0, input);

                                                                        throw nvae_d757s0;
                                                                    }
                                                                }
                                                                finally
                                                                {
                                                                }

                                                                switch (alt757)
                                                                {
                                                                    case 1 :
                                                                        // partition_number_expression
                                                                        {
                                                                            PushFollow(Follow._partition_number_expression_in_relational_index_option18005);
                                                                            partition_number_expression();
                                                                            PopFollow();
                                                                            if (state.failed) return ;
                                                                        }
                                                                        break;
                                                                    case 2 :
                                                                        // range
                                                                        {
                                                                            PushFollow(Follow._range_in_relational_index_option18009);
                                                                            range();
                                                                            PopFollow();
                                                                            if (state.failed) return ;
                                                                        }
                                                                        break;
                                                                }
                                                            }
                                                            break;

                                                        default:
                                                            more758 = false;
                                                            break;
                                                    }
                                                }
                                            }
                                            finally
                                            {
                                            }

                                            Match(input,RPAREN,Follow._RPAREN_in_relational_index_option18015); if (state.failed) return ;
                                        }
                                        break;
                                }
                            }
                            break;
                    }
                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input,re);
                }
                finally
                {
                    LeaveRule("relational_index_option", PRIMARY);
                }
            }
            finally
            {
            }
        }
    }
}
