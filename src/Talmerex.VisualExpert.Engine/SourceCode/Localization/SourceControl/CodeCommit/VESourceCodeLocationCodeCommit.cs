/*
 * Represents an AWS CodeCommit repository and branch as a source code location. It connects
 * through an AmazonCodeCommitClient, browses folders into VESourceControlItem trees, and downloads
 * files to disk to register them as source code objects. CheckConnection builds the shared Client;
 * most methods call it first when Client is null, but ExploreOnDemand and ExploreAllChild use
 * Client directly, so one of the other calls must run before them. Start downloads each entry's
 * files into its own storage folder, then registers PBL folders, PBG files and plain files.
 * RepositoryName and BranchName are persisted both as protobuf members and through ISerializable.
 */
#pragma warning disable 649
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Web;
using System.Xml.Serialization;
using System.Text;
using System.ComponentModel;
using ProtoBuf;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Performance;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.Engine.Analysis;
using Talmerex.VisualExpert.Engine.SourceCode.Extractor.PowerBuilderExtractor;
using System.IO.Compression;
using System.Runtime.Serialization;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.FileSytem;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Powerbuilder;

using Amazon;
using Amazon.CodeCommit;
using Amazon.CodeCommit.Model;
using Amazon.Runtime;
using System.Net;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl.CodeCommit
{
	/// <summary>
	/// Represent an AWS CodeCommit source location.
	/// </summary>
	#region Serialization
	[Serializable]
	[ProtoContract]
	#endregion
	public class VESourceCodeLocationCodeCommit : VESourceCodeLocationSourceControl, ISerializable
	{
		/// <summary>
		/// Folder name that Start searches for when an entry asks for WS_Objects special processing
		/// on a PowerBuilder location.
		/// </summary>
		public const string ws_objects = "ws_objects";
		#region Properties

		/// <summary>
		/// Fixed prefix plus the location Name, so two locations with the same Name get the same
		/// description.
		/// </summary>
		public override string Description
		{
			get
			{
				return "AWS CodeCommit Server " + this.Name;
			}
		}

		/// <summary>
		/// Null until CheckConnection runs, and every CheckConnection call replaces it with a new
		/// client. GetObjectData does not write it, so a deserialized instance starts without one.
		/// </summary>
		public AmazonCodeCommitClient Client { get; set; }

		/// <summary>
		/// Set only by CheckConnection, to its result, or to false when it throws.
		/// </summary>
		public bool IsAmazonCodeCommitConnected { get; set; } = false;

		#region Serialization
		/// <summary>
		/// Backing field for BranchName, protobuf member 2. Every GetFile and GetFolder request
		/// below passes this value as the CommitSpecifier.
		/// </summary>
		private string branchName;
		[ProtoMember(2)]
		#endregion
		/// <summary>
		/// Gets or sets a value indicationg the Branch Name.
		/// </summary>
		public string BranchName 
		{ 
			get 
			{
				return this.branchName;
			}
			set
			{
				this.branchName = value;
			}
		}

		#region Serialization
		/// <summary>
		/// Backing field for RepositoryName, protobuf member 1. Lookups compare it with
		/// RepositoryName values from ListRepositories by exact, case-sensitive equality.
		/// </summary>
		private string repositoryName;
		[ProtoMember(1)]
		#endregion
		/// <summary>
		/// Gets or sets a value indicationg the Repository Name.
		/// </summary>
		public string RepositoryName 
		{ 
			get 
			{
				return this.repositoryName;
			}
			set
			{
				repositoryName = value;
			}
		}

		#endregion Properties

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the VESourceCodeLocationCodeCommit class.
		/// </summary>
		/// <param name="name">source code location name.</param>
		/// <param name="sourceControlConnection">The source control connection instance to connect with the server.</param>
		/// <param name="entries">the code commit entries collections.</param>
		/// <param name="language">the target source code language.</param>
		/// <param name="repositoryId">The repository Id.</param>
		/// <param name="branchName">The branch name.</param>
		public VESourceCodeLocationCodeCommit(string name, VESourceControlConnection sourceControlConnection, List<VESourceControlItem> entries, VELanguage language, string repositoryId, string branchName)
			: base(name, sourceControlConnection, entries, language)
		{
			// The repositoryId argument is stored as RepositoryName, and later code looks the
			// repository up by name, so callers must pass the repository name here.
			this.RepositoryName = repositoryId;
			this.BranchName = branchName;
		}

		/// <summary>
		/// Initializes a new VESourceCodeLocationCodeCommit instance.
		/// </summary>
		protected VESourceCodeLocationCodeCommit()
			: base()
		{
		}

		/// <summary>
		/// Initializes a new VESourceCodeLocationCodeCommit instance with serialized data.
		/// </summary>
		/// <param name="info">The System.Runtime.Serialization.SerializationInfo to populate with data.</param>
		/// <param name="context">The destination (see System.Runtime.Serialization.StreamingContext) for this serialization.</param>
		private VESourceCodeLocationCodeCommit(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Entries and the connection are restored inside a try block; if either read fails,
			// Entries becomes an empty list and the connection keeps whatever the base constructor
			// set. RepositoryName and BranchName are read outside the try block, so a missing key
			// there makes deserialization throw.
			try
			{
				this.Entries = (List<VESourceControlItem>)info.GetValue("Entries", typeof(List<VESourceControlItem>));
				this.SourceControlConnection = (VESourceControlConnection)info.GetValue("SourceControlConnection", typeof(VESourceControlConnection));
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
				this.Entries = new List<VESourceControlItem>();
			}
			this.RepositoryName = info.GetString("RepositoryName");
			this.BranchName = info.GetString("BranchName");
		}

		#endregion Constructor

		#region ISerializable
		/// <summary>
		/// Base data is written first, then four keys whose names must match the ones the private
		/// constructor reads back.
		/// </summary>
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
			info.AddValue("Entries", this.Entries);
			info.AddValue("SourceControlConnection", this.SourceControlConnection);
			info.AddValue("RepositoryName", this.RepositoryName);
			info.AddValue("BranchName", this.BranchName);
		}
		#endregion ISerializable

		#region Methods

		/// <summary>
		/// Checks if the connection can be established with the CodeCommit source control.
		/// </summary>
		/// <param name="message">The error message that may occur.</param>
		/// <returns>A value indicationg whether the connection is established or not.</returns>
		public override bool CheckConnection(out string message)
		{
			// Returns true only when the ListRepositories probe answers as checked below; every
			// failure path returns false with a message.
			bool isConnected = false;
			message = string.Empty;

			try
			{
				string repositoryName = string.Empty;
				string branch = this.SourceControlConnection.UserName;
				// The connection's user name is used as the access key id and the password as the
				// secret key.
				BasicAWSCredentials credentials = new BasicAWSCredentials(this.SourceControlConnection.UserName, this.SourceControlConnection.Password);
				// The stored region text is compared with each RegionEndpoint.DisplayName, the
				// same strings GetAWSRegionEndpoints returns; when nothing matches, regionEnd is
				// null.
				RegionEndpoint regionEnd = RegionEndpoint.EnumerableAllRegions.FirstOrDefault(x => x.DisplayName == SourceControlConnection.AWS_RegionEndpoint);
				// Both a ServiceURL and a RegionEndpoint are put on the config, taken from the
				// connection settings.
				AmazonCodeCommitConfig amazonConfig = new AmazonCodeCommitConfig()
				{
					ServiceURL = this.SourceControlConnection.ServerURL,
					RegionEndpoint = regionEnd
				};
				this.Client = new AmazonCodeCommitClient(credentials, amazonConfig);
				var requestList = new ListRepositoriesRequest();
				// Listing repositories serves as the connection probe; any SDK exception, such as
				// bad credentials or an unreachable endpoint, goes to the catch block.
				var responseList = this.Client.ListRepositories(requestList);

				// Try to connect
				if (responseList.HttpStatusCode == HttpStatusCode.OK || responseList.Repositories.Count > 0)
				{
					message = "Connection established successfully.";
					isConnected = true;
				}
				else
				{
					message = "Failed to established connection with AWS CodeCommit Server.";
					isConnected = false;
				}
				// Keeps the public flag in step with the value returned.
				this.IsAmazonCodeCommitConnected = isConnected;
				return isConnected;
			}
			catch (Exception ex)
			{
				// Both the outer and the inner exception are traced. The message joins their texts
				// with no separator: "A" and "B" give "AB".
				VETraceHelper.Write("Failed to connect to AWS CodeCommit Server.");
				VETraceHelper.WriteException(ex);
				VETraceHelper.WriteException(ex.InnerException);
				StringBuilder messageBuilder = new StringBuilder();
				messageBuilder.Append(ex.Message);
				if (ex.InnerException != null)
				{
					messageBuilder.Append(ex.InnerException.Message);
				}
				message = messageBuilder.ToString();
				IsAmazonCodeCommitConnected = false;
			}
			// Reached only from the catch block.
			return false;
		}
		/// <summary>
		/// Walks the whole branch tree and returns a flat list of the PowerBuilder target or
		/// project files found at any depth, root included. The nodes are also attached to a
		/// repository/branch tree that is never returned. Any exception, for example RepositoryName
		/// missing from the listing so selectedRepository is null, is traced and gives null.
		/// </summary>
		public List<VESourceControlItem> GetPBTargetItems()
		{
			try
			{
				// Connects lazily. A failed check is only logged, and the calls that follow run
				// with whatever client CheckConnection left behind.
				if(Client == null)
				{
					if (!CheckConnection(out var message))
						VETraceHelper.Write("Failed to connect to AWS CodeCommit Server. {0}", message);
				}

				List<VESourceControlItem> pbtTargetPurgeList = new List<VESourceControlItem>();

				var requestRepList = new ListRepositoriesRequest();
				var ResponseRepList = Client.ListRepositories(requestRepList);
				var selectedRepository = ResponseRepList.Repositories.FirstOrDefault(x => x.RepositoryName == RepositoryName);


				VESourceControlItem rootSourceControlItem = new VESourceControlItem();
				rootSourceControlItem.Path = selectedRepository.RepositoryName;
				rootSourceControlItem.Name = selectedRepository.RepositoryName;
				rootSourceControlItem.IsFolder = true;


				var requestBranchList = new ListBranchesRequest()
				{
					RepositoryName = selectedRepository.RepositoryName
				};
				var ResponseBranchList = Client.ListBranches(requestBranchList);


				// Null when BranchName is not among the repository's branches; the value is still
				// used as the branch node name and as the CommitSpecifier below.
				string selectedBranch = ResponseBranchList.Branches.FirstOrDefault(x => x == BranchName);

				VESourceControlItem SourceControlBranch = CreateSourceControlItem(rootSourceControlItem, selectedBranch, selectedBranch, true);

				var requestGetFolder = new GetFolderRequest()
				{
					CommitSpecifier = selectedBranch,
					FolderPath = string.Empty,
					RepositoryName = selectedRepository.RepositoryName
				};
				// An empty FolderPath asks for the repository root at the chosen branch.
				var responseGetFolder = Client.GetFolder(requestGetFolder);

				// Subfolders are visited recursively; target files sitting at the root are added
				// below.
				GetPBTInSubStructure(SourceControlBranch, selectedRepository, selectedBranch, responseGetFolder.SubFolders, pbtTargetPurgeList);

				foreach (var file in responseGetFolder.Files)
				{
					string fileDisplayName = Path.GetFileName(file.AbsolutePath);
					// The decision uses only the file name, not the folder it sits in.
					if (VESourceCodeLocationPBTarget.IsPBTargetOrProjectFile(fileDisplayName))
						pbtTargetPurgeList.Add(CreateSourceControlItem(SourceControlBranch, fileDisplayName, file.AbsolutePath, false));
				}

				return pbtTargetPurgeList;
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
			return null;
		}


		/// <summary>
		/// Gets a list of default location.
		/// </summary>
		/// <returns>A string value containing the default module name.</returns>
		public override string GetDefaultName()
		{
			// Returns the Name of the shallowest entry. Depth is the count of '/' in Path: for
			// "a/b/c" (2) and "x/y" (1), the "x/y" entry wins. OrderBy is stable, so on a tie the
			// first entry in Entries wins.
			try
			{
				// We can't quickly get the repository name, we need to call another method to get it
				if (this.Entries.Count == 0)
					return "No information, because this source doesn't contain file or folder declaration";

				// Depth is the path length minus its length once every "/" is removed, so "a/b"
				// gives 3 - 2 = 1.
				string entryItemName = this.Entries.OrderBy(X => X.Path.Length - X.Path.Replace("/", "").Length).First().Name;
				return entryItemName;
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
			// Reached only when an exception is thrown, for example when an entry has a null Path.
			return string.Empty;
		}

		/// <summary>
		/// Gets a value indicating whether the module manage archived component or not.
		/// </summary>
		/// <returns>A value indicating whether the module manage archived component or not.</returns>
		public override VEPerformanceStatus GetPerformanceStatus()
		{
			// Dont support the performance for GIT
			return VEPerformanceStatus.NotSupported;
		}

		/// <summary>
		/// Gets a unique identifier for this location.
		/// </summary>
		/// <returns>A unique identifier for this location.</returns>
		public override int GetUniqueHashCode()
		{
			// The text is the language, an underscore, then every entry path concatenated in list
			// order. The same paths in another order give a different hash.
			try
			{
				// Create the full string
				var stringBuilder = new StringBuilder();
				stringBuilder.Append(this.VELanguage + "_");
				foreach (var entry in this.Entries)
					stringBuilder.Append(entry.Path);

				// The hash is taken from the built text, so identical entries give the same value.
				return stringBuilder.ToString().GetHashCode();
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
			// -1 marks an exception, for example a null Entries list.
			return -1;
		}

		/// <summary>
		/// Convert the current source control location in V2 parser item.
		/// </summary>
		/// <returns>a VEParserItemBase instance.</returns>
		public override VEParserItemBase GetVEItemApplicationV2()
		{
			// C# locations become a VECSharpItem with its own attribute and child collections and
			// an owner attribute; every other language becomes a VEItemRecorder carrying
			// ApplicationId. In both cases ParserId is PreTagSource + "AWSCCFile_" + Id, and a
			// Version attribute is added afterwards.
			try
			{

				VEParserItemBase item = null;

				switch (VELanguage)
				{
					case VELanguage.CSharp:
						item = new VECSharpItem
						{
							Name = this.Name,
							Type = GetTypeByVELanguage(this.VELanguage),
							ParserId = PreTagSource + "AWSCCFile_" + this.Id
						};
						// Created here because the owner attribute is added right after, and the
						// Version attribute is added after the switch.
						item.Attributes = new List<VEParserAttributeBase>();
						item.Children = new Dictionary<string, VEParserItemBase>();

						item.Attributes.Add(new VEAttributeRecorder
						{
							AttributeType = VEAttributeType.OwnerIdentifier,
							Value = this.Id.ToString()
						});
						break;

					default:
						item = new VEItemRecorder
						{
							Name = this.Name,
							Type = GetTypeByVELanguage(this.VELanguage),
							DisplayIcon = (VEDisplayIconType)GetTypeByVELanguage(this.VELanguage),
							ParserId = PreTagSource + "AWSCCFile_" + this.Id,
							ApplicationId = this.Id
						};
						break;
				}

				// Runs for both kinds of item, so Attributes must be non-null by this point in
				// either case.
				item.Attributes.Add(new VEAttributeRecorder
				{
					AttributeType = VEAttributeType.Version,
					Value = this.Version.ToString()
				});

				// Any exception along the way is traced and the method returns null instead.
				return item;
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
			return null;
		}

		/// <summary>
		/// Initializes the analyzing elements.
		/// </summary>
		/// <param name="analysis">The VEAnalyzeSetup instance.</param>
		public override void InitAnalysis(AnalyzeSetup analysis)
		{
		}

		/// <summary>
		/// Sets the performance of the location.
		/// </summary>
		/// <param name="isActived">A value indicating whether to active or not the performance.</param>
		public override void SetPerformance(bool isActived)
		{
			// Always throws, which matches GetPerformanceStatus reporting NotSupported.
			throw new InvalidOperationException("Performance monitoring is not supported for AWS CodeCommit.");
		}

		/// <summary>
		/// Starts the source code extraction.
		/// </summary>
		public override void Start()
		{
			// Handles each entry in turn: list its files, download them into a fresh storage
			// folder, then register source code either as ws_objects PBL folders or as PBL folders
			// plus PBG and plain files. Cancellation is rethrown as is; any other exception is
			// traced and rethrown.
			try
			{
				// check the connection
				string message;
				// The result is ignored; if the connection fails, each GetItem call returns null
				// and that file is skipped.
				this.CheckConnection(out message);

				// Shared across all entries. It holds PBL folder paths, PBG paths and plain file
				// paths, so a path registered for one entry is skipped for every later entry.
				var visitedFolders = new List<string>(); // Keep track of folders retain to extract data

				// For each source entry to extract
				foreach (var entry in this.Entries)
				{
					// Check for cancellation
					this.ThrowIfCancellationRequested();

					// Get the local file list
					var sourceControlFileLists = entry.GetSourceControlFileList();
					// The progress total grows in stages: downloads now, PBG components and file
					// details later. ExtractPosition rises alongside it.
					ExtractTotal += sourceControlFileLists.Count;


					// Maping to retrieve the AWS file with the local file 
					var sourceMapping = new Dictionary<FileInfo, VECodeCommitSourceControlItem>();

					// A new GUID per entry keeps entries with the same name, or repeated runs,
					// from writing into each other's folders.
					string entryStorageLocation = Path.Combine(SourceCodeStoragePath, $"{entry.Name}_{Guid.NewGuid()}");

					// Retrieve the file content
					sourceControlFileLists.ForEach(x =>
					{
						// The position advances before any check, so items that are skipped still
						// count as processed.
						ExtractPosition += 1;
						this.ThrowIfCancellationRequested();

						// GetItem makes two service calls, for the file and for its commit, and
						// returns null on any failure; that file is then skipped.
						var item = this.GetItem(x);
						if (item == null)
						{
							VETraceHelper.Write("Unable to retrieve item : {0}", x);
							return;
						}

						// The repository path is joined under the entry folder with backslashes:
						// "src/app.srw" becomes storage\Entry_guid\src\app.srw.
						string fullName = Path.Combine(entryStorageLocation, item.Path.Replace('/', '\\'));
						var dirName = Path.GetDirectoryName(fullName);

						// A failure to create the directory is only traced; the download then
						// fails and the existence check below reports the file as missing.
						if (!Directory.Exists(dirName))
						{
							try
							{
								Directory.CreateDirectory(dirName);
							}
							catch (Exception ex)
							{
								VETraceHelper.WriteException(ex);
							}

						}

						// The progress text shows only the item name, not its full path.
						ProgressMessage = string.Format("Processing item : {0}", item.Name);

						// DownloadItem logs and swallows its own errors, so a file missing after
						// it is reported and not mapped.
						this.DownloadItem(item, fullName);
						if (!System.IO.File.Exists(fullName))
						{
							var downloadWarning = string.Format("Failed to download item : {0}", item.Path);
							VETraceHelper.Write(downloadWarning);
							if (this.AddInfoProgress != null)
							{
								this.AddInfoProgress.AddWarning(downloadWarning, downloadWarning);
							}
							return;
						}
						// LocalFileName is what later lookups use to map a file on disk back to
						// its CodeCommit item.
						item.LocalFileName = fullName;
						var fi = new FileInfo(fullName);
						if (!sourceMapping.ContainsKey(fi))
						{
							sourceMapping.Add(fi, item);
						}

					});

					// By default every downloaded file is a candidate for extraction; this is
					// narrowed below when PBL folders are found.
					IEnumerable<FileInfo> fileList = sourceMapping.Keys;

					// entryStorageLocation is the per-entry folder the downloads above were
					// written into.
					DirectoryInfo directory = new DirectoryInfo(entryStorageLocation);
					DirectoryInfo[] allPBLsFolders = null;

					// Handle PowerBuilder directories for all languages
					if (entry.IsFolder)
					{
						//Find all PBLs SRC FOLDER  in the storage entry location
						allPBLsFolders = directory.GetDirectories("*", SearchOption.AllDirectories)
						   .Where(dir => (dir.Name.EndsWith(".pbl", StringComparison.OrdinalIgnoreCase) ||
															dir.Name.EndsWith(".pbl.src", StringComparison.OrdinalIgnoreCase))
																&& !dir.FullName.Contains("build", StringComparison.OrdinalIgnoreCase)
																&& !dir.FullName.Contains("\\.pb\\", StringComparison.OrdinalIgnoreCase))
						   .ToArray();
					}

					// In this branch only PBL folders under ws_objects folders are registered. The
					// downloaded files are not added one by one, and visitedFolders is not
					// consulted.
					if (entry.IsFolder && entry.SpecialProcessing == VESpecialProcessing.WS_Objects && VELanguage == VELanguage.PowerBuilder)
					{
						// wsArray is the storage folder itself when its name is ws_objects,
						// otherwise every nested ws_objects folder at any depth.
						DirectoryInfo[] wsArray = directory.Name
							.Equals(VESourceCodeLocationCodeCommit.ws_objects,
									StringComparison.OrdinalIgnoreCase)
							? new[] { directory }
							: directory.GetDirectories(VESourceCodeLocationCodeCommit.ws_objects, SearchOption.AllDirectories);

						// With no ws_objects folder, a warning is raised and the loop below does
						// nothing.
						if (wsArray.Length == 0)
						{
							var warningMessage = $"Do not find any ws_objects folder in {entry.Path}";
							VETraceHelper.Write(warningMessage);
							if (this.AddInfoProgress != null)
							{
								this.AddInfoProgress.AddWarning(warningMessage, warningMessage);
							}
						}

						// The filter below is the same one used for the entry folder: names ending
						// in .pbl or .pbl.src, with no "build" anywhere in the full path and no
						// \.pb\ segment. For example "\build\x.pbl" and "\rebuild\x.pbl" are both
						// dropped.
						foreach (DirectoryInfo ws in wsArray)
						{
							// The try block is per ws_objects folder, so a failure in one folder
							// does not stop the others.
							try
							{
								DirectoryInfo wsfolder = new DirectoryInfo(ws.FullName);
								DirectoryInfo[] wspbls = wsfolder.GetDirectories("*", SearchOption.AllDirectories)
								   .Where(dir => (dir.Name.EndsWith(".pbl", StringComparison.OrdinalIgnoreCase) ||
																	dir.Name.EndsWith(".pbl.src", StringComparison.OrdinalIgnoreCase))
																		&& !dir.FullName.Contains("build", StringComparison.OrdinalIgnoreCase)
																		&& !dir.FullName.Contains("\\.pb\\", StringComparison.OrdinalIgnoreCase))
								   .ToArray();

								foreach (DirectoryInfo pblWSDir in wspbls)
								{
									ProcessPBLDir(pblWSDir.FullName);
								}
							}
							catch (Exception ex)
							{
								VETraceHelper.WriteException(ex);
								if (this.AddInfoProgress != null)
								{
									this.AddInfoProgress.AddWarning(ex.Message, ex.StackTrace);
								}
							}
						}
					}
					else
					{
						// Process PBLs if we found any
						if (allPBLsFolders?.Count() > 0)
						{
							if (allPBLsFolders?.Count() > 0)
							{
								// Each PBL folder is registered once across all entries through
								// visitedFolders, and a failure in one folder only raises a
								// warning.
								foreach (var pblDir in allPBLsFolders)
								{
									try
									{
										if (!visitedFolders.Contains(pblDir.FullName))
										{
											visitedFolders.Add(pblDir.FullName);
											this.ProcessPBLDir(pblDir.FullName);
										}
									}
									catch (Exception ex)
									{
										VETraceHelper.WriteException(ex);
										if (this.AddInfoProgress != null)
										{
											this.AddInfoProgress.AddWarning(ex.Message, ex.StackTrace);
										}
									}

								}
							}


							// Filter out files that are no longer relevant within PBLs or already processed as part of a workspace folder
							if (allPBLsFolders?.Count() > 0)
							{
								// Removes files that lie inside a registered PBL folder. The
								// trailing separator keeps C:\s\app.pbl from also excluding
								// C:\s\app.pbl.bak\x.srw.
								fileList = sourceMapping.Keys.Where
											(file => !allPBLsFolders.Any(ws => file.FullName.StartsWith(
												ws.FullName + Path.DirectorySeparatorChar,
												StringComparison.OrdinalIgnoreCase))).ToList();
							}
						}

						// Each returned detail is either a PBG file, with PBGFile set, or a plain
						// file read through File.
						var fileDetailsList = VEPBGFile.GetTransformedPBGFilesForSourceControl(fileList.ToList());
						// Components to be added seperately : components in PBG and not extracted
						var pbgComponents = fileDetailsList.Where(x => x.PBGFile != null);
						// Process remaining files in PBGs

						foreach (var item in pbgComponents)
						{
							var correspondingSourceCodeCommit = sourceMapping.Values.FirstOrDefault(x => x.LocalFileName.Equals(item.SourceControlLocalPath, StringComparison.InvariantCultureIgnoreCase));

							// Each PBG's listed components are added to the total, whether or not
							// they already exist on disk.
							ExtractTotal += item.PBGFile.Components.Count;

							foreach (var component in item.PBGFile.Components)
							{
								ExtractPosition += 1;
								// Only missing files from PBGs
								if (!System.IO.File.Exists(component))
								{
									ProgressMessage = string.Format("Processing item : {0}", Path.GetFileName(component));

									// The storage prefix is removed and the separators are
									// flipped: storage\E_g\src\w.srw becomes "/src/w.srw", and
									// that text is the path passed to GetItem.
									var componentPath = component.Replace(entryStorageLocation, string.Empty).Replace('\\', '/');

									// If GetItem returns null, DownloadItem's own catch block
									// traces the resulting exception and the component stays
									// missing on disk.
									var gitItem = this.GetItem(componentPath);

									this.DownloadItem(gitItem, component);
								}
							}
						}

						// Add Source Code Entry
						ExtractTotal += fileDetailsList.Count;

						/// Iterate all and extract
						foreach (var fileDetail in fileDetailsList)
						{
							// Check for cancellation
							this.ThrowIfCancellationRequested();
							this.ExtractPosition += 1;

							// A PBG is registered once by its full path, with File storage and its
							// component list attached as metadata.
							if (fileDetail.PBGFile != null)
							{
								string fullPath = fileDetail.PBGFile.PBGFile;
								if (visitedFolders.Contains(fullPath))
									continue;
								visitedFolders.Add(fullPath);

								// Get the old storage type
								var storageType = Talmerex.VisualExpert.Common.VEStorageType.File;

								// Matched case-insensitively against the LocalFileName recorded
								// during download; its date, path and size fill the metadata
								// below.
								var sourceControlItem = sourceMapping.Values.FirstOrDefault(x => x.LocalFileName.Equals(fileDetail.SourceControlLocalPath, StringComparison.InvariantCultureIgnoreCase));

								// Create source code
								var sourceCode = this.CreateSourceCode(new FileInfo(fullPath), null);
								sourceCode.StorageTypeId = (int)storageType;
								sourceCode.Description = string.Format("From AWS CodeCommit Server Path:{0}", fullPath);
								sourceCode.CreateDate = sourceControlItem.LastModification;

								// Encoding
								using (System.IO.Stream stream = new FileStream(sourceControlItem.LocalFileName, FileMode.Open))
								{
									var encoding = this.Encoding;
									if (encoding == null)
									{
										using (var reader = new StreamReader(stream))
										{
											reader.Peek();
											encoding = reader.CurrentEncoding;
										}
									}

									if (encoding != null)
										sourceCode.SetMetadata(Talmerex.VisualExpert.Common.Model.VEAttributeType.Encoding, encoding.CodePage);
								}

								sourceCode.SetMetadata(Talmerex.VisualExpert.Common.Model.VEAttributeType.SourceControlFullPath, sourceControlItem.Path);
								sourceCode.SetMetadata(Talmerex.VisualExpert.Common.Model.VEAttributeType.PhysicalFullPath, fullPath);
								sourceCode.SetMetadata(Talmerex.VisualExpert.Common.Model.VEAttributeType.FileName, fullPath);
								sourceCode.SetMetadata(Talmerex.VisualExpert.Common.Model.VEAttributeType.Size, sourceControlItem.Size);
								sourceCode.SetMetadata(Talmerex.VisualExpert.Common.Model.VEAttributeType.ModificationDate, sourceControlItem.LastModification);
								// The Components metadata is built from every path listed in the
								// PBG.
								sourceCode.SetMetadata(Talmerex.VisualExpert.Common.Model.VEAttributeType.Components, VEPBGFile.GetComponents(fileDetail.PBGFile.Components));

								sourceCode.Type = SourceCodeType.PBGSourceCode;

								this.AddSourceCode(sourceCode);
							}
							else
							{
								// A plain file is registered once by its full local path.
								if (visitedFolders.Contains(fileDetail.File.FullName))
									continue;
								visitedFolders.Add(fileDetail.File.FullName);

								// Get the old storage type
								var storageType = Talmerex.VisualExpert.Common.VEStorageType.DBE;

								string extension = Path.GetExtension(fileDetail.File.FullName).ToLowerInvariant();

								if (extension.ToUpperInvariant().EndsWith("PBL"))
								{
									storageType = Talmerex.VisualExpert.Common.VEStorageType.File;
								}

								//Extract only PowerBuilder code if multiple code types
								if (VELanguage == VELanguage.PowerBuilder && PBReader.PBReader.IsPowerBuilderComponent(extension))
								{
									storageType = Talmerex.VisualExpert.Common.VEStorageType.File;
								}

								// The extension, lowercased earlier, must appear as a
								// case-sensitive substring of the mask unless the mask is empty or
								// ".*". With mask ".sql;.pks", ".sql" is kept and ".txt" is
								// skipped, and a mask of ".SQL" would skip ".sql".
								if (!string.IsNullOrEmpty(entry.Mask) && !entry.Mask.Contains(extension) && entry.Mask != ".*")
								{
									continue;
								}

								// Exact string match on the LocalFileName set during download; its
								// Path, date and size are read without a null check.
								var correspondingSourceCodeCommit = sourceMapping.Values.FirstOrDefault(x => x.LocalFileName == fileDetail.File.FullName);


								// Create source code
								var sourceCode = this.CreateSourceCode(new FileInfo(fileDetail.File.FullName), null);
								sourceCode.StorageTypeId = (int)storageType;
								sourceCode.Description = string.Format("From AWS CodeCommit Server Path:{0}", correspondingSourceCodeCommit.Path);
								sourceCode.CreateDate = correspondingSourceCodeCommit.LastModification;

								// Encoding
								using (System.IO.Stream stream = new FileStream(correspondingSourceCodeCommit.LocalFileName, FileMode.Open))
								{
									var encoding = this.Encoding;
									if (encoding == null)
									{
										using (var reader = new StreamReader(stream))
										{
											reader.Peek();
											encoding = reader.CurrentEncoding;
										}
									}

									if (encoding != null)
										sourceCode.SetMetadata(Talmerex.VisualExpert.Common.Model.VEAttributeType.Encoding, encoding.CodePage);
								}

								sourceCode.SetMetadata(Talmerex.VisualExpert.Common.Model.VEAttributeType.SourceControlFullPath, correspondingSourceCodeCommit.Path);
								sourceCode.SetMetadata(Talmerex.VisualExpert.Common.Model.VEAttributeType.PhysicalFullPath, correspondingSourceCodeCommit.LocalFileName);
								sourceCode.SetMetadata(Talmerex.VisualExpert.Common.Model.VEAttributeType.FileName, Path.GetFileName(correspondingSourceCodeCommit.Path));
								sourceCode.SetMetadata(Talmerex.VisualExpert.Common.Model.VEAttributeType.Size, correspondingSourceCodeCommit.Size);
								sourceCode.SetMetadata(Talmerex.VisualExpert.Common.Model.VEAttributeType.ModificationDate, correspondingSourceCodeCommit.LastModification);

								// The uppercase extension is tested for each performance marker
								// suffix, and each one sets the matching program flag. A VEPBPERF
								// file is also forced to File storage.
								var filePathOrWhatever = extension.ToUpperInvariant();

								if (filePathOrWhatever.EndsWith("VEPERF"))
									sourceCode.SetMetadata(Talmerex.VisualExpert.Common.Model.VEAttributeType.Program_PowerBuilder, "1");
								else if (filePathOrWhatever.EndsWith("VEPLSQLPERF"))
									sourceCode.SetMetadata(Talmerex.VisualExpert.Common.Model.VEAttributeType.Program_PLSQL, "1");
								else if (filePathOrWhatever.EndsWith("VETSQLPERF"))
									sourceCode.SetMetadata(Talmerex.VisualExpert.Common.Model.VEAttributeType.Program_SQLServer, "1");
								else if (filePathOrWhatever.EndsWith("VEPBPERF"))
								{
									// Prevent extraction
									sourceCode.StorageTypeId = (int)VEStorageType.File;
									sourceCode.SetMetadata(Talmerex.VisualExpert.Common.Model.VEAttributeType.Program_PowerBuilder, "1");
								}

								this.AddSourceCode(sourceCode);
							}

							// Cleared after every registered file, so a stale name does not linger
							// in the progress text.
							this.ProgressMessage = string.Empty;
						}
					}
				}
			}
			catch (OperationCanceledException)
			{
				// Cancellation is rethrown without being traced, unlike the other exceptions
				// below.
				throw;
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
				throw;
			}
		}

		/// <summary>
		/// Registers one whole PBL folder as a single PBLExtractedCode source object. Size is the
		/// sum of every file beneath it, and the description is the path with every ".src" removed,
		/// so ...\app.pbl.src becomes ...\app.pbl. Errors are traced and turned into warnings,
		/// never thrown.
		/// </summary>
		private void ProcessPBLDir(string pblPath)
		{
			try
			{
				DirectoryInfo directoryInfo = new DirectoryInfo(pblPath);
				long directorySize = directoryInfo.EnumerateFiles("*", SearchOption.AllDirectories).Sum(file => file.Length);


				// Create source code
				var sourceCode = this.CreateSourceCode(directoryInfo.FullName, null);
				sourceCode.Description = directoryInfo.FullName.Replace(".src", "");
				sourceCode.StorageTypeId = (int)VEStorageType.File;
				sourceCode.SetMetadata(VEAttributeType.PhysicalFullPath, directoryInfo.FullName);
				sourceCode.SetMetadata(VEAttributeType.Size, directorySize);
				sourceCode.SetMetadata(VEAttributeType.ModificationDate, directoryInfo.LastWriteTime);

				// Without a configured Encoding, the encoding is detected from the first top-level
				// file. A folder with no top-level files gets no encoding metadata.
				var encoding = this.Encoding;
				if (encoding == null)
				{
					// Encoding
					var firstFile = directoryInfo.EnumerateFiles().FirstOrDefault();
					if (firstFile != null)
					{
						using (var reader = new StreamReader(firstFile.FullName))
						{
							reader.Peek();
							encoding = reader.CurrentEncoding;
						}
					}
				}

				if (encoding != null)
				{
					sourceCode.SetMetadata(Talmerex.VisualExpert.Common.Model.VEAttributeType.Encoding, encoding.CodePage);
				}
				sourceCode.Type = SourceCodeType.PBLExtractedCode;

				AddSourceCode(sourceCode);

				StringBuilder stringBuilder = new StringBuilder();
				stringBuilder.Append(string.Format("Added source code object name:{0} , ", directoryInfo.Name));
				stringBuilder.Append(string.Format("object type:{0} , ", "PBL.SRC Folder"));
				stringBuilder.Append(string.Format("File : {0} ,", directoryInfo.FullName));
				stringBuilder.Append(string.Format("Data : {0} ", directorySize));
				VETraceHelper.Write(stringBuilder.ToString());
			}
			catch (Exception ex)
			{
				VETraceHelper.Write("Exception occurred while processing PBL folder: {0}", pblPath);
				VETraceHelper.WriteException(ex);
				if (this.AddInfoProgress != null)
				{
					this.AddInfoProgress.AddWarning(ex.Message, ex.StackTrace);
				}
			}
		}

		/// <summary>
		/// Returns one folder item per repository, with name and path both set to the repository
		/// name. On any failure it returns null.
		/// </summary>
		public List<VESourceControlItem> GetRepositoriesCollection()
		{
			try
			{
				if(Client == null)
				{
					if (!CheckConnection(out var message))
						VETraceHelper.Write("Failed to connect to AWS CodeCommit Server. {0}", message);
				}

				var requestList = new ListRepositoriesRequest();
				var responseList = Client.ListRepositories(requestList);
				List<VESourceControlItem> allRepositories = new List<VESourceControlItem>();
				responseList.Repositories.ForEach(x => allRepositories.Add(CreateSourceControlItem(x.RepositoryName, x.RepositoryName, true)));


				return allRepositories;
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
			return null;
		}

		/// <summary>
		/// Looks the repository up by repositoryItem.Name and returns one folder item per branch,
		/// with name and path both set to the branch name. A null repositoryItem or an unknown name
		/// is traced and gives null.
		/// </summary>
		public List<VESourceControlItem> GetBranchesCollection(VESourceControlItem repositoryItem)
		{
			try
			{
				if(Client == null)
				{
					if (!CheckConnection(out var message))
						VETraceHelper.Write("Failed to connect to AWS CodeCommit Server. {0}", message);
				}

				var requestRepList = new ListRepositoriesRequest();
				var ResponseRepList = Client.ListRepositories(requestRepList);
				var selectedRepository = ResponseRepList.Repositories.FirstOrDefault(x => x.RepositoryName == repositoryItem.Name);
				var requestBranchList = new ListBranchesRequest()
				{
					RepositoryName = selectedRepository.RepositoryName
				};
				var responseBranchList = Client.ListBranches(requestBranchList);
				List<VESourceControlItem> allBranches = new List<VESourceControlItem>();
				responseBranchList.Branches.ForEach(x => allBranches.Add(CreateSourceControlItem(x, x, true)));
				return allBranches;

			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
			return null;
		}

		/// <summary>
		/// Builds only two levels under the branch: the root subfolders and the files directly
		/// inside them. Root files and anything deeper are not listed; ExploreOnDemand can expand
		/// folders later.
		/// </summary>
		public VESourceControlItem GetRepositoryStructureV2()
		{
			try
			{
				if(Client == null)
				{
					if (!CheckConnection(out var message))
						VETraceHelper.Write("Failed to connect to AWS CodeCommit Server. {0}", message);
				}

				var requestRepList = new ListRepositoriesRequest();
				var ResponseRepList = Client.ListRepositories(requestRepList);
				var selectedRepository = ResponseRepList.Repositories.FirstOrDefault(x => x.RepositoryName == RepositoryName);


				VESourceControlItem rootSourceControlItem = new VESourceControlItem();
				rootSourceControlItem.Path = selectedRepository.RepositoryName;
				rootSourceControlItem.Name = selectedRepository.RepositoryName;
				rootSourceControlItem.IsFolder = true;


				var requestBranchList = new ListBranchesRequest()
				{
					RepositoryName = selectedRepository.RepositoryName
				};
				var ResponseBranchList = Client.ListBranches(requestBranchList);


				string selectedBranch = ResponseBranchList.Branches.FirstOrDefault(x => x == BranchName);

				VESourceControlItem SourceControlBranch = CreateSourceControlItem(rootSourceControlItem, selectedBranch, selectedBranch, true);

				var requestGetFolder = new GetFolderRequest()
				{
					CommitSpecifier = selectedBranch,
					FolderPath = string.Empty,
					RepositoryName = selectedRepository.RepositoryName
				};
				var responseGetFolder = Client.GetFolder(requestGetFolder);


				foreach (var folder in responseGetFolder.SubFolders)
				{
					string displayName = Path.GetFileName(folder.AbsolutePath);
					var branch = CreateSourceControlItem(SourceControlBranch, displayName, folder.AbsolutePath, true);

					// Get src and dir from the PBL folder
					var requestSubfolder1 = new GetFolderRequest()
					{
						CommitSpecifier = selectedBranch,
						FolderPath = folder.AbsolutePath,
						RepositoryName = selectedRepository.RepositoryName
					};
					var responseSubfolder1 = Client.GetFolder(requestSubfolder1);

					var filesList = responseSubfolder1.Files;
					foreach (var file in filesList)
					{
						string fileDisplayName = Path.GetFileName(file.AbsolutePath);
						var item = CreateSourceControlItem(branch, fileDisplayName, file.AbsolutePath, false);
					}

				}

				return rootSourceControlItem;
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
			return null;
		}


		/// <summary>
		/// Expands one level under parentNode: adds each subfolder and the files directly inside
		/// it, one GetFolder request per subfolder. parentNode's own files are not added here. It
		/// reads Client without a null check, so a connection must already exist; otherwise the
		/// exception is only traced.
		/// </summary>
		public void ExploreOnDemand(VESourceControlItem parentNode)
		{
			try
			{
				if (!parentNode.IsFolder)// if not a folder
					return;


				var requestSubfolder1 = new GetFolderRequest()
				{
					CommitSpecifier = BranchName,
					FolderPath = parentNode.Path,
					RepositoryName = RepositoryName
				};
				var responseSubfolder1 = Client.GetFolder(requestSubfolder1);

				var subFolders = responseSubfolder1.SubFolders;

				foreach (var folder in subFolders)
				{
					// Get folder name
					string displayName = Path.GetFileName(folder.AbsolutePath);
					var branch = CreateSourceControlItem(parentNode, displayName, folder.AbsolutePath, true);

					// Get src and dir from the PBL folder
					var requestSubfolder2 = new GetFolderRequest()
					{
						CommitSpecifier = BranchName,
						FolderPath = folder.AbsolutePath,
						RepositoryName = RepositoryName
					};
					var responseSubfolder2 = Client.GetFolder(requestSubfolder2);

					var filesList = responseSubfolder2.Files;
					foreach (var file in filesList)
					{
						string fileDisplayName = Path.GetFileName(file.AbsolutePath);
						var item = CreateSourceControlItem(branch, fileDisplayName, file.AbsolutePath, false);
					}
				}

			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}
		/// <summary>
		/// Recursive full walk from parentNode. A subfolder's files are added here, and the
		/// recursive call on that subfolder skips files already present, so each file appears
		/// once.
		/// </summary>
		public void ExploreAllChild(VESourceControlItem parentNode)
		{
			try
			{

				// Lists the direct files and subfolders of parentNode at BranchName;
				// parentNode.Path must be a repository path.
				var requestSubfolder1 = new GetFolderRequest()
				{
					CommitSpecifier = BranchName,
					FolderPath = parentNode.Path,
					RepositoryName = RepositoryName
				};
				var responseSubfolder1 = Client.GetFolder(requestSubfolder1);

				var filesList = responseSubfolder1.Files;
				var subFolders = responseSubfolder1.SubFolders;
				foreach (var file in filesList)
				{
					string fileDisplayName = Path.GetFileName(file.AbsolutePath);
					// Files are compared by AbsolutePath with the existing children, so files
					// added by the caller's loop are not added again.
					if (parentNode.Children.Any(c => c.Path == file.AbsolutePath))
						continue;
					var item = CreateSourceControlItem(parentNode, fileDisplayName, file.AbsolutePath, false);
				}

				foreach (var folder in subFolders)
				{
					string displayName = Path.GetFileName(folder.AbsolutePath);
					var branch = CreateSourceControlItem(parentNode, displayName, folder.AbsolutePath, true);

					// Get src and dir from the PBL folder
					var requestSubfolder1z = new GetFolderRequest()
					{
						CommitSpecifier = BranchName,
						FolderPath = folder.AbsolutePath,
						RepositoryName = RepositoryName
					};
					var responseSubfolder1z = Client.GetFolder(requestSubfolder1z);

					var filesListz = responseSubfolder1z.Files;
					foreach (var file in filesListz)
					{
						string fileDisplayName = Path.GetFileName(file.AbsolutePath);
						var item = CreateSourceControlItem(branch, fileDisplayName, file.AbsolutePath, false);
					}

					// Depth first: each subfolder is fully explored before the next sibling, with
					// one GetFolder request per folder.
					ExploreAllChild(branch);
				}

			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}




		/// <summary>
		/// Gets the repository structure.
		/// </summary>
		/// <returns>A Repository structure</returns>
		public VESourceControlItem GetRepositoryStructure()
		{
			// Builds the full tree, root node, then branch node, then every folder and file, and
			// returns the root. A missing repository or any service error is traced and gives
			// null.
			try
			{
				if(Client == null)
				{
					if (!CheckConnection(out var message))
						VETraceHelper.Write("Failed to connect to AWS CodeCommit Server. {0}", message);
				}


				var requestRepList = new ListRepositoriesRequest();
				var ResponseRepList = Client.ListRepositories(requestRepList);
				var selectedRepository = ResponseRepList.Repositories.FirstOrDefault(x => x.RepositoryName == RepositoryName);

				VESourceControlItem rootSourceControlItem = new VESourceControlItem();
				rootSourceControlItem.Path = selectedRepository.RepositoryName;
				rootSourceControlItem.Name = selectedRepository.RepositoryName;
				rootSourceControlItem.IsFolder = true;


				var requestBranchList = new ListBranchesRequest()
				{
					RepositoryName = selectedRepository.RepositoryName
				};
				var ResponseBranchList = Client.ListBranches(requestBranchList);


				string selectedBranch = ResponseBranchList.Branches.FirstOrDefault(x => x == BranchName);

				VESourceControlItem SourceControlBranch = CreateSourceControlItem(rootSourceControlItem, selectedBranch, selectedBranch, true);

				var requestGetFolder = new GetFolderRequest()
				{
					CommitSpecifier = selectedBranch,
					FolderPath = string.Empty,
					RepositoryName = selectedRepository.RepositoryName
				};
				var responseGetFolder = Client.GetFolder(requestGetFolder);

				// Recurses into every folder, so each folder costs one GetFolder request.
				// Root-level files are added below.
				GetRepositorySubStructure(SourceControlBranch, selectedRepository, selectedBranch, responseGetFolder.SubFolders);

				foreach (var file in responseGetFolder.Files)
				{
					string fileDisplayName = Path.GetFileName(file.AbsolutePath);
					CreateSourceControlItem(SourceControlBranch, fileDisplayName, file.AbsolutePath, false);
				}



				return rootSourceControlItem;
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
			return null;
		}

		/// <summary>
		/// Gets the repository's substructure (folders, files).
		/// </summary>
		/// <param name="sourceControlItem">The parent VESourceControlItem instance.</param>
		/// <param name="repository">The current repository.</param>
		/// <param name="folders">A collection of folders.</param>
		private void GetRepositorySubStructure(VESourceControlItem sourceControlItem, RepositoryNameIdPair repository, string branch, List<Folder> folders)
		{
			// Depth-first walk that adds each folder and its files under sourceControlItem, then
			// recurses into that folder's subfolders.
			foreach (var folder in folders)
			{
				string displayName = Path.GetFileName(folder.AbsolutePath);
				var branche = CreateSourceControlItem(sourceControlItem, displayName, folder.AbsolutePath, true);

				// Get src and dir from the PBL folder
				var requestGetFolder = new GetFolderRequest()
				{
					CommitSpecifier = branch,
					FolderPath = folder.AbsolutePath,
					RepositoryName = repository.RepositoryName
				};
				var responseGetFolder = Client.GetFolder(requestGetFolder);

				var filesList = responseGetFolder.Files;
				foreach (var file in filesList)
				{
					string fileDisplayName = Path.GetFileName(file.AbsolutePath);
					var item = CreateSourceControlItem(branche, fileDisplayName, file.AbsolutePath, false);
				}


				GetRepositorySubStructure(branche, repository, branch, responseGetFolder.SubFolders);
			}
		}

		/// <summary>
		/// Returns the display names of all SDK regions, the same strings CheckConnection compares
		/// with the stored region. On failure it returns the names collected so far.
		/// </summary>
		public static List<string> GetAWSRegionEndpoints()
		{
			List<string> allEndpoint = new List<string>();
			try
			{
				foreach (RegionEndpoint endpoint in RegionEndpoint.EnumerableAllRegions)
				{
					allEndpoint.Add(endpoint.DisplayName);
				}

			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
			return allEndpoint;
		}

		/// <summary>
		/// Get Selected Repository.
		/// </summary>
		/// <returns>A Repository Object.</returns>
		public VESourceControlItem GetRepository()
		{
			try
			{
				// A null result from GetRepositoriesCollection throws inside this try block, so
				// this method also returns null.
				return GetRepositoriesCollection().FirstOrDefault(x => x.Name == RepositoryName);
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
			return null;
		}

		/// <summary>
		/// Get Selected Branch.
		/// </summary>
		/// <returns>A Branch Object.</returns>
		public VESourceControlItem GetBranch()
		{
			try
			{
				VESourceControlItem repository = GetRepository();

				// GetRepository may return null; GetBranchesCollection then returns null,
				// FirstOrDefault throws, and the catch block returns null.
				return GetBranchesCollection(repository).FirstOrDefault(x => x.Name == BranchName);
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
			return null;
		}

		/// <summary>
		/// Creates a new VESourceControlItem instance.
		/// </summary>
		/// <param name="name">The name of the item.</param>
		/// <param name="path">The path of the item.</param>
		/// <param name="isFolder">A value indicating whether the item is a folder or not.</param>
		/// <returns>A VESourceControlItem instance.</returns>
		private VESourceControlItem CreateSourceControlItem(VESourceControlItem parentItem, string name, string path, bool isFolder)
		{
			// Appends the new item to the parent's Children, which must be non-null.
			VESourceControlItem item = CreateSourceControlItem(name, path, isFolder);
			parentItem.Children.Add(item);
			return item;
		}

		/// <summary>
		/// Creates a new VESourceControlItem instance.
		/// </summary>
		/// <param name="name">The name of the item.</param>
		/// <param name="path">The path of the item.</param>
		/// <param name="isFolder">A value indicating whether the item is a folder or not.</param>
		/// <returns>A VESourceControlItem instance.</returns>
		private static VESourceControlItem CreateSourceControlItem(string name, string path, bool isFolder)
		{
			VESourceControlItem item = new VESourceControlItem();
			item.IsFolder = isFolder;
			item.Path = path;
			item.Name = name;
			return item;
		}

		/// <summary>
		/// Retrieve the item data.
		/// </summary>
		/// <param name="item">The SourceControlItemCodeCommit instance.</param>
		/// <returns></returns>
		private Stream DownloadItem(VECodeCommitSourceControlItem item)
		{
			// Returns the service's content stream for the item at BranchName; the caller must
			// close it. Returns null on failure.
			try
			{
				if(Client == null)
				{
					if (!CheckConnection(out var message))
						VETraceHelper.Write("Failed to connect to AWS CodeCommit Server. {0}", message);
				}

				var requestGetFile = new GetFileRequest()
				{
					CommitSpecifier = BranchName,
					FilePath = item.Path,
					RepositoryName = this.RepositoryName
				};
				var responseGetFile = this.Client.GetFile(requestGetFile);
				return responseGetFile.FileContent;
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
			return null;
		}

		/// <summary>
		/// Retrieve the item data.
		/// </summary>
		/// <param name="item">The SourceControlItemCodeCommit instance.</param>
		/// <returns></returns>
		private void DownloadItem(VECodeCommitSourceControlItem item, string fileName)
		{
			// Writes the item's content at BranchName to fileName, overwriting any existing file.
			// Failures are only traced, so callers check whether the file exists afterwards.
			try
			{
				if(Client == null)
				{
					if (!CheckConnection(out var message))
						VETraceHelper.Write("Failed to connect to AWS CodeCommit Server. {0}", message);
				}

				var requestGetFile = new GetFileRequest()
				{
					CommitSpecifier = BranchName,
					FilePath = item.Path,
					RepositoryName = this.RepositoryName
				};
				var responseGetFile = this.Client.GetFile(requestGetFile);

				using (FileStream writer = new FileStream(fileName, FileMode.Create, FileAccess.Write))
				{
					// The buffer is sized to the whole content length, and the whole length is
					// requested in one Read call.
					byte[] buff = new byte[responseGetFile.FileContent.Length];
					responseGetFile.FileContent.Read(buff, 0, (int)responseGetFile.FileContent.Length);
					writer.Write(buff, 0, buff.Length);
					responseGetFile.FileContent.Close();
				}
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}

		/// <summary>
		/// Fetches the file at BranchName to get its path and size, then fetches the commit whose
		/// id came back with the file to get a date. Returns null on any failure, including a
		/// connection that could not be made.
		/// </summary>
		public VECodeCommitSourceControlItem GetItem(string filePath)
		{
			try
			{
				if(Client == null)
				{
					if (!CheckConnection(out var message))
						VETraceHelper.Write("Failed to connect to AWS CodeCommit Server. {0}", message);
				}

				var requestGetFile = new GetFileRequest()
				{
					CommitSpecifier = BranchName,
					FilePath = filePath,
					RepositoryName = this.RepositoryName
				};
				var responseGetFile = this.Client.GetFile(requestGetFile);

				var requestGetCommit = new GetCommitRequest()
				{
					CommitId = responseGetFile.CommitId,
					RepositoryName = RepositoryName
				};

				var responseGetCommit = Client.GetCommit(requestGetCommit);

				// The committer date text is split on spaces and its first token is read as Unix
				// seconds: "86400 +0000" gives 86400, one day after the epoch.
				var dataArray = responseGetCommit.Commit.Committer.Date.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

				DateTime dateOfLastCommit = DateTime.MinValue;
				// With no token the date stays DateTime.MinValue.
				if (dataArray.Count() > 0)
					dateOfLastCommit = UnixTimeStampToDateTime(Convert.ToDouble(dataArray[0]));

				var item = new VECodeCommitSourceControlItem()
				{
					Path = responseGetFile.FilePath,
					Size = responseGetFile.FileSize,
					LastModification = dateOfLastCommit,
					IsFolder = false
				};
				return item;
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
			return null;
		}

		/// <summary>
		/// Same depth-first walk as GetRepositorySubStructure, but only PowerBuilder target or
		/// project files are added, both to the tree and to tragetList. Folder nodes are created
		/// even when they hold no targets.
		/// </summary>
		private void GetPBTInSubStructure(VESourceControlItem sourceControlItem, RepositoryNameIdPair repository, string branch, List<Folder> folders, List<VESourceControlItem> tragetList)
		{
			foreach (var folder in folders)
			{
				string displayName = Path.GetFileName(folder.AbsolutePath);
				var newFolder = CreateSourceControlItem(sourceControlItem, displayName, folder.AbsolutePath, true);

				// Get src and dir from the PBL folder
				var requestSubfolder1 = new GetFolderRequest()
				{
					CommitSpecifier = branch,
					FolderPath = folder.AbsolutePath,
					RepositoryName = repository.RepositoryName
				};
				var responseSubfolder1 = Client.GetFolder(requestSubfolder1);

				var filesList = responseSubfolder1.Files;
				foreach (var file in filesList)
				{
					string fileDisplayName = Path.GetFileName(file.AbsolutePath);
					if (VESourceCodeLocationPBTarget.IsPBTargetOrProjectFile(fileDisplayName))
						tragetList.Add(CreateSourceControlItem(newFolder, fileDisplayName, file.AbsolutePath, false));
				}

				GetPBTInSubStructure(newFolder, repository, branch, responseSubfolder1.SubFolders, tragetList);
			}
		}

		/// <summary>
		/// Counts components by language, returning 0 for other languages. PowerBuilder downloads
		/// each distinct .pbl and counts its source entries, downloads each .pbg and counts its
		/// components, and adds one per component extension. PL/SQL and SQL Server count distinct
		/// file paths. A failed connection throws inside the try block, so the method returns 0.
		/// </summary>
		public override long GetTotalNumberOfComponents()
		{
			long count = 0;
			string message;
			try
			{
				if (!this.CheckConnection(out message))
				{
					throw new InvalidOperationException(message);
				}

				if (VELanguage == VELanguage.PowerBuilder)
				{
					// Get the local file list
					var filesAnalyzed = new List<string>();
					foreach (var entry in this.Entries)
					{
						// Get the local file list

						foreach (var sourceControlFil in entry.GetSourceControlFileList())
						{
							if (filesAnalyzed.Contains(sourceControlFil))
								continue;
							filesAnalyzed.Add(sourceControlFil);

							// The extension keeps its dot; the uppercase EndsWith checks match
							// ".pbl", ".PBL" and so on.
							string extension = Path.GetExtension(sourceControlFil);

							if (extension.ToUpperInvariant().EndsWith("PBL"))
							{
								var item = GetItem(sourceControlFil);
								string tempProcessing = Talmerex.VisualExpert.Common.Tools.VEFileSystemHelper.GetTempSourceCode();
								// Each PBL is downloaded to a new GUID name in the temp source
								// folder and opened there with PblReader.
								string pblName = System.IO.Path.Combine(tempProcessing, System.Guid.NewGuid().ToString());
								DownloadItem(item, pblName);
								using (var reader = new PblReader(pblName, false, AddInfoProgress))
								{
									var sourceNumber = reader.Entries.ToList().FindAll(X => X.IsSource).Count;
									count += sourceNumber;
								}
							}
							else if (extension.ToUpperInvariant().EndsWith("PBG"))
							{
								// Download the PBG
								var item = GetItem(sourceControlFil);
								string tempProcessing = Talmerex.VisualExpert.Common.Tools.VEFileSystemHelper.GetTempSourceCode();
								string fileName = Path.Combine(tempProcessing, Guid.NewGuid().ToString() + ".PBG");
								DownloadItem(item, fileName);

								// The PBG is parsed from its temp copy; only details that carry a
								// PBGFile add their component count.
								var fileDetailsListPBG = VEPBGFile.GetTransformedPBGFiles(new List<FileInfo>() { new FileInfo(fileName) });
								foreach (var detail in fileDetailsListPBG)
								{
									if (detail.PBGFile != null)
									{
										count += detail.PBGFile.Components.Count;
									}
								}
							}
							if (VELanguage == VELanguage.PowerBuilder && PBReader.PBReader.IsPowerBuilderComponent(extension))
							{
								count++;
							}


						}
						// Temp downloads are cleared after each entry, not after each file.
						VESourceCodeLocationSourceControl.DeleteTempSourceCode();
					}
				}
				else if (VELanguage == VELanguage.Pl_Sql)
				{
					// Get the local file list
					var filesAnalyzed = new List<string>();
					foreach (var entry in this.Entries)
					{
						// Get the local file list
						foreach (var sourceControlFile in entry.GetSourceControlFileList())
						{
							if (filesAnalyzed.Contains(sourceControlFile))
								continue;
							filesAnalyzed.Add(sourceControlFile);
						}
					}
					count = filesAnalyzed.Count;
				}
				else if (VELanguage == VELanguage.SqlServer)
				{
					// Get the local file list
					var filesAnalyzed = new List<string>();
					foreach (var entry in this.Entries)
					{
						// Get the local file list

						foreach (var sourceControlFile in entry.GetSourceControlFileList())
						{
							if (filesAnalyzed.Contains(sourceControlFile))
								continue;
							filesAnalyzed.Add(sourceControlFile);
						}
					}
					count = filesAnalyzed.Count;
				}
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}

			return count;
		}

		/// <summary>
		/// Adds the seconds to the Unix epoch in UTC and converts the result to local time, so
		/// 86400 gives one day past the epoch, shifted by the machine's offset.
		/// </summary>
		public static DateTime UnixTimeStampToDateTime(double unixTimeStamp)
		{
			// Unix timestamp is seconds past epoch
			System.DateTime dtDateTime = new DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc);
			dtDateTime = dtDateTime.AddSeconds(unixTimeStamp).ToLocalTime();
			return dtDateTime;
		}

		#endregion Methods
	}
}
