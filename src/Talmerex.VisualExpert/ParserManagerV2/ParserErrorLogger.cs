using Talmerex.VisualExpert.Common;
using System;
using System.Linq;
using System.IO;

namespace Talmerex.VisualExpert.ParserManagerV2
{
	/// <summary>
	/// Helpers for logging Errors &amp; File compilation errors in log files.
	/// </summary>
	public static class ParserErrorLogger
	{
		/// <summary>
		/// Log file name for parser errors.
		/// </summary>
		private const string ParserLogFileName = "ParserLog.txt";

		/// <summary>
		/// Log file name for lexer errors.
		/// </summary>
		private const string LexerLogFileName = "LexerLog.txt";

		/// <summary>
		/// Log file name for literals.
		/// </summary>
		private const string LITERALFILENAME = "Literals.txt";

		/// <summary>
		/// Talmerex Log directory name.
		/// </summary>
		private const string LogDirectoryName = "Talmerex\\VisualExpert\\Log";

		/// <summary>
		///  Full name of the parser log file.
		/// </summary>
		private static string ParserLogFile;

		/// <summary>
		///  Full name of the lexer log file.
		/// </summary>
		private static string LexerLogFile;

		/// <summary>
		/// Parser file write sync lock object.
		/// </summary>
		static object ParserErrorLocker;

		/// <summary>
		/// Lexer file write sync lock object.
		/// </summary>
		static object LexerErrorLocker;

		/// <summary>
		/// Creates the locks before setting the directory, so no write can run without a lock. The
		/// default folder is the machine-wide application data folder, for example
		/// C:\ProgramData\Talmerex\VisualExpert\Log on a usual Windows install.
		/// </summary>
		static ParserErrorLogger()
		{
			ParserErrorLocker = new object();
			LexerErrorLocker = new object();
			string commonAppData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
			string localLogDirectory = Path.Combine(commonAppData, LogDirectoryName);
			SetLogDirectory(localLogDirectory);
		}

		/// <summary>
		/// Creates the folder if it does not exist, then points both log files at it. An exception
		/// from folder creation goes to the caller. The file paths are reassigned without taking
		/// the write locks.
		/// </summary>
		public static void SetLogDirectory(string loggingDirectory)
		{
			CheckAndCreateDirectory(loggingDirectory);
			LoggingDirectory = loggingDirectory;
			ParserLogFile = Path.Combine(loggingDirectory, ParserLogFileName);
			LexerLogFile = Path.Combine(loggingDirectory, LexerLogFileName);
		}

