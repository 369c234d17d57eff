/*
 * Manages documentation settings for the loaded project. It reads, writes and deletes named report
 * styles in the master database. It also records and looks up the last generated documentation and
 * review documentation. Each "last generated" record is stored twice: as XML in the project
 * repository and as a protobuf .data file in the documentation config folder. Readers check the
 * repository record's file first, then the .data file, and then a legacy .xml file, which they
 * turn into .data on first read. Per-machine settings are kept in the project repository under
 * keys built from the machine name and one of the constants below.
 */
using System;
using Talmerex.VisualExpert.Common.Documentation.Style;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Common.Language;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Engine.ADO;

namespace Talmerex.VisualExpert.Engine.API
{
	/// <summary>
	/// Classe permettant des op√©rations pour g√©n√©rer une documentation.
	/// </summary>
	public sealed class VEAPIDocumentationInstance
	{
		#region Constants
		/// <summary>
		/// Suffixes appended to the machine name, so each machine keeps its own interactive and
		/// scheduled settings in the same project repository.
		/// </summary>
		private const String DocSchedulingKEY = "_DocSchedulingSettings";
		private const String DocKEY = "_DocSettings";
		#endregion

		#region Fields
		/// <summary>
		/// Nullable caches: null means not yet computed. The properties below recompute them on
		/// every read, so they only hold the latest result.
		/// </summary>
		private Boolean? _hasDocumentationGenerated = null;
		private Boolean? _hasReviewDocumentationGenerated = null;
		private VEEngine _engine = null;
		#endregion
		#region Properties
		internal VEEngine Engine
		{
			get
			{
				return _engine;
			}
		}
				
		private String MachineName
		{
			get
			{
				return Environment.MachineName;
			}
		}
		#endregion

		public VEAPIDocumentationInstance(VEEngine engine)
		{
			_engine = engine;
		}

		/// <summary>
		/// Notifie que la documentation pour le projet est √† jour
		/// </summary>
		public void Notify()
		{
			// Resetting to null leaves HasDocumentationGenerated to recompute from storage on its
			// next read.
			_hasDocumentationGenerated = null;
		}

		/// <summary>
		/// Obtient le style par d√©faut pour une documentation
		/// </summary>
		/// <returns>Un objet √† partir de la classe "VEReportStyle"</returns>
		public VEReportStyleOption GetDefaultStyle()
		{
			// Returns null when no stored style has that trimmed name, because
			// GetReportStyleOption returns null in that case.
			VEReportStyleOption styleOption = GetReportStyleOption("Talmerex Default Style");

			return styleOption;
		}

		public List<VEReportStyleOption> GetAllReportStyleOptions()
		{
			List<VEReportStyleOption> result = new List<VEReportStyleOption>();
			VEReportStyleOption styleOption;

			using (SonataMasterBaseEntities db = new SonataMasterBaseEntities(Engine.MasterDatabaseEDMX))
			{
				// The row's StyleName overwrites whatever name was serialized inside Data, so the
				// database column is the name callers see.
				foreach (var info in db.ReportStyles.ToList())
				{
					styleOption = info.Data.TryDeserialize<VEReportStyleOption>();
					styleOption.StyleName = info.StyleName;
					result.Add(styleOption);
				}
			}
			return result;
		}

		public VEReportStyleOption GetReportStyleOption(String styleName)
		{
			VEReportStyleOption styleOption = new VEReportStyleOption();
			using (SonataMasterBaseEntities db = new SonataMasterBaseEntities(Engine.MasterDatabaseEDMX))
			{
				// The stored name is trimmed but the argument is not: a stored "Blue " matches
				// "Blue", but a stored "Blue" does not match " Blue".
				var reportStyles = db.ReportStyles.Where(info => info.StyleName.Trim().Equals(styleName));
				var reportStyleInfo = reportStyles.FirstOrDefault();

				if (reportStyleInfo != null)
				{
					styleOption = reportStyleInfo.Data.TryDeserialize<VEReportStyleOption>();
					styleOption.StyleName = reportStyleInfo.StyleName;
				}
				else
				{
					// A missing style gives null, not the freshly built default object above.
					return null;
				}
			}

			return styleOption;
		}

