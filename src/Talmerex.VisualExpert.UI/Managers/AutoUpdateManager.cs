using Talmerex.VisualExpert.Common;
using DevExpress.Xpf.Grid;
using Talmerex.AutoUpdate.Runtime;
using Talmerex.AutoUpdate.Runtime.Model;
using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.Tools.Tracking;
using Talmerex.VisualExpert.UI.Globalization;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

namespace Talmerex.VisualExpert.UI.Managers
{
	/// <summary>
	/// Built with the main window as controller; all UI, engine and notification access goes
	/// through Controller. The constructor restores persisted update state so later checks can
	/// compare against it.
	/// </summary>
	internal class AutoUpdateManager : ManagerBase
	{
		/// <summary>
		/// UTC time of the last completed server check, and the base that UpdateNextUpdateCheck
		/// adds the configured number of days to.
		/// </summary>
		DateTime lastUpdateCheck;
		/// <summary>
		/// Latest known server version: loaded from the engine's global highest version at start
		/// and replaced in CheckForUpdates when the server reports a new version. When it is null,
		/// GetInstallerName falls back to an empty name and ResetAutoUpdateSettings runs its
		/// cleanup.
		/// </summary>
		Version serverVersion;
		/// <summary>
		/// Download address from the last server response that reported a new version;
		/// DownloadingInstaller does nothing while it is empty.
		/// </summary>
		string installerExeURL = string.Empty;
		/// <summary>
		/// True only after the server reported a new version; persisted to the settings and
		/// required by DownloadingInstaller before it downloads.
		/// </summary>
		bool isNewUpdateAvailable = false;
		/// <summary>
		/// Makes InstalledLatestVersion ask before installing and CheckForUpdates show result
		/// dialogs; set by ExplicitUpdateCheck and DownloadingInstallerFromURL and not reset
		/// anywhere in this class.
		/// </summary>
		bool isExplicitUpdateCheck = false;
		public AutoUpdateManager(WPFConsole.MainWindow controller)
			: base(controller)
		{
			LoadAutoUpdateSettings();
		}

		public void ExplicitUpdateCheck()
		{

			try
			{
				// Set first so CheckForUpdates and InstalledLatestVersion, which may run later on
				// other threads, see an explicit request.
				isExplicitUpdateCheck = true;
				StartProgressBar(TranslationManager.Instance.Translate("VEU_AutoUpdate_Started").ToString());
				string installationFile = null;
				try
				{
					installationFile = GetLatestInstallationFile();
					if (!string.IsNullOrEmpty(installationFile))
					{
						// If the product version does not parse, the inner catch traces it and
						// installationFile stays set; IsSameVersionWhichIsInstalled then also
						// fails to parse, returns false, and the file goes to
						// InstalledLatestVersion.
						var version = FileVersionInfo.GetVersionInfo(installationFile).ProductVersion;
						Version current = new Version(version);
						if (!NeedToInstalled(current))
						{
							// The file's version is stored before ResetAutoUpdateSettings, which
							// decides on cleanup by comparing the serverVersion field, not this
							// file, against the running build.
							Controller.Engine.AddUpdateGlobalHighestVersion(current);
							ResetAutoUpdateSettings();
							StopProgressBar(TranslationManager.Instance.Translate("VEU_AutoUpdate_LatestVersion").ToString());
							return;
						}
					}
				}

				catch (Exception ex)
				{
					VETraceHelper.WriteException(ex);
				}

				// A null or empty installationFile short-circuits, so
				// IsSameVersionWhichIsInstalled only ever gets a real path.
				if (string.IsNullOrEmpty(installationFile) || IsSameVersionWhichIsInstalled(installationFile))
				{
					// Captured by the lambdas below, where each stage reads what the one before
					// wrote. It starts as Failed, so a stage that never assigns it leaves download
					// and install skipped.
					AutoUpdateResponseStatus result = AutoUpdateResponseStatus.Failed;
					// CheckForUpdates runs on a worker thread because it blocks on dispatcher
					// calls and the server request. ContinueWith starts each next stage once the
					// previous one ends, even if it faulted, so the LimitedUpdate comparisons are
					// what gate download and install.
					Task.Factory.StartNew(() => { result = CheckForUpdates(); })
										.ContinueWith((Task a) =>
										   {
											   // Only a LimitedUpdate status leads to a download;
											   // the path lands in the captured installationFile
											   // for the next stage. DownloadingInstaller blocks
											   // its thread until the download completes, and this
											   // continuation keeps that wait off the UI thread.
											   if (result == AutoUpdateResponseStatus.LimitedUpdate)
											   {
												   installationFile = DownloadingInstaller();
											   }
										   })
										   .ContinueWith((Task a) =>
											{
												// Install only when the download produced a path and
												// the status is still LimitedUpdate.
												if (!string.IsNullOrEmpty(installationFile) && result == AutoUpdateResponseStatus.LimitedUpdate)
												{
													InstalledLatestVersion(installationFile);
												}
											});


				}
				else
				{
					// A cached installer newer than the running build is installed without asking
					// the server.
					InstalledLatestVersion(installationFile);
				}

			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}

		}