		/// <summary>
		/// Appends the text exactly as given, with no newline added, so callers must supply their
		/// own line breaks. Any I/O failure is dropped, so logging never stops parsing.
		/// </summary>
		public static void WriteParserError(string data)
		{
			try
			{
				// Serialises appends between threads inside this process only; other processes
				// that write the same file are not covered.
				lock (ParserErrorLocker)
				{
					File.AppendAllText(ParserLogFile, data);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Same rules as parser errors, but with a separate file and lock, so lexer and parser
		/// writes do not block each other.
		/// </summary>
		public static void WriteLexerError(string data)
		{
			try
			{
				lock (LexerErrorLocker)
				{
					File.AppendAllText(LexerLogFile, data);
				}
			}
			catch
			{ }
		}

		/// <summary>
		/// Returns true when the message names one of a fixed set of items whose errors are to be
		/// skipped. The check ignores case, and the closing "]" in most patterns keeps a shorter
		/// name from matching a longer one. A null message throws.
		/// </summary>
		public static bool IsKnownIssue(string errorMessageNormal)
		{
			// ToLower follows the current culture; every pattern below is lowercase ASCII, so
			// matching relies on that.
			string loweCaseMessage = errorMessageNormal.ToLower();
			if (loweCaseMessage.Contains("|d_imp_etat_gamme_papier_ced|retrieve sql]"))
			{
				return true;
			}
			else if (loweCaseMessage.Contains("|d_imp_etat_gamme_papier_ced]"))
			{
				return true;
			}
			else if (loweCaseMessage.Contains("|d_a01_bgt_03_shared]"))
			{
				return true;
			}
			else if (loweCaseMessage.Contains("|w_c03_flowfee]"))
			{
				return true;
			}
			else if (loweCaseMessage.Contains("|w_c03_frozen]"))
			{
				return true;
			}
			else if (loweCaseMessage.Contains("|u_comp_roles]"))
			{
				return true;
			}
			else if (loweCaseMessage.Contains("d_state_lookup|table|retrieve]"))
			{
				return true;
			}
			else if (loweCaseMessage.Contains("|pfc_w_message]"))
			{
				return true;
			}
			else if (loweCaseMessage.Contains("|test]"))
			{
				return true;
			}
			else if (loweCaseMessage.Contains("|w_test]"))
			{
				return true;
			}
			else if (loweCaseMessage.Contains("|d_recorrido|table|retrieve]"))
			{
				return true;
			}
			else if (loweCaseMessage.Contains("|ap_nota]"))
			{
				return true;
			}
			else if (loweCaseMessage.Contains("|dragobject_sys]"))
			{
				return true;
			}
			else if (loweCaseMessage.Contains("|d_webservice_grid]"))
			{
				return true;
			}
			else if (loweCaseMessage.Contains("|messagebox]-[patch5]"))
			{
				return true;
			}
			else if (loweCaseMessage.Contains("|d_bov_sq_tb_frmt_devolucion_num_nue_det|retrieve sql]"))
			{
				return true;
			}
			else if (loweCaseMessage.Contains("|w_caj_proc_cierre_diario_custodia|open]"))
			{
				return true;
			}
			else if (loweCaseMessage.Contains("|d_spn_sq_tb_frmt_pedido_boveda_det|retrieve sql]"))
			{
				return true;
			}
			else if (loweCaseMessage.Contains("|w_s_even|wf_enregistrer|insert2]") || loweCaseMessage.Contains("|w_s_even|wf_enregistrer]"))
			{
				return true;
			}
			else if (loweCaseMessage.Contains("|w_s_even|wf_enregistrer|insert6]"))
			{
				return true;
			}
			else if (loweCaseMessage.Contains("|d_rel_jefes1|retrieve sql]"))
			{
				return true;
			}
			else if (loweCaseMessage.Contains("|dw_importa_bolle_globo|retrieve sql]"))
			{
				return true;
			}
			else if (loweCaseMessage.Contains("|dw_importa_carico_magazzino|retrieve sql]"))
			{
				return true;
			}
			else if (loweCaseMessage.Contains("|xdw_test_ordini2|retrieve sql]"))
			{
				return true;
			}
			else if (loweCaseMessage.Contains("|xdw_test_ordini3|retrieve sql]"))
			{
				return true;
			}
			else if (loweCaseMessage.Contains("|d_gui_actuals|retrieve sql]"))
			{
				return true;
			}
			else if (loweCaseMessage.Contains("|d_population_icd_chart|retrieve sql]"))
			{
				return true;
			}
			else if (loweCaseMessage.Contains("|d_population_np_chart|retrieve sql]"))
			{
				return true;
			}
			else if (loweCaseMessage.Contains("|d_population_ss_chart_new|retrieve sql]"))
			{
				return true;
			}
			// Any message that matches none of the patterns is treated as a real error.
			return false;
		}

		private static void CheckAndCreateDirectory(string logDirectory)
		{
			if (!Directory.Exists(logDirectory))
				Directory.CreateDirectory(logDirectory);
		}

		/// <summary>
		/// Gets the currently assigned logging directory.
		/// </summary>
		/// <returns>Current logging directory path.</returns>
		public static string GetLoggingDirectory()
		{
			return LoggingDirectory;
		}

		/// <summary>
		/// Logging directory path.
		/// </summary>
		private static string LoggingDirectory { get; set; }
	}
}