		public Boolean SetReportStyleOption(String styleName, VEReportStyleOption styleOptions)
		{
			Boolean ok = false;

			try
			{
				// Serialized before the context opens, so a serialization failure leaves the
				// database untouched.
				Byte[] vem = styleOptions.ProtobufSerialize();

				using (SonataMasterBaseEntities db = new SonataMasterBaseEntities(Engine.MasterDatabaseEDMX))
				{
					var reportStyles = db.ReportStyles.Where(info => info.StyleName.Trim().Equals(styleName));
					var reportStyleInfo = reportStyles.FirstOrDefault();

					// A new name is always inserted, whatever Editable says; the Editable check
					// only guards overwriting an existing row.
					if (reportStyleInfo == null)
					{
						reportStyleInfo = new ReportStyle()
						{
							StyleName = styleName,
							Data = vem,
						};
						db.Add(reportStyleInfo);
					}
					else
					{
						// Editable is read from the incoming options, not from the stored row, so
						// the caller's object decides whether the overwrite is allowed.
						if (styleOptions.Editable == true)
						{
							reportStyleInfo.StyleName = styleName;
							reportStyleInfo.Data = vem;
						}
						else
						{
							// Thrown inside the try, so it passes through WriteException like any
							// database error before reaching the caller.
							throw new InvalidOperationException("This Style cannot be edited");
						}
					}
					db.SaveChanges();
				}
				ok = true;
			}
			catch (Exception ex)
			{
				ok = false;
				throw ex.WriteException();
			}
			return ok;
		}

		public Boolean DeleteReportStyleOption(String styleName)
		{
			Boolean ok = false;

			try
			{
				using (SonataMasterBaseEntities db = new SonataMasterBaseEntities(Engine.MasterDatabaseEDMX))
				{
					var reportStyleInfo = db.ReportStyles.Where(info => info.StyleName.Trim().Equals(styleName)).FirstOrDefault();
					// Deleting a name that does not exist is not an error and still returns true.
					if (reportStyleInfo != null)
					{
						db.Remove(reportStyleInfo);
						db.SaveChanges();
					}
				}
				ok = true;
			}
			catch (Exception ex)
			{
				ok = false;
				throw ex.WriteException();
			}
			return ok;
		}

		public void SetLastDocGeneratedDateTimePath(String filePath, VEDocumentationFormat format, DateTime DocStartedDateTime)
		{
			if (!this.Engine.HasProjectLoaded) throw new InvalidOperationException("No project loaded in the engine");

			VELastDocumentGenerated docGenerated = new VELastDocumentGenerated();
			docGenerated.DocStartedDateTime = DateTimeHelper.ConvertToString(DocStartedDateTime);	// On DateTime.ToString(), information loss on 1st time of day
			docGenerated.DocDateTime = DateTimeHelper.ConvertToString(DateTime.Now);
			docGenerated.FilePath = filePath;
			docGenerated.Format = format;

			String result = docGenerated.XmlSerialize();
			// The repository copy is XML. The config-folder copy written below is protobuf, which
			// is the format GetLastDocGeneratedDateTimePath reads first when the recorded file is
			// gone.
			this.Engine.CurrentProject.SetRepositoryInfo("LastDocumentationAndPath", result);

			// Save doc info in VE config folder
			String vedocConfigFolder = VEFileSystemHelper.GetVEDocumentationConfigFolder();
			// The file name combines the master database id and the project id, so projects in
			// different master databases do not overwrite each other's record.
			string destFilePath = Path.Combine(vedocConfigFolder, $"{Engine.MasterDatabaseId}_{Engine.CurrentProject.Project.Id}_LastDocumentation.data");
			VECommonSerializeHelper.ProtobufSerialize(destFilePath, docGenerated);
			VEFileSystemHelper.SetFileSecurity(destFilePath);

			_hasDocumentationGenerated = true;
		}