		private bool IsSameVersionWhichIsInstalled(string installationFile)
		{
			try
			{
				var version = FileVersionInfo.GetVersionInfo(installationFile).ProductVersion;
				Version current = new Version(version);
				Version productVersion = GetCurrentProductVersion();
				if (productVersion != null)
				{
					int result = current.CompareTo(productVersion);
					return result == 0;
				}
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
			return false;
		}

		/// <summary>
		/// Scheduled check with the same flow as ExplicitUpdateCheck, but it first honours the
		/// saved AutoUpdateOption and the next due time. It leaves isExplicitUpdateCheck unchanged,
		/// so dialogs still appear if an explicit check happened earlier in this instance.
		/// </summary>
		public void InternalUpdateCheck()
		{

			try
			{
				// With the option Never, only a settings message is shown in the progress bar.
				if (VEConfigRecorder.AutoUpdateSettings.AutoUpdateOption == AutoUpdateOptions.Never)
				{
					StopProgressBar(TranslationManager.Instance.Translate("VEU_AutoUpdate_CheckSettings").ToString());
					return;
				}
				var nextUpdateCheckTime = Controller.Engine.GetNextAutoUpdateFrequencyTime();
				// Both times are in UTC; the due time is the one UpdateNextUpdateCheck stored
				// after the last server check. Returning here needs no StopProgressBar because the
				// bar has not been started yet.
				if (DateTime.UtcNow < nextUpdateCheckTime)
				{
					VETraceHelper.Write(@"AutoUpdte->InternalUpdateCheck :Next update datetime is lesser then current datetime.");
					return;
				}

				StartProgressBar(TranslationManager.Instance.Translate("VEU_AutoUpdate_Started").ToString());
				string installationFile = null;
				try
				{
					installationFile = GetLatestInstallationFile();
					if (!string.IsNullOrEmpty(installationFile))
					{
						var version = FileVersionInfo.GetVersionInfo(installationFile).ProductVersion;
						Version current = new Version(version);
						if (!NeedToInstalled(current))
						{
							Controller.Engine.AddUpdateGlobalHighestVersion(current);
							ResetAutoUpdateSettings();
							StopProgressBar(TranslationManager.Instance.Translate("VEU_AutoUpdate_LatestVersion").ToString());
							return;
						}
					}
				}

				catch (Exception ex)
				{
					VETraceHelper.WriteException(ex);
				}

				// Same three-way decision as ExplicitUpdateCheck: query the server when there is
				// no cached installer or it matches the running build, otherwise install the
				// cached file.
				if (string.IsNullOrEmpty(installationFile) || IsSameVersionWhichIsInstalled(installationFile))
				{
					AutoUpdateResponseStatus result = AutoUpdateResponseStatus.Failed;
					// Same three-stage chain as in ExplicitUpdateCheck: check, download only on
					// LimitedUpdate, install only with a downloaded path.
					Task.Factory.StartNew(() => { result = CheckForUpdates(); })
									  .ContinueWith((Task a) =>
									  {
										  if (result == AutoUpdateResponseStatus.LimitedUpdate)
										  {
											  installationFile = DownloadingInstaller();
										  }
									  })
										.ContinueWith((Task a) =>
										{
											if (!string.IsNullOrEmpty(installationFile) && result == AutoUpdateResponseStatus.LimitedUpdate)
											{
												InstalledLatestVersion(installationFile);
											}



										});
				}
				else
				{
					InstalledLatestVersion(installationFile);
				}

			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}

		}

		/// <summary>
		/// Starts installing an installer already on disk, unless an analysis or a running
		/// scheduler task would be disturbed; then it stops the progress bar with a reason and
		/// returns. Unpacking and the MSI run happen in ProcessInstaller on a background task, so
		/// this method returns right after starting it.
		/// </summary>
		public void InstalledLatestVersion(string installerPath)
		{
			try
			{
				if (Controller.Engine.HasAnalysisRunning)
				{
					StopProgressBar(TranslationManager.Instance.Translate("VEU_AutoUpdate_AnalysisRunning").ToString());
					return;
				}
				// State is a flags value, so HasFlag tests only the Running bit and ignores any
				// other bits set with it.
				if (Controller.Engine.Scheduler.State.HasFlag(VEAPISchedulerInstance.Status.Running))
				{
					StopProgressBar(TranslationManager.Instance.Translate("VEU_AutoUpdate_SchedulerTaskRunning").ToString());
					return;
				}

				// Confirmation is asked for the DownloadAndAsk option and for any explicit check,
				// whatever the option; DownloadAndInstall only sends a notification; other options
				// go straight to installing.
				if (VEConfigRecorder.AutoUpdateSettings.AutoUpdateOption == AutoUpdateOptions.DownloadAndAsk || isExplicitUpdateCheck)
				{
					bool continueWithInstallation = true;
					// Invoke runs the dialog synchronously on the UI thread, so
					// continueWithInstallation is final before the check below reads it.
					Controller.Dispatcher.Invoke(() =>
					{
						MessageBoxResult result = MessageBox.Show(Controller, TranslationManager.Instance.Translate("VEU_AutoUpdate_ConfirmationMessage").ToString(),
							TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Information);
						if (result == MessageBoxResult.No)
						{
							StopProgressBar(TranslationManager.Instance.Translate("VEU_AutoUpdate_UserTerminated").ToString());
							continueWithInstallation = false;
						}
					});
					if (!continueWithInstallation)
					{
						return;
					}
				}
				else if (VEConfigRecorder.AutoUpdateSettings.AutoUpdateOption == AutoUpdateOptions.DownloadAndInstall)
				{
					Controller.NotificationServiceManager.Send(TranslationManager.Instance.Translate("VEU_AutoUpdate_NotificationTitle").ToString(),
						TranslationManager.Instance.Translate("VEU_AutoUpdate_InformationMessage").ToString(),
						 EventLogEntryType.Information,
						false,
						6);
				}
				// Without a path, the installer name is rebuilt from serverVersion (see
				// GetInstallerName). A missing file stops here with the path shown in the progress
				// bar.
				if (string.IsNullOrEmpty(installerPath))
				{
					installerPath = Path.Combine(VEFileSystemHelper.GetInstallationFolder(), GetInstallerName());
					if (!File.Exists(installerPath))
					{
						string message = string.Format("File does not exist !!! -->{0}", installerPath);
						VETraceHelper.Write(message);
						StopProgressBar(message);
						return;
					}
				}
				SetProgressBarMessage(TranslationManager.Instance.Translate("VEU_AutoUpdate_InstallingUpdate").ToString());
				Task.Factory.StartNew(() => { ProcessInstaller(installerPath); });

			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
				// installerPath may still be empty here; FailedToInstallUpdate then falls back to
				// the newest file in the installation folder.
				FailedToInstallUpdate(installerPath);
			}

		}

		/// <summary>
		/// Tells the user to install by hand and opens Explorer with the installer selected. If the
		/// given path does not exist, the most recently written file in the installation folder is
		/// selected instead, and an empty folder opens nothing. Everything runs on the UI thread
		/// via Invoke, so worker threads can call it.
		/// </summary>
		private void FailedToInstallUpdate(string installerPath)
		{
			try
			{
				Controller.Dispatcher.Invoke(() =>
				{
					string message = string.Format(TranslationManager.Instance.Translate("VEU_AutoUpdate_InstallUpdateManually").ToString(), installerPath);
					MessageBox.Show(Controller, message, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
					VETraceHelper.Write($"InstallerPath : {installerPath}");
					if (File.Exists(installerPath))
					{
						string folderPath = Path.GetDirectoryName(installerPath);
						// The /select, argument makes Explorer open the containing folder with the
						// file highlighted; the path is quoted so spaces survive.
						Process.Start("explorer.exe", @"/select,""" + installerPath + "\"");

					}
					else
					{
						string folderPath = VEFileSystemHelper.GetInstallationFolder();
						FileInfo latestFile = new DirectoryInfo(folderPath).GetFiles()
						.OrderByDescending(o => o.LastWriteTime)
						.FirstOrDefault();
						if (latestFile != null && !string.IsNullOrEmpty(latestFile.FullName))
						{
							Process.Start("explorer.exe", @"/select,""" + latestFile.FullName + "\"");
						}
					}
				});
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}

		private string GetInstallerName()
		{
			try
			{
				string installerName = $"VE{serverVersion.Major}-{serverVersion.Major}{serverVersion.Revision.ToString("D4")}.EXE";
				return installerName;
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
			return string.Empty;
		}

		/// <summary>
		/// Returns the full path of the most recently written file in the installation folder,
		/// whatever its name or type. Returns null when the folder is empty, unreadable or that
		/// file has zero bytes. Callers treat the result as an installer and read its product
		/// version.
		/// </summary>
		internal string GetLatestInstallationFile()
		{
			try
			{
				string folderPath = VEFileSystemHelper.GetInstallationFolder();
				DirectoryInfo di = new DirectoryInfo(folderPath);
				FileInfo[] Files = di.GetFiles();
				if (Files.Count() == 0)
				{
					return null;
				}
				FileInfo latestFile = Files.OrderByDescending(f => f.LastWriteTime).First();
				if (latestFile.Length == 0)
				{
					return null;
				}
				return latestFile.FullName;
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
			return null;
		}

		/// <summary>
		/// Reads the product version of the entry assembly's file; null when it cannot be read or
		/// does not parse as a Version.
		/// </summary>
		Version GetCurrentProductVersion()
		{
			try
			{
				Assembly asm = Assembly.GetEntryAssembly();
				var file = FileVersionInfo.GetVersionInfo(asm.Location);
				if (file != null)
				{
					var version = file.ProductVersion;
					Version current = new Version(version);
					return current;
				}

			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
			return null;
		}

		internal bool NeedToInstalled(Version serverVersion)
		{
			try
			{
				SetProgressBarMessage(TranslationManager.Instance.Translate("VEU_AutoUpdate_CheckingVersion").ToString());

				Version productVersion = GetCurrentProductVersion();
				if (productVersion != null)
				{
					int result = serverVersion.CompareTo(productVersion);
					return result >= 0;
				}

			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
			return false;
		}

		/// <summary>
		/// Downloads the installer from installerExeURL into the installation folder, but only
		/// after CheckForUpdates has flagged a new version. The file is written with a .vetemp
		/// extension and renamed to .EXE only once it exists and is non-empty. Example: a URL
		/// ending in setup.exe is saved as setup.vetemp and returned as setup.EXE. Returns null
		/// when nothing usable was downloaded.
		/// </summary>
		string DownloadingInstaller()
		{

			try
			{
				if (isNewUpdateAvailable && !string.IsNullOrEmpty(installerExeURL))
				{
					SetProgressBarMessage(TranslationManager.Instance.Translate("VEU_AutoUpdate_Downloading").ToString());
					string fileNameOnly = Path.GetFileNameWithoutExtension(installerExeURL);
					string zipFileName = fileNameOnly + ".vetemp";
					string zipFilePath = Path.Combine(VEFileSystemHelper.GetInstallationFolder(), zipFileName);
					// A leftover temporary file from an earlier attempt is removed; if deletion
					// fails, the download still proceeds.
					if (File.Exists(zipFilePath))
					{
						try
						{
							File.Delete(zipFilePath);
						}
						catch (Exception ex)
						{
							VETraceHelper.WriteException(ex);
						}
					}


					using (var webClient = new WebClient())
					{
						// ServicePointManager.SecurityProtocol applies to the whole AppDomain, so
						// other web requests in the process get TLS 1.2 too.
						ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
						webClient.DownloadProgressChanged += WebClient_DownloadProgressChanged;
						webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(WebClient_DownloadFileCompleted);
						var syncObject = new object();
						// The lock is taken before the download starts, and Monitor.Wait releases
						// it while blocking. WebClient_DownloadFileCompleted locks the same
						// object, passed as user state, before pulsing it, so the pulse cannot
						// arrive before this thread waits. The thread stays blocked until that
						// handler runs.
						lock (syncObject)
						{
							webClient.DownloadFileAsync(new Uri(installerExeURL), zipFilePath, syncObject);
							Monitor.Wait(syncObject);
						}
					}

					var fi = new FileInfo(zipFilePath);

					// Only the file on disk decides success: a missing or zero-byte file counts as
					// a failed download whatever the completion event reported.
					if (!File.Exists(zipFilePath) || fi.Length == 0)
					{
						try
						{
							if (File.Exists(zipFilePath))
							{
								File.Delete(zipFilePath);
							}
						}
						catch (Exception)
						{

						}
						// On failure the user is offered to open the download URL with
						// explorer.exe and install manually.
						Controller.Dispatcher.Invoke(() =>
						{

							StopProgressBar(TranslationManager.Instance.Translate("VEU_AutoUpdate_DownloadingFails").ToString());
							string messageString = TranslationManager.Instance.Translate("VEU_AutoUpdate_DownloadAndInstallManually_Confirmation").ToString();
							MessageBoxResult dialogResult = MessageBox.Show(Controller, messageString,
																	TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(),
																	MessageBoxButton.YesNo,
																	MessageBoxImage.Warning);
							if (dialogResult == MessageBoxResult.Yes)
							{
								try
								{
									ProcessStartInfo psi = new ProcessStartInfo("explorer.exe", installerExeURL);
									Process.Start(psi);
								}
								catch (Exception innerEx)
								{
									VETraceHelper.WriteException(innerEx);
								}
							}

						});
						return null;
					}

					// If the rename fails, ChangeExtension returns the .vetemp path unchanged, and
					// that path is what the caller installs.
					zipFilePath = ChangeExtension(zipFilePath, ".EXE");
					return zipFilePath;
				}


			}
			catch (Exception ex)
			{
				StopProgressBar(TranslationManager.Instance.Translate("VEU_AutoUpdate_DownloadingFails").ToString());
				VETraceHelper.WriteException(ex);
			}
			return null;
		}

		/// <summary>
		/// Update any extension.
		/// </summary>
		/// <param name="filePath">File path. File must exist.</param>
		/// <param name="newExtension">New extension. If you update bin to vpp, you need to send ".vpp" or "vpp".</param>
		private static string ChangeExtension(string filePath, string newExtension)
		{
			try
			{
				if (!newExtension.StartsWith("."))
				{
					newExtension = "." + newExtension;
				}

				// An existing file with the target name is deleted first because File.Move throws
				// when the destination exists; on any exception the original path is returned.
				var changedFilePath = Path.ChangeExtension(filePath, newExtension);
				if (File.Exists(changedFilePath))
				{
					File.Delete(changedFilePath);
				}

				File.Move(filePath, changedFilePath);
				if (File.Exists(filePath))
				{
					File.Delete(filePath);
				}
				return changedFilePath;
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
				return filePath;
			}


		}

		/// <summary>
		/// Same download procedure as DownloadingInstaller, but for a caller-supplied URL and
		/// without needing a prior server check. It also sets isExplicitUpdateCheck, so a later
		/// InstalledLatestVersion asks for confirmation. An empty URL returns null and leaves the
		/// progress bar showing the start message.
		/// </summary>
		public string DownloadingInstallerFromURL(string installerURL)
		{
			try
			{
				StartProgressBar(TranslationManager.Instance.Translate("VEU_AutoUpdate_Started").ToString());
				isExplicitUpdateCheck = true;
				if (!string.IsNullOrEmpty(installerURL))
				{
					SetProgressBarMessage(TranslationManager.Instance.Translate("VEU_AutoUpdate_Downloading").ToString());
					string fileNameOnly = Path.GetFileNameWithoutExtension(installerURL);
					string zipFileName = fileNameOnly + ".vetemp";
					string zipFilePath = Path.Combine(VEFileSystemHelper.GetInstallationFolder(), zipFileName);
					if (File.Exists(zipFilePath))
					{
						try
						{
							File.Delete(zipFilePath);
						}
						catch (Exception ex)
						{
							VETraceHelper.WriteException(ex);
						}
					}

					using (var webClient = new WebClient())
					{
						ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
						webClient.DownloadProgressChanged += WebClient_DownloadProgressChanged;
						webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(WebClient_DownloadFileCompleted);
						var syncObject = new object();
						lock (syncObject)
						{
							// Blocks this thread until WebClient_DownloadFileCompleted pulses
							// syncObject, as in DownloadingInstaller.
							webClient.DownloadFileAsync(new Uri(installerURL), zipFilePath, syncObject);
							Monitor.Wait(syncObject);
						}
					}
					var fi = new FileInfo(zipFilePath);
					if (!File.Exists(zipFilePath) || fi.Length == 0)
					{
						try
						{
							if (File.Exists(zipFilePath))
							{
								File.Delete(zipFilePath);
							}
						}
						catch (Exception)
						{

						}
						Controller.Dispatcher.Invoke(() =>
						{

							StopProgressBar(TranslationManager.Instance.Translate("VEU_AutoUpdate_DownloadingFails").ToString());
							string messageString = TranslationManager.Instance.Translate("VEU_AutoUpdate_DownloadAndInstallManually_Confirmation").ToString();
							MessageBoxResult dialogResult = MessageBox.Show(Controller, messageString,
																	TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(),
																	MessageBoxButton.YesNo,
																	MessageBoxImage.Warning);
							if (dialogResult == MessageBoxResult.Yes)
							{
								try
								{
									ProcessStartInfo psi = new ProcessStartInfo("explorer.exe", installerURL);
									Process.Start(psi);
								}
								catch (Exception innerEx)
								{
									VETraceHelper.WriteException(innerEx);
								}
							}

						});
						return null;
					}

					zipFilePath = ChangeExtension(zipFilePath, ".EXE");
					return zipFilePath;
				}


			}
			catch (Exception ex)
			{
				StopProgressBar(TranslationManager.Instance.Translate("VEU_AutoUpdate_DownloadingFails").ToString());
				VETraceHelper.WriteException(ex);
			}
			return null;
		}


		/// <summary>
		/// Completion handler for both downloads. It is raised for success, error and cancellation
		/// alike, and only wakes the waiting thread; the file check after the wait decides success.
		/// </summary>
		void WebClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
		{
			try
			{
				// Pulse needs the lock on the same object, which becomes free only once the
				// waiting thread has entered Monitor.Wait.
				lock (e.UserState)
				{
					Monitor.Pulse(e.UserState);
				}
				SetProgressBarMessage(TranslationManager.Instance.Translate("VEU_AutoUpdate_DownloadingCompleted").ToString());
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}

		}

		/// <summary>
		/// Turns byte counts into a megabyte message for the progress bar title. Example: 1,572,864
		/// of 5,242,880 bytes gives "Downloaded 1.5MB of 5MB. ".
		/// </summary>
		void WebClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
		{
			try
			{
				double bytesRecieved = double.Parse(e.BytesReceived.ToString());
				double totalBytes = double.Parse(e.TotalBytesToReceive.ToString());
				double progress = Math.Round(((bytesRecieved / totalBytes) * 100d), 2);
				string message = "Downloaded " + ConvertBytesToMegabytes(e.BytesReceived) + "MB of " +
				   ConvertBytesToMegabytes(e.TotalBytesToReceive) + "MB. ";
				SetProgressBarMessage(message);
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}

		/// <summary>
		/// Divides by 1024 twice and rounds to two decimals. Example: 3,670,016 bytes gives 3.5.
		/// </summary>
		private static double ConvertBytesToMegabytes(long bytes)
		{
			return Math.Round((bytes / 1024f) / 1024f, 2);
		}

		/// <summary>
		/// Asks the update server about this installation and records the answer. Status 1 stores
		/// the new URL and version and flags an update; 2 and 3 clear the flag after reporting; 0
		/// or no response throws into the catch, which returns Failed without saving the check
		/// time. Otherwise the check time, next due time and flag are persisted and the status is
		/// returned cast to the enum.
		/// </summary>
		private AutoUpdateResponseStatus CheckForUpdates()
		{
			try
			{
				SetProgressBarMessage(TranslationManager.Instance.Translate("VEU_AutoUpdate_CheckingForUpdate").ToString());
				var request = new AutoUpdateRequest();
				string versionNumber, buildNumber;
				// Empty strings are sent when the product version has fewer than four parts; see
				// GetProductInfo.
				GetProductInfo(out versionNumber, out buildNumber);
				request.ProductVersion = versionNumber;
				request.Build = buildNumber;
				request.ContentType = ContentType.Binary;
				request.ComputerTrackingId = Talmerex.VisualExpert.Engine.Tools.Tracking.VETracking.Obs.TrackingComputerId;
				// Editions are tested in order: enterprise, trial enterprise, basic; only other
				// editions get a language-specific code from GetProductQuickName.
				if (VEEditionTools.IsEnterprise)
				{
					request.ProductQuickName = "VE_ENT";
				}
				else if (VEEditionTools.IsTrialEnterprise)
				{
					request.ProductQuickName = "VE_TRIAL_ENT";
				}
				else if (VEEditionTools.IsBasic)
				{
					request.ProductQuickName = "VE_BASIC";
				}
				else
				{
					request.ProductQuickName = GetProductQuickName(VEEditionTools.Language);
				}
				request.Language = VEUserLanguage.CurrentLanguage.ToString();
				request.LicenseKeys = Controller.Engine.LicenseManager.Licenses.Select(x => x.Key).ToList();
				RegInfo regDetails = VEConfigRecorder.RegistrationDetails;
				if (regDetails != null)
				{
					request.FirstName = regDetails.Fname;
					request.LastName = regDetails.Lname;
					request.CompanyName = regDetails.Company;
					request.EmailAddress = regDetails.Email;
				}
				AutoUpdateResponse result = null;
				// The runtime call runs on the UI thread inside Invoke, and this worker thread
				// waits for its result.
				Controller.Dispatcher.Invoke(() =>
				 {

					 var autoUpdateRuntime = new AutoUpdateRuntime();
					 result = autoUpdateRuntime.GetAutoUpdateStatus(request);
				 });

				if (result == null)
				{
					string errorMessage = TranslationManager.Instance.Translate("VEU_AutoUpdate_CheckingForUpdateFailed").ToString();
					StopProgressBar(errorMessage);
					// The progress bar is stopped here and again in the catch below, so the title
					// ends up showing the catch's message.
					throw new InvalidOperationException(errorMessage);
				}
				if (result.Status == 0)
				{
					string errorMessage = TranslationManager.Instance.Translate("VEU_AutoUpdate_AutoUpdateResponseFailed").ToString();
					StopProgressBar(errorMessage);
					throw new InvalidOperationException(errorMessage);
				}
				else
					if (result.Status == 2)
				{
					string message = TranslationManager.Instance.Translate("VEU_AutoUpdate_LatestVersion").ToString();
					StopProgressBar(message);
					if (isExplicitUpdateCheck)
					{
						Controller.Dispatcher.Invoke(() =>
						{
							MessageBoxResult result = MessageBox.Show(Controller, message, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
						});
					}
					isNewUpdateAvailable = false;
				}
				else
					if (result.Status == 3)
				{
					string message = TranslationManager.Instance.Translate("VEU_AutoUpdate_LimitedUpdate").ToString();
					// Line breaks are flattened for the one-line progress title; the dialog and
					// the notification keep the original text.
					StopProgressBar(message.Replace(Environment.NewLine, " "));
					if (isExplicitUpdateCheck)
					{
						Controller.Dispatcher.Invoke(() =>
						{
							MessageBoxResult result = MessageBox.Show(Controller, message, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
						});
					}
					else
					{
						Controller.NotificationServiceManager.Send(TranslationManager.Instance.Translate("VEU_AutoUpdate_NotificationTitleVEUpdate").ToString(),
						 message,
						EventLogEntryType.Information,
						false,
						6);
					}
					isNewUpdateAvailable = false;
				}
				else
						if (result.Status == 1)
				{
					string message = TranslationManager.Instance.Translate("VEU_AutoUpdate_NewUpdateFound").ToString();
					SetProgressBarMessage(message);
					Controller.NotificationServiceManager.Send(
																 TranslationManager.Instance.Translate("VEU_AutoUpdate_NotificationTitleVEUpdate").ToString(),
																 message,
																 EventLogEntryType.Information,
																 false,
																 6);
					installerExeURL = result.NewVersionUrl;
					isNewUpdateAvailable = true;
					serverVersion = new Version($"{result.NewVersion}.{result.NewVersionBuild}");
					Controller.Engine.AddUpdateProductDownloadURL(installerExeURL);
					// globalVersion is read before the new version is stored, so System_Update
					// fires only for a version newer than any seen before, and never for trial or
					// trial enterprise editions.
					var globalVersion = Engine.GetGlobalHighestVersion();
					Controller.Engine.AddUpdateGlobalHighestVersion(serverVersion);

					if (serverVersion > globalVersion && !VEEditionTools.IsTrial && !VEEditionTools.IsTrialEnterprise)
					{
						Engine.Notification.TriggerEvent<string>(Talmerex.VisualExpert.Common.Model.VENotificationEventType.System_Update);
					}

				}
				// Reached for any non-zero status, so the check time and next due time are saved
				// even when no update was found; for a status outside 1 to 3 the availability flag
				// keeps its previous value.
				lastUpdateCheck = DateTime.UtcNow;
				Controller.Engine.AddUpdateLastUpdateCheck(lastUpdateCheck);
				UpdateNextUpdateCheck();
				VEConfigRecorder.AutoUpdateSettings.IsNewUpdateAvailable = isNewUpdateAvailable;
				VEConfigRecorder.SaveAutoUpdateSettings();
				return (AutoUpdateResponseStatus)result.Status;
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
				StopProgressBar(TranslationManager.Instance.Translate("VEU_FailsToUpdate").ToString());
			}

			return AutoUpdateResponseStatus.Failed;
		}

		/// <summary>
		/// Reads the frequency option as text and uses its first space-separated token as a number
		/// of days. Example: "7 days" with a last check at noon today stores noon seven days later.
		/// An empty option stores nothing, and a non-numeric first token throws into the catch and
		/// stores nothing either.
		/// </summary>
		private void UpdateNextUpdateCheck()
		{
			try
			{
				string value = Controller.Engine.GetAutoUpdateFrequencyOption();
				if (!string.IsNullOrEmpty(value))
				{
					var valueSplit = value.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
					int days = int.Parse(valueSplit[0]);
					DateTime nextCheck = lastUpdateCheck.AddDays(days);
					Controller.Engine.AddorUpdateAutoUpdateFrequencyTime(nextCheck);
				}
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}

		/// <summary>
		/// Maps the configured language to the product code sent to the server; unknown and
		/// unmapped languages give "VE".
		/// </summary>
		private string GetProductQuickName(VELanguage language)
		{
			string productName = "VE";
			try
			{

				switch (language)
				{
					case VELanguage.PowerBuilder:
						productName = "VE_PB";
						break;
					case VELanguage.SqlServer:
						productName = "VE_TS";
						break;
					case VELanguage.Pl_Sql:
						productName = "VE_PL";
						break;
					case VELanguage.Unknown:
					default:
						productName = "VE";
						break;
				}
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
			return productName;
		}





		/// <summary>
		/// Runs on a background task: recreates a working folder named after the installer inside
		/// the installation folder, extracts the installer into it, runs the MSI expected inside,
		/// then deletes the folder. The extension is stripped twice, so setup.EXE maps to a folder
		/// named setup, and a.b.EXE to one named a.
		/// </summary>
		private void ProcessInstaller(string exePath)
		{

			try
			{
				string mainExeName = Path.GetFileNameWithoutExtension(exePath);
				string tempFolder = Path.Combine(VEFileSystemHelper.GetInstallationFolder(), Path.GetFileNameWithoutExtension(mainExeName));
				try
				{
					// Any earlier extraction is cleared first; if that fails, extraction still
					// goes ahead into the existing folder.
					if (Directory.Exists(tempFolder))
					{
						Directory.Delete(tempFolder, true);
					}
				}
				catch (Exception ex)
				{
					VETraceHelper.WriteException(ex);
				}
				try
				{
					if (!Directory.Exists(tempFolder))
						Directory.CreateDirectory(tempFolder);
				}
				catch (Exception ex)
				{
					VETraceHelper.WriteException(ex);
				}
				ExtractExeV2(exePath, tempFolder);
				string installerPath = Path.Combine(tempFolder, "SonataSetup.msi");

				// ExtractExeV2 returns no result, so the presence of the MSI is the check that
				// extraction worked.
				if (!File.Exists(installerPath))
				{
					string message = string.Format("File does not exist !!! -->{0}", installerPath);
					VETraceHelper.Write(message);
					StopProgressBar(message);
					return;
				}
				ExecuteMSI(installerPath);

				try
				{
					// ExecuteMSI returns only after msiexec has exited or failed to start, so the
					// folder is not deleted during installation.
					Directory.Delete(tempFolder, true);
				}
				catch (Exception ex)
				{
					VETraceHelper.WriteException(ex);
				}

			}
			catch (Exception ex)
			{
				StopProgressBar(ex.Message);
				VETraceHelper.WriteException(ex);
				FailedToInstallUpdate(exePath);
			}
		}

		/// <summary>
		/// Shows the error in the progress bar, then sends the user to install manually with the
		/// newest file in the installation folder; an empty message does nothing.
		/// </summary>
		private void ProcessError(string data)
		{
			try
			{
				if (!string.IsNullOrEmpty(data))
				{
					StopProgressBar(data);
					string folderPath = VEFileSystemHelper.GetInstallationFolder();
					FileInfo latestFile = new DirectoryInfo(folderPath).GetFiles()
					                                                   .OrderByDescending(o => o.LastWriteTime)
					                                                   .FirstOrDefault();
					if (latestFile != null && !string.IsNullOrEmpty(latestFile.FullName))
						FailedToInstallUpdate(latestFile.FullName);
				}
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}

		/// <summary>
		/// Runs the MSI with msiexec /i in passive mode (progress only, no prompts) and without an
		/// automatic restart, using the runas verb to request elevation. The calling thread polls
		/// HasExited until the installer ends. InstallerProcess_Exited reports the exit code, and
		/// exit code 0 is also reported here.
		/// </summary>
		void ExecuteMSI(string msiPath)
		{
			try
			{
				var installerProcess = new Process();
				installerProcess.StartInfo.Verb = "runas";
				installerProcess.StartInfo.FileName = "msiexec";
				installerProcess.StartInfo.Arguments = "/i \"" + msiPath + "\" /passive  /norestart";
				// Without EnableRaisingEvents the Exited event is not raised.
				installerProcess.EnableRaisingEvents = true;
				installerProcess.Exited += InstallerProcess_Exited;
				installerProcess.Start();
				VETraceHelper.Write("Installing updates.");
				while (!installerProcess.HasExited)

				{
				}
				if (installerProcess.ExitCode == 0)
				{
					VETraceHelper.Write("Updates completed.");
					StopProgressBar("Updates completed.");
				}
			}
			catch (Exception ex)
			{
				StopProgressBar(ex.Message);
				VETraceHelper.WriteException(ex);
				FailedToInstallUpdate(msiPath);
			}

		}

		/// <summary>
		/// Unpacks the installer with an external extraction tool at a fixed path, passing its x
		/// command with the quoted installer and destination, and polls until the tool exits.
		/// Errors are traced and reported through FailedToInstallUpdate rather than returned, so
		/// callers must check for the expected output file.
		/// </summary>
		void ExtractExeV2(string exePath, string extractDestination)
		{
			try
			{
				var installerProcess = new Process();
				installerProcess.StartInfo.Verb = "runas";

				installerProcess.StartInfo.FileName = @"C:\ProgramData\Talmerex\VisualExpert\Pluging\Rar.exe";
				installerProcess.StartInfo.WorkingDirectory = Path.GetDirectoryName(extractDestination);
				
				installerProcess.StartInfo.Arguments = $@"x ""{exePath}"" ""{extractDestination}"" ";
				installerProcess.StartInfo.CreateNoWindow = true;
				installerProcess.Exited += ExtractEXEProcess_Exited;
				installerProcess.Start();
				while (!installerProcess.HasExited)
				{
				}

			}
			catch (Exception ex)
			{
				StopProgressBar(ex.Message);
				VETraceHelper.WriteException(ex);
				FailedToInstallUpdate(exePath);
			}
		}

		/// <summary>
		/// Reports the extraction tool's exit code: 0 is success; any other value stops the
		/// progress bar and goes to ProcessError for the manual-install prompt.
		/// </summary>
		private void ExtractEXEProcess_Exited(object sender, EventArgs e)
		{
			try
			{
				var p = sender as Process;
				if (p.ExitCode == 0)
				{
					string message = "Visual Expert setup extraction done successfully.";
					StopProgressBar(message);
					VETraceHelper.Write(message);
				}
				else
				{
					string message4 = "Visual Expert setup extraction failed.";
					StopProgressBar(message4);
					VETraceHelper.Write(message4);
					ProcessError("Error occured while extracting setup.");
				}
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}

		/// <summary>
		/// Interprets msiexec's exit code: 0 is success; 3010, the Windows Installer code for
		/// success with a restart required, also offers an application restart; any other value is
		/// reported as a failure and leads to the manual-install prompt. The first read of ExitCode
		/// has its own try so that failure is traced; the later reads are covered by the outer
		/// catch.
		/// </summary>
		private void InstallerProcess_Exited(object sender, EventArgs e)
		{
			try
			{
				var p = sender as Process;
				try
				{
					VETraceHelper.Write($"Visual Expert Update Process Exit Code : {p.ExitCode} ");
				}

				catch (Exception ex)
				{
					VETraceHelper.WriteException(ex);
					VETraceHelper.Write("Failed to access process exit code.");
				}

				if (p.ExitCode == 0)
				{
					StopProgressBar("Visual Expert updated successfully.");
					VETraceHelper.Write("Visual Expert updated successfully.");
				}
				else if (p.ExitCode == 3010)
				{
					StopProgressBar("Visual Expert updated successfully.");
					VETraceHelper.Write("Visual Expert updated successfully.");
					Controller.Dispatcher.Invoke(() =>
					{

						MessageBoxResult result = MessageBox.Show(Controller, TranslationManager.Instance.Translate("VEU_AutoUpdate_Restart_Message").ToString(),
																   TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Information);
						if (result == MessageBoxResult.Yes)
						{
							Controller.ApplicationManager.Restart();
						}



					});
				}
				else
				{
					string message3 = "Failed to installed Visual Expert update.";
					StopProgressBar(message3);
					VETraceHelper.Write(message3);
					ProcessError("Error occured while installing update.");
				}
			}

			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}

		/// <summary>
		/// Static helper: true only when globalVersion is strictly newer than the running build's
		/// product version; equal versions, an unreadable version or a null argument give false.
		/// </summary>
		public static bool NewVersionsAvailable(Version globalVersion)
		{
			try
			{
				Assembly asm = Assembly.GetEntryAssembly();
				var file = FileVersionInfo.GetVersionInfo(asm.Location);
				var version = file.ProductVersion;
				Version current = new Version(version);
				if (current != null)
				{
					int result = globalVersion.CompareTo(current);
					return result > 0;
				}

			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
			return false;
		}

		/// <summary>
		/// Called from the constructor: restores the availability flag from saved settings and the
		/// last check time and highest known version from the engine, so serverVersion has a value
		/// before any server check.
		/// </summary>
		private void LoadAutoUpdateSettings()
		{
			try
			{
				isNewUpdateAvailable = VEConfigRecorder.AutoUpdateSettings.IsNewUpdateAvailable;
				lastUpdateCheck = Controller.Engine.GetLastUpdateCheck();
				serverVersion = Controller.Engine.GetGlobalHighestVersion();
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}

		/// <summary>
		/// When the known server version is older than the running build, or unknown (a null
		/// serverVersion makes NeedToInstalled return false), clears the saved flag and deletes
		/// every subdirectory and file in the installation folder, where downloads and extraction
		/// folders are kept. Each deletion is tried on its own, so one locked file does not stop
		/// the rest.
		/// </summary>
		private void ResetAutoUpdateSettings()
		{
			try
			{
				if (!NeedToInstalled(serverVersion))
				{
					VEConfigRecorder.AutoUpdateSettings.IsNewUpdateAvailable = false;
					VEConfigRecorder.SaveAutoUpdateSettings();
					try
					{
						string folderPath = VEFileSystemHelper.GetInstallationFolder();
						DirectoryInfo di = new DirectoryInfo(folderPath);
						foreach (DirectoryInfo subDir in di.GetDirectories())
						{
							try
							{
								subDir.Delete(true);
							}
							catch (Exception ex)
							{
								VETraceHelper.WriteException(ex);
							}
						}

						foreach (FileInfo file in di.GetFiles())
						{
							try
							{
								file.Delete();
							}
							catch (Exception ex)
							{
								VETraceHelper.WriteException(ex);
							}
						}
					}
					catch (Exception ex)
					{
						VETraceHelper.WriteException(ex);
					}
				}
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}

		void GetProductInfo(out string versionNumber, out string buildNumber)
		{
			versionNumber = string.Empty;
			buildNumber = string.Empty;
			try
			{
				Assembly asm = Assembly.GetEntryAssembly();
				var file = FileVersionInfo.GetVersionInfo(asm.Location);
				if (file != null)
				{
					var version = file.ProductVersion;
					if (!string.IsNullOrEmpty(version))
					{
						var versionSplit = version.Split('.');
						if (versionSplit.Count() > 3)
						{
							versionNumber = versionSplit[0] + "." + versionSplit[1];
							buildNumber = versionSplit[2] + "." + versionSplit[3];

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
		/// Shows an indeterminate progress bar with the message. The one-second sleep runs inside
		/// Invoke, so the UI thread and the caller are both held for that second.
		/// </summary>
		private void StartProgressBar(string message)
		{
			try
			{
				Controller.Dispatcher.Invoke(() =>
				{
					Controller.ProgressBar.Visible = Visibility.Visible;
					Controller.ProgressBar.TotalStep = 1;
					Controller.ProgressBar.IsIndeterminate = true;
					Controller.ProgressBar.Title = message;
					Thread.Sleep(1000);
				});
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}
		/// <summary>
		/// Changes only the title; visibility and mode stay as StartProgressBar or StopProgressBar
		/// left them.
		/// </summary>
		private void SetProgressBarMessage(string message)
		{
			try
			{
				Controller.Dispatcher.Invoke(() =>
				{
					Controller.ProgressBar.Title = message;
				});
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}

		/// <summary>
		/// Keeps the final message in Title but hides the bar, clears the step count and turns off
		/// indeterminate mode.
		/// </summary>
		private void StopProgressBar(string message)
		{
			try
			{
				Controller.Dispatcher.Invoke(() =>
				{
					Controller.ProgressBar.Title = message;
					Controller.ProgressBar.IsIndeterminate = false;
					Controller.ProgressBar.TotalStep = 0;
					Controller.ProgressBar.Visible = Visibility.Hidden;
				});
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}

		/// <summary>
		/// Equals, GetHashCode and ToString only defer to the base class.
		/// </summary>
		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override string ToString()
		{
			return base.ToString();
		}
	}




}
