/*
 * Runs the source-code intake of an analysis as a four-stage pipeline. Each active project
 * location is read on a getting scheduler. Each source code a location hands back is inserted into
 * the SourceCode_{analyse id} table and queued for extraction. Each list of extracted parts an
 * extractor hands back is normalized, line-counted and written to the SourceCodeExtracted_{analyse
 * id} table. Stages pass work forward through the locations' Adding event, the extractors' Getting
 * event and TaskFactory instances bound to scheduler queues, so later stages run while earlier
 * ones are still producing. Callers run GetAndRecordsSourceCodes first and
 * ExtractAndRecordAllSourceCodesExtracted second; both poll the schedulers every 200 ms and return
 * early on cancellation.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.Analysis;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.API.Helper;
using Talmerex.VisualExpert.Engine.SourceCode.Extractor;
using Talmerex.VisualExpert.Engine.Tools;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization
{
	internal class VESourceCodeManager : IDisposable
	{

		#region Fields

		const int _threadNumber = 4;
		/// <summary>
		/// Scheduler for the first stage only, so reading locations is limited to its own thread
		/// count and does not share threads with the later stages.
		/// </summary>
		VEQueuedTaskScheduler _gettingScheduler;
		/// <summary>
		/// Single queue of the getting scheduler; GetAndRecordsSourceCodes watches its IsRunning
		/// flag to know when reading is over.
		/// </summary>
		VEQueuedTaskScheduler.VEQueuedTaskSchedulerQueue _sourceCodeGettingScheduler;

		/// <summary>
		/// One scheduler shared by the recording, extraction and extracted-recording queues, so
		/// those three stages compete for the same pool of threads.
		/// </summary>
		VEQueuedTaskScheduler _extractingScheduler;
		/// <summary>
		/// Stage two queue: inserts a raw source code row and then queues its extraction.
		/// </summary>
		VEQueuedTaskScheduler.VEQueuedTaskSchedulerQueue _sourceCodeRecordingScheduler;
		/// <summary>
		/// Stage three queue: turns one stored source code into extracted parts through an
		/// extractor.
		/// </summary>
		VEQueuedTaskScheduler.VEQueuedTaskSchedulerQueue _sourceCodeExtractionScheduler;
		/// <summary>
		/// Stage four queue: writes a list of extracted parts to the database.
		/// </summary>
		VEQueuedTaskScheduler.VEQueuedTaskSchedulerQueue _sourceCodeExtractedRecorderScheduler;
		/// <summary>
		/// Stage callbacks are kept as Action&lt;object&gt; fields so StartNew can pass the work
		/// item as its state object.
		/// </summary>
		Action<object> _extractionAction;
		Action<object> _getSourceCodeByLocalizationAction;
		Action<object> _saveAndTransCodeSourceAction;
		Action<object> _saveSourceCodeExtractedAction;
		/// <summary>
		/// Each factory carries CancelToken and posts to one queue, so cancelling the analysis
		/// cancels tasks not yet started on every stage.
		/// </summary>
		TaskFactory _sourceCodeGettingFactory;
		TaskFactory _sourceCodeRecordingFactory;
		TaskFactory _sourceCodeExtractionFactory;
		TaskFactory _sourceCodeExtractedRecorderFactory;

		private IVEProgressInformationReporterAddInfo addInfo;
		/// <summary>
		/// Extractor chosen by the storage type of each source code; types without an entry fall
		/// back to _defaultExtractor.
		/// </summary>
		private Dictionary<VEStorageType, IVESourceCodeExtractor> _sourceCodeExtractors = new Dictionary<VEStorageType, IVESourceCodeExtractor>();
		private IVESourceCodeExtractor _defaultExtractor = null;
		private VEEngine _engine = null;
		/// <summary>
		/// Suffix of the per-analysis table names; stays -1 unless the engine constructor is used.
		/// </summary>
		private int _analyseID = -1;

		/// <summary>
		/// Serializes every raw source code insert, so at most one recording task talks to the
		/// database at a time.
		/// </summary>
		object _lockSourceCodeRecording = new object();
		/// <summary>
		/// Guards TotalLineOfCode, which several extracted-recorder tasks increase at once.
		/// </summary>
		object _lockLineOfCode = new object();
		VEAnalyseSetup _analyseSetup = null;
		#endregion
		#region Constructor
		/// <summary>
		/// Progress falls back to a fresh helper when none is given. The add-info sink is the given
		/// progress helper unless an explicit addInfo overrides it. Both output folders are created
		/// if missing.
		/// </summary>
		public VESourceCodeManager(VEAnalyseSetup analyseSetup, VEProgressReportingHelper progressReport, IVEProgressInformationReporterAddInfo addInfo)
		{
			_analyseSetup = analyseSetup;
			SourceCodeLocationTasks = new List<Task>();
			CancelToken = _analyseSetup.CancelToken;
			Progress = new VEProgressReportingHelper();

			if (progressReport != null)
			{
				Progress = progressReport;
			}
			this.addInfo = progressReport;

			if (addInfo != null)
			{
				this.addInfo = addInfo;
			}

			_extractionAction = this.Extraction;
			_getSourceCodeByLocalizationAction = this.GetSourceCodeByLocalization;
			_saveAndTransCodeSourceAction = this.SaveAndTransCodeSource;
			_saveSourceCodeExtractedAction = this.SaveSourceCodeExtracted;
			// Each location later receives this folder as its SourceCodeStoragePath.
			CodeSourceFolder = analyseSetup.GetSourceCodeFolder();

			if (!Directory.Exists(CodeSourceFolder)) Directory.CreateDirectory(CodeSourceFolder);

			CodeSourceExtractedFolder = analyseSetup.GetSourceCodeExtractedFolder();

			if (!Directory.Exists(CodeSourceExtractedFolder)) Directory.CreateDirectory(CodeSourceExtractedFolder);


			// Clamps the thread count to 3 or 1: with 8 processors the value becomes 3, with 2 it
			// becomes 1. The extracting scheduler then gets three times that, 9 or 3 threads.
			int maxActivationThreads = Environment.ProcessorCount;
			if (3 < maxActivationThreads) maxActivationThreads = 3;
			if (maxActivationThreads < 3) maxActivationThreads = 1;

			_gettingScheduler = new VEQueuedTaskScheduler(maxActivationThreads);
			_sourceCodeGettingScheduler = _gettingScheduler.ActivateNewQueue(0);

			_extractingScheduler = new VEQueuedTaskScheduler(maxActivationThreads * 3);
			_sourceCodeRecordingScheduler = _extractingScheduler.ActivateNewQueue(3);
			_sourceCodeExtractionScheduler = _extractingScheduler.ActivateNewQueue(2);
			_sourceCodeExtractedRecorderScheduler = _extractingScheduler.ActivateNewQueue(1);

			_sourceCodeGettingFactory = new TaskFactory(CancelToken, TaskCreationOptions.None, TaskContinuationOptions.None, (TaskScheduler)_sourceCodeGettingScheduler);
			_sourceCodeRecordingFactory = new TaskFactory(CancelToken, TaskCreationOptions.None, TaskContinuationOptions.None, (TaskScheduler)_sourceCodeRecordingScheduler);
			_sourceCodeExtractionFactory = new TaskFactory(CancelToken, TaskCreationOptions.None, TaskContinuationOptions.None, (TaskScheduler)_sourceCodeExtractionScheduler);
			_sourceCodeExtractedRecorderFactory = new TaskFactory(CancelToken, TaskCreationOptions.None, TaskContinuationOptions.None, (TaskScheduler)_sourceCodeExtractedRecorderScheduler);


			// Only File, DBE and PBL storage types have a dedicated extractor.
			_sourceCodeExtractors.Add(VEStorageType.File, new VEExtractorFile(this.addInfo));
			_sourceCodeExtractors.Add(VEStorageType.DBE, new VEExtractorDBE(this.addInfo));
			_sourceCodeExtractors.Add(VEStorageType.PBL, new VEExtractorPBL(this.addInfo));

			// A separate File extractor instance serves as the fallback; it is wired to the same
			// Getting handler so its output reaches stage four too.
			_defaultExtractor = new VEExtractorFile(this.addInfo);
			_defaultExtractor.Getting += new GettingHandler(SourceCodeExtractor_Getting);

			foreach (var item in _sourceCodeExtractors.Values)
			{
				item.Getting += new GettingHandler(SourceCodeExtractor_Getting);
			}

		}


		/// <summary>
		/// The public constructor leaves Engine null and the analyse id at -1. Only this one
		/// supplies the engine and id that both pipeline methods and the table names need.
		/// </summary>
		internal VESourceCodeManager(VEEngine engine, int newAnalyseId, VEAnalyseSetup setup, VEProgressReportingHelper progressReport, IVEProgressInformationReporterAddInfo addInfo)
			: this(setup, progressReport, addInfo)
		{
			_engine = engine;
			_analyseID = newAnalyseId;
		}
		#endregion

		#region Properties
		internal VEEngine Engine
		{
			get
			{
				return _engine;
			}
		}

		private string CodeSourceFolder { get; set; }

		private string CodeSourceExtractedFolder { get; set; }

		internal VEProgressReportingHelper Progress { get; private set; }
		private List<Task> SourceCodeLocationTasks { get; set; }

		public CancellationToken CancelToken { get; set; }
		#endregion


		#region Methods
		/// <summary>
		/// Stage one driver. It prepares and launches one getting task per active location, blocks
		/// until the getting queue is idle and all those tasks are complete, then warns about
		/// locations that yielded no source code. A cancellation during the wait returns before the
		/// warnings.
		/// </summary>
		public void GetAndRecordsSourceCodes()
		{
			List<VESourceCodeLocation> sourceCodeLocations = new List<VESourceCodeLocation>();

			// On récupère les localisation du projet
			sourceCodeLocations = Engine.CurrentProject.GetAllSourceCodeLocations();
			sourceCodeLocations.RemoveAll(X => X.IsActive == false); // en retire les inactives
			IVEProgressReporterHelper.SetProgress(Progress.Secondary, 0, sourceCodeLocations.Count);
			List<VESourceCodeLocationBase> sourceLocationCodeBases = new List<VESourceCodeLocationBase>();

			foreach (VESourceCodeLocation item in sourceCodeLocations)
			{
				VESourceCodeLocationBase sourceLocationCodeBase = item.SourceLocation;
				
				// Each location gets the shared progress, add-info sink, cancel token and output
				// folder before it starts, because it runs on a scheduler thread with no other
				// link back to this manager.
				sourceLocationCodeBase.Infos = Progress.Infos;
				sourceLocationCodeBase.AddInfoProgress = addInfo;
				// Pour stopper l'analyse à tout moment
				sourceLocationCodeBase.CancelToken = _analyseSetup.CancelToken;
				// Le nom du répertoire où on va écrire les codes sources
				sourceLocationCodeBase.SourceCodeStoragePath = CodeSourceFolder;
				sourceLocationCodeBases.Add(sourceLocationCodeBase);
				IVEProgressReporterHelper.SetIncrease(Progress.Secondary, String.Format("Getting source code from location: {0}...", sourceLocationCodeBase.Name));
				// Subscribing before StartNew ensures no source code the location produces is
				// missed by stage two.
				sourceLocationCodeBase.Adding += new AddingHandler(SourceCodeLocation_Adding);
				var sourceCodeLocaTask = _sourceCodeGettingFactory.StartNew(_getSourceCodeByLocalizationAction, sourceLocationCodeBase);
				SourceCodeLocationTasks.Add(sourceCodeLocaTask);
				Thread.Sleep(200);
			}

			// En attendant la fin de la récuperation et l'extraction        
			Progress.Secondary.Title = "Getting all source code...";
			Progress.Secondary.TotalStep = sourceLocationCodeBases.Count;

			// Both conditions are checked because a task can be queued but not yet picked up while
			// the queue reports idle, or the reverse.
			while (_sourceCodeGettingScheduler.IsRunning || SourceCodeLocationTasks.Any(x => !x.IsCompleted))
			{
				// Totals are recomputed on each poll because locations raise ExtractTotal as they
				// discover more items.
				Progress.Secondary.TotalStep = sourceLocationCodeBases.Sum(X => X.ExtractTotal);
				Progress.Secondary.CurrentStep = sourceLocationCodeBases.Sum(X => X.ExtractPosition);

				Progress.Secondary.Title = $"Getting Source Code: {_gettingScheduler.CompletedTasks }/{ _gettingScheduler.AddedTasks} | Extraction Pending: {_extractingScheduler.CompletedTasks }/{ _extractingScheduler.AddedTasks}  ";

				IEnumerable<string> progressMessages = sourceLocationCodeBases.Where(x => string.IsNullOrEmpty(x.ProgressMessage) == false).Select(x => x.ProgressMessage);

				// When any location reports its own message, those messages, joined with ". ",
				// replace the scheduler counters in the title.
				if (progressMessages.Count() > 0)
				{
					string message = String.Join(". ", progressMessages.ToArray());
					if (!String.IsNullOrEmpty(message))
					{
						Progress.Secondary.Title = message;
					}
				}

				Thread.Sleep(200);
				if (CancelToken.IsCancellationRequested) return;
			}

			Progress.Secondary.Title = "Saving all source code...";

			// Information sur les étapes d'extraction...
			var sourceCodeLocationVesNotFiles = sourceCodeLocations.FindAll(X => X.SourceLocation.NumberOfSourceCode == 0);

			sourceCodeLocationVesNotFiles.ForEach(X =>
			{
				VEProgressInformation progressInformation = new VEProgressInformation
				{
					Title = string.Format("The location '{0}' does not include any file", X.Name),
					Message = "Cannot find any file while extracting source code",
					Duration = "",
					Status = System.Diagnostics.TraceLevel.Warning,
				};
				addInfo.AddInfo(progressInformation);
			});
		}

		/// <summary>
		/// Stages three and four driver; call it after GetAndRecordsSourceCodes. It waits in order
		/// for the extraction queue, the extracted-recorder queue, the whole extracting scheduler,
		/// and finally both schedulers plus the location tasks. The last wait is needed because
		/// late extractions can still enqueue recording work. It throws InvalidOperationException
		/// when no extracted row exists, but returns quietly on cancellation.
		/// </summary>
		public void ExtractAndRecordAllSourceCodesExtracted(VEProgressReportingHelper progressReport)
		{
			progressReport.Secondary.Title = "Extracting all source code...";
			progressReport.Secondary.TotalStep = Convert.ToInt32(_sourceCodeExtractionScheduler.WaitingTasks + _sourceCodeExtractionScheduler.CompletedTasks);

			while (_sourceCodeExtractionScheduler.IsRunning)
			{

				// Progress is derived from the waiting count. Example: 10 waiting and 0 completed
				// gives a total of 10; when 4 remain, the current step is 10 - 4 = 6. If new tasks
				// push the waiting count to 12, the total is raised to 12 so the current step
				// never goes negative.
				int remove = Convert.ToInt32(_sourceCodeExtractionScheduler.WaitingTasks);
				// Annonblement une nouvelle thread a ajouté des tâches. On recaclul notre nb de step.
				if (progressReport.Secondary.TotalStep < remove) progressReport.Secondary.TotalStep = remove;
				progressReport.Secondary.CurrentStep = progressReport.Secondary.TotalStep - remove;
				Thread.Sleep(200);
				if (CancelToken.IsCancellationRequested) return;
			}


			progressReport.Secondary.Title = "Recording all partial source code...";
			progressReport.Secondary.TotalStep = Convert.ToInt32(_sourceCodeExtractedRecorderScheduler.WaitingTasks + _sourceCodeExtractedRecorderScheduler.CompletedTasks);

			while (_sourceCodeExtractedRecorderScheduler.IsRunning)
			{

				int remove = Convert.ToInt32(_sourceCodeExtractedRecorderScheduler.WaitingTasks);
				// Annonblement une nouvelle thread a ajouté des tâches. On recaclul notre nb de step.
				if (progressReport.Secondary.TotalStep < remove) progressReport.Secondary.TotalStep = remove;
				progressReport.Secondary.CurrentStep = progressReport.Secondary.TotalStep - remove;
				Thread.Sleep(200);
				if (CancelToken.IsCancellationRequested) return;
			}

		

			// These later phases report on the manager's own Progress rather than on the
			// progressReport argument.
			while (_extractingScheduler.IsRunning)
			{
				Progress.Secondary.TotalStep = Convert.ToInt32(_extractingScheduler.CompletedTasks + _extractingScheduler.WaitingTasks);
				Progress.Secondary.CurrentStep = Convert.ToInt32(_extractingScheduler.CompletedTasks);
				Progress.Secondary.Title = $"Recording: {_sourceCodeRecordingScheduler.WaitingTasks} ,Extraction: {_sourceCodeExtractionScheduler.WaitingTasks}, ExtractedRecorder:{_sourceCodeExtractedRecorderScheduler.WaitingTasks}";
				Thread.Sleep(200);
				if (CancelToken.IsCancellationRequested) return;
			}

			// Loops while either scheduler is running or any location task is unfinished.
			while (!(!_extractingScheduler.IsRunning && !_gettingScheduler.IsRunning) || SourceCodeLocationTasks.Any(X=> !X.IsCompleted))
			{
				Progress.Secondary.TotalStep = Convert.ToInt32(_extractingScheduler.CompletedTasks + _extractingScheduler.WaitingTasks + _gettingScheduler.CompletedTasks + _gettingScheduler.WaitingTasks);
				Progress.Secondary.CurrentStep = Convert.ToInt32(_extractingScheduler.CompletedTasks + _gettingScheduler.CompletedTasks);
				Progress.Secondary.Title = $"Waiting for the source code recording...";
				Thread.Sleep(200);
				if (CancelToken.IsCancellationRequested) return;
			}

			// Counts rows in the database rather than in memory, so only parts that were actually
			// recorded count.
			long numberOfCodeExtract = GetNumberOfCodeExtracted();

			if(numberOfCodeExtract == 0)
			{
				VEProgressInformation progressInfo = progressReport.AddMessage("No file extracted!", "Please check your configuration, No file was found", "", System.Diagnostics.TraceLevel.Error);
				Engine.CurrentProject.WriteLog(_analyseID, progressInfo.Title, progressInfo.Message, progressInfo.Status);
				throw new InvalidOperationException("No file to analyze !");
			}
		}


		/// <summary>
		/// Start the source code to extract it...
		/// </summary>
		/// <param name="sourceCodeLocalizationObj"></param>
		private void GetSourceCodeByLocalization(object sourceCodeLocalizationObj)
		{
			// The outer catch handles a state object of the wrong type; the inner catch handles
			// failures of the location itself and names it. Neither rethrows, so the task always
			// completes and the wait loop in GetAndRecordsSourceCodes can end.
			try
			{
				if (!(sourceCodeLocalizationObj is VESourceCodeLocationBase))
					throw new InvalidOperationException("<Internal Error> Cannot cast to TransExtract - Wrong code !");
				VESourceCodeLocationBase sLocationCode = (VESourceCodeLocationBase)sourceCodeLocalizationObj;
				try
				{
					if (sLocationCode.Encoding != null)
					{
						VETraceHelper.Write($"Source code name : {sLocationCode.Name} and encoding : {sLocationCode.Encoding.EncodingName}");
					}
					sLocationCode.Start();
				}
				catch (Exception ex)
				{
					VETraceHelper.WriteException(ex);
					VEProgressInformation progressInformation = new VEProgressInformation(ex);
					progressInformation.Title = String.Format("Error found while getting the source code in {0} ", sLocationCode.Name);
					progressInformation.IsImportant = true;
					addInfo.AddInfo(progressInformation);
				}
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
				VEProgressInformation progressInformation = new VEProgressInformation(ex);
				progressInformation.Title = String.Format("<Internal>Error found while getting the source code (Open VESourceCodeLocationBase)");
				progressInformation.IsImportant = true;
				addInfo.AddInfo(progressInformation);
			}
		}



		/// <summary>
		/// Runs on whichever thread raises Adding. It only queues stage two, so the location is
		/// never blocked by database work.
		/// </summary>
		private void SourceCodeLocation_Adding(VESourceCode sourceCode)
		{
			try
			{
				if (_sourceCodeRecordingFactory == null) throw new InvalidOperationException("The _sourceCodeRecordingFactory is null");

				if (sourceCode == null) throw new InvalidOperationException("The sourceCode is null");


				_sourceCodeRecordingFactory.StartNew(_saveAndTransCodeSourceAction, sourceCode);

			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
				VEProgressInformation progressInformation = new VEProgressInformation(ex);
				progressInformation.Title = "<Internal error> Error when adding VESourceCode in the RecordingFactory";
				addInfo.AddInfo(progressInformation);
			}
		}

		/// <summary>
		/// SaveCodeSource traces its own errors and does not rethrow, so extraction is queued even
		/// when the insert fails.
		/// </summary>
		private void SaveAndTransCodeSource(object sourceCodeObj)
		{
			try
			{
				VESourceCode sourceCode = (VESourceCode)sourceCodeObj;

				SaveCodeSource(sourceCode);

				VESourceTransferInternal transferInternal = new VESourceTransferInternal
				{
					SourceCode = sourceCode,
					Language = sourceCode.Language,
				};

				_sourceCodeExtractionFactory.StartNew(_extractionAction, transferInternal);
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
				VEProgressInformation progressInformation = new VEProgressInformation(ex);
				progressInformation.Title = "<Internal error> Error when adding VESourceCode in the RecordingFactory";
				addInfo.AddInfo(progressInformation);
			}
		}


		/// <summary>
		/// Inserts one raw source code row and copies the new identity into sourceCode.Id. The
		/// analyse id is formatted into the table name because a table name cannot be an SQL
		/// parameter. The VALUES list has no column list, so its order must match the table's
		/// non-identity columns.
		/// </summary>
		private void SaveCodeSource(VESourceCode sourceCode)
		{
			try
			{
				byte[] data = new byte[0];
				if (sourceCode.NeedToRecordData)
				{
					data = sourceCode.Data;
				}


				// The lock covers opening the connection as well as the insert, so recording
				// threads run these inserts one at a time.
				lock (_lockSourceCodeRecording)
				{
					using (SqlConnection conn = new SqlConnection(Engine.ProjectDatabaseCS))
					{
						conn.Open();

						string query =
												@"INSERT INTO [dbo].[SourceCode_{0}] VALUES(@Data, @SourceCodeLocation_Id, @Metadata, @CreateDate, @Analyse_Id, @Description, @StorageTypeId)
                                SELECT SCOPE_IDENTITY() ";

						query = string.Format(query, _analyseID);
						byte[] metaData = sourceCode.GetMetadata();
						
						using (SqlCommand cmd = conn.CreateCommand())
						{
							metaData = sourceCode.GetMetadata();
							cmd.CommandText = query;
							cmd.CommandType = CommandType.Text;
							// Data is written only when NeedToRecordData says so; otherwise it is empty.
							cmd.Parameters.AddWithValue("@Data", data);
							cmd.Parameters.AddWithValue("@SourceCodeLocation_Id", sourceCode.SourceCodeLocation_Id);
							cmd.Parameters.AddWithValue("@Metadata", metaData);
							cmd.Parameters.AddWithValue("@CreateDate", sourceCode.CreateDate);
							cmd.Parameters.AddWithValue("@Analyse_Id", _analyseID);
							cmd.Parameters.AddWithValue("@Description", sourceCode.Description);
							cmd.Parameters.AddWithValue("@StorageTypeId", sourceCode.StorageTypeId);
							// ExecuteScalar reads the first column of the first row, which here is
							// the SCOPE_IDENTITY of this insert.
							var result = cmd.ExecuteScalar();
							
							sourceCode.Id = Convert.ToInt32(result);
						}
					}
				}
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}

		}

		/// <summary>
		/// Runs on the extraction queue. The extractor's output does not come back here; it arrives
		/// through the extractor's Getting event.
		/// </summary>
		private void Extraction(object transferInternalObj)
		{
			try
			{
				VESourceTransferInternal transferInternal = (VESourceTransferInternal)transferInternalObj;

				if (_sourceCodeExtractors.ContainsKey(transferInternal.SourceCode.VEStorageType))
				{
					this._sourceCodeExtractors[transferInternal.SourceCode.VEStorageType].Transform(transferInternal.SourceCode);
				}
				else
				{
					_defaultExtractor.Transform(transferInternal.SourceCode);
				}
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
				VEProgressInformation progressInformation = new VEProgressInformation(ex);
				progressInformation.Title = "<Internal error> (VESourceCode) while tranforming VESource to VESourceCodeExtracted";
				addInfo.AddInfo(progressInformation);
			}
		}

		/// <summary>
		/// Called by any extractor, possibly from several extraction threads at once; it only
		/// queues stage four.
		/// </summary>
		private void SourceCodeExtractor_Getting(List<VESourceCodeExtracted> sourceCode)
		{

			try
			{
				_sourceCodeExtractedRecorderFactory.StartNew(_saveSourceCodeExtractedAction, sourceCode);
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
				VEProgressInformation progressInformation = new VEProgressInformation(ex);
				progressInformation.Title = "<Internal error> When adding in the ExtractedRecorderFactory";
				addInfo.AddInfo(progressInformation);
			}

		}

		/// <summary>
		/// Pour compter le lines of code
		/// </summary>
		public long TotalLineOfCode { get; set; }

		/// <summary>
		/// Stage four. Line endings are normalized first so that counting by '\n' gives one line
		/// per line. Null text becomes empty, because AddLineOfCode calls Trim on it. Lines are
		/// counted before the write, so a failed write still leaves them counted.
		/// </summary>
		private void SaveSourceCodeExtracted(object sourceCodesObj)
		{
			try
			{
				List<VESourceCodeExtracted> sourceCodes = (List<VESourceCodeExtracted>)sourceCodesObj;
				// Remplace les \r\n par des \n

				sourceCodes.ForEach(X =>
				{
					if (!string.IsNullOrEmpty(X.SourceCode)) X.SourceCode = X.SourceCode.Replace("\r\n", "\n");
					else X.SourceCode = string.Empty;
				});
				
				
				AddLineOfCode(sourceCodes);

				using (SqlConnection conn = new SqlConnection(Engine.ProjectDatabaseCS))
				{
					conn.Open();
					Engine.DBManager.RecordSourceCodeExtracted(conn, _analyseID, sourceCodes);
				}
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
				VEProgressInformation progressInformation = new VEProgressInformation(ex);
				progressInformation.Title = "<Internal Error> When saving SourceCodeExtracted";
				addInfo.AddInfo(progressInformation);

				// Only an SqlException with exactly this class and error code is also reported as
				// an important error using the VEE_NoSpace_Message resource text.
				if (ex is SqlException && (ex as SqlException).Class == 17 && (ex as SqlException).ErrorCode == -2146232060)
				{
					VEProgressInformation info = Progress.AddError(VEResourceManagerHelper.GetResourceValue("VEE_NoSpace_Message"), ex);
					info.IsImportant = true;
				}
			}
		}

		/// <summary>
		/// Counts lines after trimming, so blank leading and trailing lines are left out. An empty
		/// part still counts 1 because Split returns one element. Several recorder threads call
		/// this, so the total is updated under a lock.
		/// </summary>
		private void AddLineOfCode(List<VESourceCodeExtracted> sourceCodes)
		{
			try
			{
				foreach (VESourceCodeExtracted item in sourceCodes)
				{
					string s = item.SourceCode.Trim();

					// Example: "\nint a;\nint b;\n\n" trims to "int a;\nint b;" and counts 2.
					int count = s.Split('\n').Count();
					lock (_lockLineOfCode)
					{
						TotalLineOfCode += count;
					}
				}
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}

		/// <summary>
		/// Reads every row of this analysis's SourceCode table into memory through
		/// DBManager.TransformSC. The parameter shadows the field of the same name.
		/// </summary>
		private List<VESourceCode> GetSourceCodesForAnalysisId(SqlConnection conn, int _analyseID)
		{
			List<VESourceCode> listSourceCode = new List<VESourceCode>();
			string query = "SELECT * FROM [dbo].[SourceCode_{0}]";

			query = string.Format(query, _analyseID);

			using (SqlCommand cmd = conn.CreateCommand())
			{
				cmd.CommandText = query;
				using (SqlDataReader reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						listSourceCode.Add(Engine.DBManager.TransformSC(reader));
					}
				}
			}
			return listSourceCode;
		}


		/// <summary>
		/// Counts recorded extracted parts; a result of zero makes
		/// ExtractAndRecordAllSourceCodesExtracted throw.
		/// </summary>
		public long GetNumberOfCodeExtracted()
		{
			return Engine.DBManager.GetNumberOfRecords(string.Format("SourceCodeExtracted_{0}", _analyseID));
		}


		/// <summary>
		/// Sums the sizes of the raw and the extracted tables of this analysis.
		/// </summary>
		public long GetSizeOfSourceCodeTable()
		{
			long result = 0L;
			// Current code source
			result = Engine.DBManager.GetTableSize(string.Format("SourceCode_{0}", _analyseID));
			
			// Extracted code source
			result += Engine.DBManager.GetTableSize(string.Format("SourceCodeExtracted_{0}", _analyseID));
			return result;
		}

        #region IDisposable implementation
		/// <summary>
		/// Only clears references; it neither stops the schedulers nor waits for queued tasks.
		/// </summary>
		public void Dispose()
		{
			_sourceCodeExtractors = null;
			_defaultExtractor = null;
			_engine = null;

			_gettingScheduler = null;
			_extractingScheduler = null;
			_sourceCodeGettingScheduler = null;

			_sourceCodeRecordingScheduler = null;
			_sourceCodeExtractionScheduler = null;
			_sourceCodeExtractedRecorderScheduler = null;
			_extractionAction = null;
			_getSourceCodeByLocalizationAction = null;
			_saveAndTransCodeSourceAction = null;
			_saveSourceCodeExtractedAction = null;
			_sourceCodeGettingFactory = null;
			_sourceCodeRecordingFactory = null;
			_sourceCodeExtractionFactory = null;

			_sourceCodeExtractedRecorderFactory = null;
		}
        #endregion

        #endregion

        /// <summary>
        /// Classe interne 
        /// </summary>
        private class VESourceTransferInternal : IDisposable
		{
			/// <summary>
			/// Wrapper passed as the state object to the extraction queue; Extraction reads its
			/// SourceCode.
			/// </summary>
			public VESourceCode SourceCode { get; set; }
			public VELanguage Language { get; set; }

			#region Implementattin of IDisposable
			/// <summary>
			/// Disposing the wrapper disposes the wrapped source code as well.
			/// </summary>
			public void Dispose()
			{
				this.SourceCode.Dispose();
				this.SourceCode = null;
			}
            #endregion
        }

	}
}