		public void SetLastReviewDocGeneratedDateTimePath(String filePath, VEDocumentationFormat format, DateTime DocStartedDateTime)
		{
			if (!this.Engine.HasProjectLoaded) throw new InvalidOperationException("No project loaded in the engine");

			VELastDocumentGenerated docGenerated = new VELastDocumentGenerated();
			docGenerated.DocStartedDateTime = DateTimeHelper.ConvertToString(DocStartedDateTime);	// On DateTime.ToString(), information loss on 1st time of day
			docGenerated.DocDateTime = DateTimeHelper.ConvertToString(DateTime.Now);
			docGenerated.FilePath = filePath;
			docGenerated.Format = format;
			
			String result = docGenerated.XmlSerialize();
			// Stored under its own repository key and file name, so review records and normal
			// documentation records stay separate.
			this.Engine.CurrentProject.SetRepositoryInfo("LastReviewDocumentationAndPath", result);
			
			// Save doc info in VE config folder
			String vedocConfigFolder = VEFileSystemHelper.GetVEDocumentationConfigFolder();
			string destFilePath = Path.Combine(vedocConfigFolder, $"{Engine.MasterDatabaseId}_{Engine.CurrentProject.Project.Id}_LastReviewDocumentation.data");
			VECommonSerializeHelper.ProtobufSerialize(destFilePath, docGenerated);
			VEFileSystemHelper.SetFileSecurity(destFilePath);

			_hasDocumentationGenerated = true;
		}
		
		public Boolean HasDocumentationGenerated
		{
			get
			{
				try
				{
					// Any exception from the lookup is logged and counted as "not generated", so
					// this property does not throw for storage errors.
					_hasDocumentationGenerated = GetLastDocGeneratedDateTimePath() != null;
				}
				catch (Exception ex)
				{
					ex.WriteException();
					_hasDocumentationGenerated = false;
				}
				return _hasDocumentationGenerated.Value;
			}
		}

		public VELastDocumentGenerated GetLastDocGeneratedDateTimePath()
		{
			try
			{
				if (!this.Engine.HasProjectLoaded) return null;

				VELastDocumentGenerated docGenerated = new VELastDocumentGenerated();
				// When the key is absent, the default instance's empty FilePath makes the
				// File.Exists check below fail, so the lookup falls through to the config-folder
				// files.
				String info = this.Engine.CurrentProject.GetRepositoryData("LastDocumentationAndPath");
				if (info != null)
				{
					docGenerated = info.XmlDeserialize<VELastDocumentGenerated>();
				}

				// Check if the VEDoc is in its old location
				if (System.IO.File.Exists(docGenerated.FilePath))
				{
					return docGenerated;
				}

				String vedocConfigFolder = VEFileSystemHelper.GetVEDocumentationConfigFolder();
				string xmlFilePath = Path.Combine(vedocConfigFolder, $"{Engine.MasterDatabaseId}_{Engine.CurrentProject.Project.Id}_LastDocumentation.xml");
				string destFilePath = Path.Combine(vedocConfigFolder, $"{Engine.MasterDatabaseId}_{Engine.CurrentProject.Project.Id}_LastDocumentation.data");

				// The .data file takes priority. A legacy .xml file is read only when no .data
				// file exists. It is then rewritten as .data and deleted, so later calls take the
				// protobuf branch.
				if (System.IO.File.Exists(destFilePath))
				{
					docGenerated = destFilePath.ProtobufDeserialize<VELastDocumentGenerated>();
				}
				else if (System.IO.File.Exists(xmlFilePath))
				{
					docGenerated = xmlFilePath.XmlDeserializeFile<VELastDocumentGenerated>();
					VECommonSerializeHelper.ProtobufSerialize(destFilePath, docGenerated);
					VEFileSystemHelper.SetFileSecurity(destFilePath);
					System.IO.File.Delete(xmlFilePath);
				}
				else
				{
					// Null tells HasDocumentationGenerated that nothing was found.
					docGenerated = null;
				}

				return docGenerated;
			}
			catch (Exception ex)
			{
				throw ex.WriteException();
			}
		}

		public Boolean HasReviewDocumentationGenerated
		{
			get
			{
				try
				{
					// Same lookup as HasDocumentationGenerated, but it uses the review record and
					// its own cache field.
					_hasReviewDocumentationGenerated = GetLastReviewDocGeneratedDateTimePath() != null;
				}
				catch (Exception ex)
				{
					ex.WriteException();
					_hasReviewDocumentationGenerated = false;
				}
				return _hasReviewDocumentationGenerated.Value;
			}
		}

