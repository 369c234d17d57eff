/*
 * Runs documentation macros for UI items on a prioritized task scheduler and caches each result on
 * disk as a protobuf file under the context's temporary folder. The ExecuteMacro overloads wrap an
 * item and a macro id in MacroArgs. They pick a scheduler queue by whether a data template fills
 * data and whether filtering was asked for, then queue ExecuteMacroCore. That method reuses a
 * cached file when present; otherwise it runs the macro, optionally filters the result against the
 * selected items, writes it back, and lets a data-filling template fill each resulting item.
 * Source code extraction follows the same queue-then-cache path as plain text, and per-macro
 * timing totals live in a separate file loaded at construction and saved on Dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using ProtoBuf;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate;
using System.IO;
using Talmerex.VisualExpert.Engine.API.Common;
using System.Diagnostics;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.DocumentationV3.Controller
{
	public class VEJobExecute : IDisposable
	{
		private VEEngine _engine;
		private VEQueuedTaskScheduler _schedulerPriority;
		private Action<object> _getDataAction;
		private Action<object> _getDataWithPageAction;
		private Action<object> _getSourceCode;
		private string _projectCS;
		private int _analyseId;
		private string _folderMacroData;
		private bool _dataCanbeFilter;
		private string _timingFilename;
		private FilterManager _filterManager;

		/// <summary>
		/// Holds one queue per priority byte from 0 to 254, filled in the constructor;
		/// GetSchedulerQueue looks priorities up here, so a priority with no entry throws
		/// KeyNotFoundException.
		/// </summary>
		private Dictionary<byte, VEQueuedTaskScheduler.VEQueuedTaskSchedulerQueue> _schedulerCaching = new Dictionary<byte, VEQueuedTaskScheduler.VEQueuedTaskSchedulerQueue>();
		private Dictionary<string, VEMacroBase> _macros = new Dictionary<string, VEMacroBase>();
		private Dictionary<VEDataTemplateType, VEIDocDataTemplate> _dataTemplate = new Dictionary<VEDataTemplateType, VEIDocDataTemplate>();

		public VEJobExecute(VEDocContext cxt, int degree, CancellationToken cancelToken, List<VEItemUI> itemsSeleted)
		{
			GetTimeActivited = false;
			this.Context = cxt;
			this._folderMacroData = Path.Combine(cxt.FolderTmp, "Macros");
			if (!Directory.Exists(_folderMacroData))
			{
				Directory.CreateDirectory(_folderMacroData);
			}
			_timingFilename = Path.Combine(_folderMacroData, "Timing.data");
			this.LoadTiming();

			this.CancelToken = cancelToken;

			_engine = this.Context.Engine;
			this._projectCS = _engine.ProjectDatabaseCS;
			_analyseId = _engine.AnalyseId;

			// The Clone() result of each macro is stored by Id and switched to documentation use;
			// a duplicate Id from GetAllMacros makes Dictionary.Add throw.
			_engine.Macro.GetAllMacros().ForEach(X => _macros.Add(X.Id, X.Clone()));

			foreach (var item in _macros)
			{
				item.Value.UseMacroForDocumentation();
			}

			_schedulerPriority = new VEQueuedTaskScheduler(degree);
			// The loop stops at 254, so no queue exists for priority 255; a queue whose activation
			// throws is skipped silently and its priority has no entry either.
			for (byte i = 0; i < 255; i++)
			{
				try
				{
					_schedulerCaching.Add(i, _schedulerPriority.ActivateNewQueue((Int32)i));
				}
				catch (Exception)
				{
				}
			}

			_getDataAction = new Action<object>(this.ExecuteMacroCore);
			// Both data actions point to the same ExecuteMacroCore; only the node overloads use
			// this second one.
			_getDataWithPageAction = new Action<object>(this.ExecuteMacroCore);
			_getSourceCode = new Action<object>(this.ExecuteGetSourceCode);

			this.ItemsSeleted = itemsSeleted;
			// Filtering is possible only with at least one selected item; a null or empty list
			// leaves _filterManager null and the hash empty, so every path goes to the unfiltered
			// cache.
			this._dataCanbeFilter = this.ItemsSeleted != null && 0 < this.ItemsSeleted.Count;

			if (_dataCanbeFilter)
			{
				// Sorting before hashing makes the same set of items, selected in a different
				// order, produce the same hash and so the same cache folder.
				this.ItemsSeleted.SortByHierarchyId();
				this._filterManager = new FilterManager(ItemsSeleted);
				string hash = string.Empty;

				this.ItemsSeleted.ForEach(X =>
				{
					hash += X.HierarchyId + X.DisplayIcon.ToString();
				});

				string md5 = this.CalculateMD5(hash);
				// MD5 yields 16 bytes, which is 32 hex characters, so the name is always cut to
				// its first 25 characters before serving as the filtered cache folder name.
				if (25 < md5.Length)
					md5 = md5.Substring(0, 25);
				this._ItemsSeletedHash = md5;
			}
		}

		internal List<VEItemUI> ItemsSeleted
		{
			get;set;
		}

		private CancellationToken CancelToken
		{
			get;
			set;
		}

		private VEQueuedTaskScheduler.VEQueuedTaskSchedulerQueue GetSchedulerQueue(byte priority)
		{
			return _schedulerCaching[priority];
		}

		public string CalculateMD5(string input)
		{
			// step 1, calculate MD5 hash from input
			System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
			// Encoding.ASCII turns any non-ASCII character into '?', so inputs that differ only in
			// such characters hash alike.
			byte[] inputBytes = System.Text.Encoding.ASCII.GetBytes(input);
			byte[] hash = md5.ComputeHash(inputBytes);

			// step 2, convert byte array to hex string
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			for (int i = 0; i < hash.Length; i++)
			{
				// X2 gives two uppercase hex digits per byte and pads values below 16 with a
				// leading zero.
				sb.Append(hash[i].ToString("X2"));
			}
			return sb.ToString();
		}

		public VEDocContext Context
		{
			get;
			private set;
		}

		/// <summary>
		/// Builds Macros/&lt;macroId&gt; and, for filtered data, a subfolder named by the selection
		/// hash, creating each directory on demand so callers can write straight into the returned
		/// path.
		/// </summary>
		private string GetMacroFolder(string macroId, bool isFilter)
		{
			string folderMacroData = Path.Combine(this._folderMacroData, macroId);
			if (!Directory.Exists(folderMacroData))
			{
				Directory.CreateDirectory(folderMacroData);
			}
			if (isFilter)
			{
				folderMacroData = Path.Combine(folderMacroData, _ItemsSeletedHash);
			}
			if (!Directory.Exists(folderMacroData))
			{
				Directory.CreateDirectory(folderMacroData);
			}
			return folderMacroData;
		}

		/// <summary>
		/// Prefers the filtered cache file when filtering is possible and that file already exists;
		/// otherwise it returns the unfiltered path, which need not exist.
		/// </summary>
		internal string GetPathDataToRetreive(string macroId, VEItemUI item)
		{
			if (_dataCanbeFilter)
			{
				string path = GetPathData1(macroId, item, true);
				if (File.Exists(path))
					return path;
			}
			return GetPathData1(macroId, item, false);
		}

		internal string GetPathDataToSave(string macroId, VEItemUI item, bool filter)
		{
			return GetPathData1(macroId, item, filter);
		}

		/// <summary>
		/// Integer overload used for source code files: the name is the id itself, so 42 gives
		/// 42.dataV4.
		/// </summary>
		private string GetPathData1(string macroId, int item, bool filter)
		{
			string folderMacroData = GetMacroFolder(macroId, filter);

			return Path.Combine(folderMacroData, item.ToString() + ".dataV4");
		}

		private string GetPathData1(string macroId, VEItemUI item, bool filter)
		{
			string folderMacroData = GetMacroFolder(macroId, filter);


			// Slashes in the hierarchy id become underscores so that it forms one file name: 1/4/7
			// becomes 1_4_7.dataV4.
			return Path.Combine(folderMacroData, item.HierarchyId.Replace("/", "_") + ".dataV4");
		}

		public bool IsRunning
		{
			get
			{
				// Reports running unless the queues are empty and at least 10 tasks have
				// completed, and also whenever the scheduler itself reports running; with 0
				// waiting and 9 completed it still returns true.
				return !(0 == this.WaitingTasks && this.CompletedTasks >= 10) || this._schedulerPriority.IsRunning;
			}
		}

		internal bool TestIsRunning
		{
			get
			{
				return this._schedulerPriority.IsRunning;
			}
		}

		public long CompletedTasks
		{
			get
			{
				return this._schedulerPriority.CompletedTasks;
			}
		}
		public long WaitingTasks
		{
			get
			{
				return this._schedulerPriority.WaitingTasks;
			}
		}

		public void AddDataTemplate(VEIDocDataTemplate template)
		{
			this._dataTemplate.Add(template.Id, template);
		}
		public void AddMacro(VEMacroBase macro)
		{
			if (this._macros.ContainsKey(macro.Id))
			{
				this._macros[macro.Id] = macro;
			}
			else
			{
				this._macros.Add(macro.Id, macro);
			}
		}

		public void ExecuteMacro(VEItemUI item, string macroId)
		{
			this.ExecuteMacro(item, macroId, VEDataTemplateType.None);
		}

		public void ExecuteMacroWithFilter(VEItemUI item, string macroId)
		{
			this.ExecuteMacroWithFilter(item, macroId, VEDataTemplateType.None);
		}

		public void ExecuteMacro(VEItemUI item, string macroId, VEDataTemplateType dataTemplate)
		{
			MacroArgs args = new MacroArgs(item, macroId);
			args.DataTemplateId = dataTemplate;
			// The template is looked up only when one is named; an unknown id throws here on the
			// calling thread, before anything is queued.
			if (VEDataTemplateType.None != args.DataTemplateId)
			{
				VEIDocDataTemplate template = this.GetTemplate(args.DataTemplateId);
				args.GetData = template is VEIDocGetData;
			}
			if (args.GetData)
			{
				// Macro runs whose results feed a data-filling template go to queue 2, plain runs
				// go to queue 1.
				AddTaskInFactory(this._getDataAction, args, GetSchedulerQueue(2));
			}
			else
			{
				AddTaskInFactory(this._getDataAction, args, GetSchedulerQueue(1));
			}
		}

		public void ExecuteMacroWithFilter(VEItemUI item, string macroId, VEDataTemplateType dataTemplate)
		{
			MacroArgs args = new MacroArgs(item, macroId);
			args.DataTemplateId = dataTemplate;
			args.FilterData = true;
			if (VEDataTemplateType.None != args.DataTemplateId)
			{
				VEIDocDataTemplate template = this.GetTemplate(args.DataTemplateId);
				args.GetData = template is VEIDocGetData;
			}
			if (args.GetData)
			{
				// The filtered variants use queues one step higher: 3 with a data-filling
				// template, 2 otherwise.
				AddTaskInFactory(this._getDataAction, args, GetSchedulerQueue(3));
			}
			else
			{
				AddTaskInFactory(this._getDataAction, args, GetSchedulerQueue(2));
			}
		}

		public void ExecuteMacro(VEItemUI item, string macro, VEDataTemplateType dataTemplateId, VEDocNode node)
		{
			MacroArgs args = new MacroArgs(item, macro) { DataTemplateId = dataTemplateId, Node = node };
			args.GetData = true;
			// Node overloads always fill data, so the template must implement VEIDocGetData or the
			// cast in ExecuteMacroCore fails and is reported as progress information.
			AddTaskInFactory(this._getDataWithPageAction, args, GetSchedulerQueue(3));
		}

		public void ExecuteMacroWithFilter(VEItemUI item, string macro, VEDataTemplateType dataTemplateId, VEDocNode node)
		{
			MacroArgs args = new MacroArgs(item, macro) { DataTemplateId = dataTemplateId, Node = node };
			args.GetData = true;
			args.FilterData = true;
			// The node chooses the queue number, which must have an entry in _schedulerCaching.
			AddTaskInFactory(this._getDataWithPageAction, args, GetSchedulerQueue(node.PriorityMacroExecution));
		}

		private void AddTaskInFactory(Action<object> action, object state, System.Threading.Tasks.TaskScheduler scheduler)
		{
			this.SetLastMacroAdding();
			// The task is queued before TotalStep is raised; the matching CurrentStep increment
			// happens at the end of ExecuteMacroCore, and failures while updating progress are
			// swallowed.
			Task.Factory.StartNew(action, state, this.CancelToken, System.Threading.Tasks.TaskCreationOptions.None, scheduler);
			try
			{
				lock (_lockProgressStep)
				{
					this.Context.Progress.Primary.TotalStep++;
				}
			}
			catch
			{

			}
		}

		private void ExecuteMacroCore(object obj)
		{
			try
			{
				MacroArgs args = (MacroArgs)obj;
				List<VEItemUI> result = this.ExecuteMacroCore(args);
				// A cancellation after the macro has finished stops the template filling;
				// cancellations are only traced, while other failures go to the progress log
				// instead of faulting the task.
				this.CancelToken.ThrowIfCancellationRequested();
				if (args.GetData)
				{
					VEIDocGetData template = (VEIDocGetData)this.GetTemplate(args.DataTemplateId);
					foreach (VEItemUI item in result)
					{
						template.FillData(this.Context, item, args.Node);
					}
				}
			}
			catch (OperationCanceledException ex)
			{
				VETraceHelper.WriteException(ex);
			}
			catch (Exception ex)
			{
				this.Context.Progress.AddInfo(new VEProgressInformation(ex));
			}
		}

		internal VEMacroBase GetMacro(string macroId)
		{
			VEMacroBase macro = null;
			if (this._macros.TryGetValue(macroId, out macro))
			{
				return macro;
			}
			throw new InvalidOperationException("Don't find the macro !");
		}

		/// <summary>
		/// Returns the macro result for one item, read from or written to the disk cache. With
		/// filtering, a missing filtered file is rebuilt from the unfiltered file if that exists,
		/// or else from a fresh macro run whose unfiltered result is saved too; items rejected by
		/// the filter manager are then removed and the filtered list is saved. When the target file
		/// already exists, the list is read only if GetData is set, so otherwise the method returns
		/// null.
		/// </summary>
		private List<VEItemUI> ExecuteMacroCore(MacroArgs args)
		{
            this.CancelToken.ThrowIfCancellationRequested();


			VEMacroBase macro = null;
			if (!this._macros.TryGetValue(args.MacroId, out macro))
			{
				throw new InvalidOperationException("Don't find the macro ! id:" + args.MacroId);
			}

			// Filtered storage needs both a non-empty selection and the caller's request.
			bool isFilter = this._dataCanbeFilter && args.FilterData;
			//On récupère d'abord filtré
			string fileToStore = GetPathDataToSave(args.MacroId, args.Item, isFilter);

			//On va chercher si on a déjà les données
			List<VEItemUI> result = null;

			if (!File.Exists(fileToStore))
			{
				string pathNonFilter = null;
				bool saveNonFilter = false;
				if (isFilter)
				{
					pathNonFilter = GetPathDataToSave(args.MacroId, args.Item, false);
					if (File.Exists(pathNonFilter))
					{
						result = Deserialize(pathNonFilter);
					}
					else
					{
						saveNonFilter = true;
					}
				}
				if (null == result)
				{
					List<VEItemUI> list = new List<VEItemUI>();
					list.Add(args.Item);
					result = macro.GetResult(_engine, list, this._projectCS, this._analyseId, this.CancelToken);
					if (saveNonFilter)
					{
						// Locking on the interned path string makes tasks writing the same file
						// wait for each other, and the second File.Exists check keeps the first
						// writer's file.
						lock (string.Intern(pathNonFilter))
						{
							if (!File.Exists(pathNonFilter))
							{
								Serialize(pathNonFilter, result);
							}
						}
					}
				}

				if (isFilter)
				{
					// Filtering happens after the unfiltered list was saved, so the shared
					// unfiltered file keeps all items.
					result.RemoveAll(X => !this._filterManager.GenerateDocumentationFor(X));
				}

				try
				{
					lock (string.Intern(fileToStore))
					{
						if (!File.Exists(fileToStore))
						{
							Serialize(fileToStore, result);
						}
					}
				}
				catch (Exception)
				{
					// After a failed write the save is tried once more; done becomes false only if
					// that retry completes, in which case the first exception is dropped, and
					// otherwise it is rethrown.
					bool done = true;
					try
					{
						lock (string.Intern(fileToStore))
						{
							if (!File.Exists(fileToStore))
							{
								Serialize(fileToStore, result);
							}
							done = false;
						}
					}
					catch (Exception)
					{
					}
					if (done)
					{
						throw;
					}
				}
			}
			else if (args.GetData)
			{
				CancelToken.ThrowIfCancellationRequested();
				try
				{
					result = Deserialize(fileToStore);
				}
				catch (Exception)
				{
					throw;
				}
			}

			try
			{
				lock (_lockProgressStep)
				{
					// Counts one completed step for every call that gets here, whether the result
					// came from the cache or from the macro.
					this.Context.Progress.Primary.CurrentStep++;
				}
			}
			catch
			{ }
			return result;
		}

		public void SerializeCore(string filename, List<VEItemUI> result)
		{
			Serialize(filename, result);
		}

		private static void Serialize(string filename, List<VEItemUI> result)
		{
			// FileMode.Create truncates an existing file, and FileShare.Read lets readers open it
			// while it is being written.
			using (FileStream writer = new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.Read))
			{
				try
				{
					Serializer.Serialize<List<VEItemUI>>(writer, result);
				}
				finally
				{
					writer.Close();
				}
			}
		}

		public List<VEItemUI> DeserializeCore(string fileName)
		{
			// Returns null instead of throwing when the file does not exist.
			if (File.Exists(fileName))
				return Deserialize(fileName);
			return null;
		}

		private static List<VEItemUI> Deserialize(string filename)
		{
			using (FileStream reader = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read))
			{
				try
				{
					return ProtoBuf.Serializer.Deserialize<List<VEItemUI>>(reader);
				}
				finally
				{
					reader.Close();
				}
			}
		}

		internal void ExecuteGetSourceCode(VEItemUI item)
		{
			// Source extraction always runs on queue 1 and does not add to the progress total.
			Task.Factory.StartNew(_getSourceCode, item, this.CancelToken, TaskCreationOptions.None, this.GetSchedulerQueue(1));
		}

		object LockSourceCode = new object();
		object _lockProgressStep = new object();

		private void ExecuteGetSourceCode(object obj)
		{
			try
			{
				this.SetLastMacroAdding();
				VEItemUI item = (VEItemUI)obj;
				string path = this.GetPathData1("GetSourceCode", item.SourceCodeExtractedId, false);
				// One lock for all source files keeps GetSourceCode from reading a file that is
				// still being written and stops a second extraction of the same id.
				lock (LockSourceCode)
				{
					if (File.Exists(path))
						return;

					string content = this._engine.Macro.GetSourceCode(item);

					File.WriteAllText(path, content);
				}
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}

		internal String GetSourceCode(VEItemUI item)
		{
			string path = this.GetPathData1("GetSourceCode", item.SourceCodeExtractedId, false);
			lock (LockSourceCode)
			{
				// Returns an empty string until the queued extraction has written the file.
				if (!File.Exists(path))
					return string.Empty;


				return File.ReadAllText(path);
			}
		}

		VEIDocDataTemplate GetTemplate(VEDataTemplateType templateId)
		{
			VEIDocDataTemplate dataTemplate = null;
			if (!this._dataTemplate.TryGetValue(templateId, out dataTemplate))
			{
				throw new InvalidOperationException("Don't find the dataTemplate !");
			}
			return dataTemplate;
		}

		/// <summary>
		/// Starts three minutes in the future, so CheckLastMacroAdding gives the job eight minutes
		/// before its first timeout if the counters never move.
		/// </summary>
		DateTime _lastMacroAdding = DateTime.Now.AddMinutes(3);
		object _lockLastMacroAdding = new object();

		private void SetLastMacroAdding()
		{
		}

		long lastCompletedTask = 0;
		long lastWaitingTask = 0;

		/// <summary>
		/// Meant to be polled: any change in the completed or waiting counts resets the clock, and
		/// five minutes without a change throws InvalidOperationException after tracing it.
		/// </summary>
		public void CheckLastMacroAdding()
		{
			if (this.lastCompletedTask != this.CompletedTasks || this.lastWaitingTask != this.WaitingTasks)
			{
				this.lastCompletedTask = this.CompletedTasks;
				this.lastWaitingTask = this.WaitingTasks;
				this._lastMacroAdding = DateTime.Now;
			}

			if (this._lastMacroAdding.AddMinutes(5) < DateTime.Now)
			{
				Exception ex = new InvalidOperationException("The documentation creation process has some internal issue. Please contact Talmerex technical support.");
				VETraceHelper.Write("Documentation process has encountered an infite loop.");
				throw VETraceHelper.WriteException(ex);
			}
		}

		#region Timing

		/// <summary>
		/// Per-macro totals serialized with protobuf; SetTime updates the count and the time
		/// together under the instance lock.
		/// </summary>
		[ProtoContract]
		[DebuggerDisplay("Name: {MacroId}   TotalTime: {TotalTime}   TotalCalls:{TotalCalls} ")]
		class VGJobExecutorTime
		{
			[ProtoMember(1)]
			public string MacroId
			{
				get;
				set;
			}

			[ProtoMember(2)]
			public TimeSpan TotalTime
			{
				get;
				set;
			}

			[ProtoMember(3)]
			public int TotalCalls
			{
				get;
				set;
			}

			public void Display()
			{
				VETraceHelper.Write("Name:\t{0}\tTotalTime:\t{1}\tTotalCalls:\t{2}\tAverage:\t{3}", this.MacroId, this.TotalTime, this.TotalCalls, this.Average);
			}

			/// <summary>
			/// Mean time per call: 10 seconds over 4 calls gives 2.5 seconds.
			/// </summary>
			public TimeSpan Average { get { return new TimeSpan(this.TotalTime.Ticks / this.TotalCalls); } }

			public void SetTime(TimeSpan time)
			{
				lock (LOCK)
				{
					TotalCalls++;
					TotalTime += time;
				}
			}
			object LOCK = new object();
		}

		Dictionary<string, VGJobExecutorTime> _timing = new Dictionary<string, VGJobExecutorTime>();
		bool GetTimeActivited = false;

		private void SetTime(string macroId, TimeSpan time)
		{
			// Does nothing unless GetTimeActivited is true; the constructor sets it to false.
			if (!GetTimeActivited)
				return;
			VGJobExecutorTime vTime;
			if (!_timing.TryGetValue(macroId, out vTime))
			{
				// Double-checked creation: the second lookup under the lock keeps two tasks that
				// miss at once from adding the same macro id twice.
				lock ("DocExecutorTimeEnter")
				{
					if (!_timing.TryGetValue(macroId, out vTime))
					{
						vTime = new VGJobExecutorTime() { MacroId = macroId };
						_timing.Add(macroId, vTime);
					}
				}
			}
			vTime.SetTime(time);
			// lastUpdate starts at DateTime.MinValue, so the first recorded time saves at once and
			// later saves happen at most every five minutes.
			if (lastUpdate.AddMinutes(5) < DateTime.Now)
			{
				lock ("DocExecutorTimeSave")
				{
					if (lastUpdate.AddMinutes(5) < DateTime.Now)
					{
						this.SaveTiming();
					}
				}

			}
		}
		DateTime lastUpdate = DateTime.MinValue;

		/// <summary>
		/// Overwrites the timing file, stamps lastUpdate and traces every entry; any failure is
		/// only traced, so Dispose does not throw from here.
		/// </summary>
		internal void SaveTiming()
		{
			try
			{
				lock ("DocExecutorSaveTiming")
				{
					using (FileStream writer = new FileStream(this._timingFilename, FileMode.Create, FileAccess.Write, FileShare.Read))
					{
						try
						{
							Serializer.Serialize<Dictionary<string, VGJobExecutorTime>>(writer, _timing);
						}
						finally
						{
							writer.Close();
						}
					}
					lastUpdate = DateTime.Now;
					this.TimingDisplay();
				}
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}

		private void LoadTiming()
		{
			if (!File.Exists(this._timingFilename))
				return;
			using (FileStream reader = new FileStream(this._timingFilename, FileMode.Open, FileAccess.Read, FileShare.Read))
			{
				try
				{
					// Replaces the empty dictionary with the saved totals, so timings accumulate
					// across jobs that share the temporary folder.
					_timing = ProtoBuf.Serializer.Deserialize<Dictionary<string, VGJobExecutorTime>>(reader);
				}
				finally
				{
					reader.Close();
				}
			}
		}

		private void TimingDisplay()
		{
			lock ("TimingDisplay")
			{
				List<VGJobExecutorTime> values = new List<VGJobExecutorTime>(_timing.Values);
				// Lists the slowest average first.
				var orderedValues = values.OrderByDescending(X => X.Average);
				foreach (VGJobExecutorTime vTime in orderedValues)
				{
					vTime.Display();
				}
			}
		}

		#endregion

		public void Dispose()
		{
			this.SaveTiming();
		}

		/// <summary>
		/// Empty unless the constructor computed a selection hash; it is used as the filtered
		/// subfolder name.
		/// </summary>
		internal string _ItemsSeletedHash = string.Empty;
	}

	/// <summary>
	/// State passed as the task object to ExecuteMacroCore; Item and MacroId are fixed at
	/// construction, and the other flags are set by the ExecuteMacro overloads.
	/// </summary>
	internal class MacroArgs
	{
		public MacroArgs(VEItemUI item, string macroId)
		{
			this.Item = item;
			this.MacroId = macroId;
		}
		public VEItemUI Item
		{
			get;
			private set;
		}

		public string MacroId
		{
			get;
			private set;
		}

		public VEDataTemplateType DataTemplateId
		{
			get;
			set;
		}

		public VEDocNode Node
		{
			get;
			set;
		}

		public bool GetData
		{
			get;
			set;
		}

		public bool FilterData
		{
			get;
			set;
		}

		public CancellationToken Cancellation
		{
			get;
			set;
		}


	}
}