		public VELastDocumentGenerated GetLastReviewDocGeneratedDateTimePath()
		{
			try
			{
				if (!this.Engine.HasProjectLoaded) return null;

				// Same three-step lookup as GetLastDocGeneratedDateTimePath, using the
				// LastReviewDocumentation names.
				VELastDocumentGenerated docGenerated = new VELastDocumentGenerated();
				String info = this.Engine.CurrentProject.GetRepositoryData("LastReviewDocumentationAndPath");
				if (info != null)
				{
					docGenerated = info.XmlDeserialize<VELastDocumentGenerated>();
				}
				
				// Check if the VEDoc is in its old location
				if (System.IO.File.Exists(docGenerated.FilePath))
				{
					return docGenerated;
				}

				String vedocConfigFolder = VEFileSystemHelper.GetVEDocumentationConfigFolder();
				string xmlFilePath = Path.Combine(vedocConfigFolder, $"{Engine.MasterDatabaseId}_{Engine.CurrentProject.Project.Id}_LastReviewDocumentation.xml");
				string destFilePath = Path.Combine(vedocConfigFolder, $"{Engine.MasterDatabaseId}_{Engine.CurrentProject.Project.Id}_LastReviewDocumentation.data");

				if (System.IO.File.Exists(destFilePath))
				{
					docGenerated = destFilePath.ProtobufDeserialize<VELastDocumentGenerated>();
				}
				else if (System.IO.File.Exists(xmlFilePath))
				{
					docGenerated = xmlFilePath.XmlDeserializeFile<VELastDocumentGenerated>();
					VECommonSerializeHelper.ProtobufSerialize(destFilePath, docGenerated);
					VEFileSystemHelper.SetFileSecurity(destFilePath);
					System.IO.File.Delete(xmlFilePath);
				}
				else
				{
					docGenerated = null;
				}

				return docGenerated;
			}
			catch (Exception ex)
			{
				throw ex.WriteException();
			}
		}

		public VEDocumentSettings GetSettings()
		{
			try
			{
				// Returns null rather than defaults when no project is loaded, unlike the catch
				// branch below, which returns defaults.
				if (!this.Engine.HasProjectLoaded) return null;

				VEDocumentSettings settings = VEDocumentSettings.GetDefault();
				String key = this.MachineName + VEAPIDocumentationInstance.DocKEY;
				String info = this.Engine.CurrentProject.GetRepositoryData(key);
				VEDocumentSettings result = settings;

				if (info != null)
				{
					result = info.XmlDeserialize<VEDocumentSettings>();

					// A saved location is kept only if it still exists and is writable. Otherwise
					// it falls back to the default documentation folder, so a moved or locked
					// folder does not break generation.
					var dirInfo = new DirectoryInfo(result.Location);

					if (dirInfo.Exists)
					{
						if (!VEFileSystemHelper.CanWrite(dirInfo.FullName))
						{
							result.Location = settings.Location;
						}
					}
					else
					{
						result.Location = settings.Location;
					}
				}

				// Marks the result as interactive settings, even when it came from the repository.
				result.IsSchedulingSettings = false;

				return result;
			}
			catch (Exception ex)
			{
				ex.WriteException();
				// The fallback keeps IsSchedulingSettings at its default value instead of setting
				// it explicitly.
				return VEDocumentSettings.GetDefault();
			}
		}

		public VEDocumentSettings GetSchedulingSettings()
		{	// used in Server tasks
			try
			{
				if (!this.Engine.HasProjectLoaded) return null;

				VEDocumentSettings settings = VEDocumentSettings.GetDefault();
				// Read under the scheduling key, which is separate from the DocKEY settings
				// written by SetSettings.
				String key = MachineName + VEAPIDocumentationInstance.DocSchedulingKEY;

				String info = this.Engine.CurrentProject.GetRepositoryData(key);
				if (info != null)
				{
					settings = info.XmlDeserialize<VEDocumentSettings>();
					settings.Location = VEFileSystemHelper.GetVEDocFolder();      // overwrite Location, to force documentation generation in VisualExpert/Documentation directory
				}

				// Set on every return path, including defaults and the catch branch, so callers
				// can tell these apart from interactive settings.
				settings.IsSchedulingSettings = true;

				return settings;
			}
			catch (Exception ex)
			{
				ex.WriteException();
				VEDocumentSettings settings = VEDocumentSettings.GetDefault();
				settings.IsSchedulingSettings = true;
				return settings;
			}
		}

		/// <summary>
		/// Writes only the per-machine interactive settings. Nothing here writes the scheduling
		/// key. It also requires a loaded project, because there is no HasProjectLoaded check.
		/// </summary>
		public void SetSettings(VEDocumentSettings settings)
		{
			String info = settings.XmlSerialize();
			String key = MachineName + VEAPIDocumentationInstance.DocKEY;
			this.Engine.CurrentProject.SetRepositoryInfo(key, info);
		}
	}
}
