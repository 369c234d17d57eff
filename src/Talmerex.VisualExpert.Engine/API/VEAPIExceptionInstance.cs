/*
 * Manages user-defined exception entries for the current project. It saves, reads and deletes them
 * through an entity context on the project database, with the item-related fields kept in a
 * protobuf blob, and it exports them to a binary file or an Excel sheet and imports them back. It
 * also feeds an exception-picking tree: GetTargetChrildren, GetParameters and GetParent build
 * nodes either from fixed lists or by running the private macro classes through Engine.Macro,
 * which query the per-analysis VeItem table. Each public entry point opens its own context or
 * connection, so no state is kept between calls beyond the engine. Both exports start from
 * GetAllExceptions, so they carry its deserialisation and parameter-name resolution.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using ClosedXML.Excel;
using Microsoft.Data.SqlClient;
using Microsoft.SqlServer.Types;
using Newtonsoft.Json;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.API.Helper;
using Talmerex.VisualExpert.Engine.ExceptionConfig;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using System.IO;

namespace Talmerex.VisualExpert.Engine.API
{
	/// <summary>
	/// Wraps one VEEngine. Database access depends on the engine's connection strings, current
	/// project and AnalyseId at the moment of each call.
	/// </summary>
	public sealed class VEAPIExceptionInstance
	{
		private VEEngine _engine;
		/// <summary>
		/// Column captions of the Excel export. GenerateDataTableForExport uses them both as column
		/// names and as keys to fill row cells, so renaming one changes the sheet header.
		/// </summary>
		private const string COL_EXCEPTIONTYPE = "Type Of Exception";
		private const string COL_ITEMTYPE = "Type Of Item";
		private const string COL_ITEMNAME = "Item Name";
		private const string COL_PARAMETER = "Parameter";

		public VEAPIExceptionInstance(VEEngine Engine)
		{
			_engine = Engine;
		}

		internal VEEngine Engine { get { return _engine; } }

		#region CRUD

		/// <summary>
		/// Creation ou modification d'une exceotion
		/// </summary>
		/// <param name="objException"></param>
		public void SetExceptionInformation(VEExceptionDetails objException)
		{
			try
			{
				// Only the item-related fields are copied into a fresh object before serialising,
				// because Id, Name and ExceptionType are stored in their own columns.
				VEExceptionDetails objExceptionDetails = new VEExceptionDetails();

				objExceptionDetails.ItemName = objException.ItemName;
				objExceptionDetails.ParentName = objException.ParentName;
				objExceptionDetails.ItemNameFormat = objException.ItemNameFormat;
				objExceptionDetails.CategoryItem = objException.CategoryItem;
				objExceptionDetails.ExceptionItemType = objException.ExceptionItemType;
				objExceptionDetails.Parameters = objException.Parameters;
				objExceptionDetails.ParametersAllow = objException.ParametersAllow;

				using (var entityContext = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
				{
					// Verifier si mon exception existe déja avec le meme Id
					var exception = entityContext.Veexceptions.Where(info => info.Id == objException.Id).FirstOrDefault();
					// Convert.ToString on the enum gives its member name. A name longer than 50
					// characters aborts the save, while an over-long Name is cut below instead.
					if (Convert.ToString(objException.ExceptionType).Length > 50)
						throw new InvalidOperationException("Keep the Exception Type length less than 50 chars");
					// Truncation happens on the caller's own object, so the caller sees the
					// shortened name afterwards. For example, a 60-character name keeps its first
					// 50 characters.
					if (Convert.ToString(objException.Name).Length > 50)
						objException.Name = objException.Name.Substring(0, 50);
					// An Id with no matching row inserts a new row. The new row's Id is not taken
					// from objException here.
					if (exception == null) //le nouveau
					{
						VEExceptions newException = new VEExceptions
						{
							Name = objException.Name,
							Description = objException.GetDescription(),
							ExceptionType = Convert.ToString(objException.ExceptionType),
							ExceptionDetails = VECommonSerializeHelper.ProtobufSerialize(objExceptionDetails)
						};
						entityContext.Add(newException);
					}
					else
					{
						exception.Name = objException.Name;
						exception.Description = objException.GetDescription();
						exception.ExceptionType = Convert.ToString(objException.ExceptionType);
						exception.ExceptionDetails = VECommonSerializeHelper.ProtobufSerialize(objExceptionDetails);
					}
					// A single SaveChanges commits either the insert or the update.
					entityContext.SaveChanges();
				}

			}
			catch (Exception ex)
			{
				// The exception object returned by VETraceHelper.WriteException is what gets
				// thrown to the caller.
				throw VETraceHelper.WriteException(ex);
			}

		}

		/// <summary>
		/// Recupérer tous les exceptions
		/// </summary>
		/// <returns></returns>
		public List<VEExceptionDetails> GetAllExceptions()
		{
			try
			{
				List<VEExceptionDetails> list = new List<VEExceptionDetails>();
				using (var entityContext = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
				{
					// All rows are loaded in one query, and each blob is then deserialised in
					// memory.
					List<VEExceptions> result = entityContext.Veexceptions.ToList();
					foreach (VEExceptions info in result)
					{
						// Item fields come from the blob, while Id, Name and ExceptionType come
						// from the row columns.
						VEExceptionDetails exceptionDetails = VECommonSerializeHelper.TryDeserialize<VEExceptionDetails>(info.ExceptionDetails);

						// Enum.Parse is case-insensitive here. It throws on a stored type name
						// that the enum does not define, which aborts the whole listing.
						VEExceptionDetails tempException = new VEExceptionDetails
						{
							Id = info.Id,
							Name = info.Name,
							ExceptionType = (VEExceptionType)Enum.Parse(typeof(VEExceptionType), info.ExceptionType, true),
							ItemName = exceptionDetails.ItemName,
							ParentName = exceptionDetails.ParentName,
							ItemNameFormat = exceptionDetails.ItemNameFormat,
							ExceptionItemType = exceptionDetails.ExceptionItemType,
							CategoryItem = exceptionDetails.CategoryItem,
							Parameters = exceptionDetails.Parameters,
							ParametersAllow = exceptionDetails.ParametersAllow
						};

						// Parameters holds parameter ids, and only the first one is resolved to a
						// display name. For example, Parameters = ["2"] with an allowed entry
						// whose ParameterId is "2" sets SelectedParameter to that entry's Name; no
						// match leaves it unset.
						if (tempException.ParametersAllow.Count > 0 && tempException.Parameters.Count > 0)
						{
							var selectedParam = tempException.ParametersAllow.FirstOrDefault(x => x.ParameterId == tempException.Parameters[0]);
							if (selectedParam != null)
							{
								tempException.SelectedParameter = selectedParam.Name;
							}
						}
						list.Add(tempException);
					}
				}
				return list;
			}
			catch (Exception ex)
			{
				throw VETraceHelper.WriteException(ex);
			}
		}

		/// <summary>
		/// Recupérer les info d'une seul exceptions
		/// </summary>
		/// <returns></returns>
		public VEExceptionDetails GetExceptionInformation(int Id)
		{
			try
			{
				// Stays null when no row has this Id, so callers must handle a null result.
				VEExceptionDetails exception = null;
				using (var entityContext = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
				{
					VEExceptions result = entityContext.Veexceptions.Where(info => info.Id == Id).FirstOrDefault();
					if (result != null)
					{
						VEExceptionDetails exceptionDetails = VECommonSerializeHelper.TryDeserialize<VEExceptionDetails>(result.ExceptionDetails);

						// Same mapping as GetAllExceptions, but SelectedParameter is not filled in
						// here.
						VEExceptionDetails tempException = new VEExceptionDetails
						{
							Id = result.Id,
							Name = result.Name,
							ExceptionType = (VEExceptionType)Enum.Parse(typeof(VEExceptionType), result.ExceptionType, true),
							ItemName = exceptionDetails.ItemName,
							ParentName = exceptionDetails.ParentName,
							ItemNameFormat = exceptionDetails.ItemNameFormat,
							ExceptionItemType = exceptionDetails.ExceptionItemType,
							CategoryItem = exceptionDetails.CategoryItem,
							Parameters = exceptionDetails.Parameters,
							ParametersAllow = exceptionDetails.ParametersAllow
						};
						exception = tempException;
					}
				}

				return exception;
			}
			catch (Exception ex)
			{
				throw VETraceHelper.WriteException(ex);
			}
		}

		/// <summary>
		/// Supprimer Exception
		/// </summary>
		/// <param name="objException"></param>
		public bool DeleteException(VEExceptionDetails objException)
		{
			// Starts as true, so a missing row also reports true. Only an exception thrown by the
			// lookup or the delete yields false, and that exception is not rethrown.
			bool returnStatut = true;
			try
			{
				using (var entityContext = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
				{
					//Recuperer mon exception
					VEExceptions exception = entityContext.Veexceptions.Where(info => info.Id == objException.Id).FirstOrDefault();
					if (exception != null)
					{
						entityContext.Remove(exception);
						entityContext.SaveChanges();
						returnStatut = true;
					}
				}
			}
			catch (Exception)
			{
				returnStatut = false;
			}
			return returnStatut;
		}

		#endregion CRUD

		#region Export - Import

		/// <summary>
		/// Exporter toutes les exceptions existentes
		/// </summary>
		/// <returns></returns>
		public string ExportAllExceptions()
		{
			try
			{
				// Recupération de tous les exceptions dans une liste
				List<VEExceptionDetails> allExceptions = GetAllExceptions();

				// Creer un tableau contenant les exceptions serialisées
				byte[] data = VECommonSerializeHelper.ProtobufSerialize(allExceptions);

				// Creation du tableau d'export et le nom du fichier.
				string projectName = Engine.CurrentProject.ProjectName;
				// Each character that is not allowed in file names is replaced by an underscore,
				// so a project named "A/B" gives "A_B".
				var invalids = Path.GetInvalidFileNameChars();
				projectName = new string(projectName.Select(c => invalids.Contains(c) ? '_' : c).ToArray());
				// The timestamp uses the sortable "s" pattern with each colon replaced by " - ",
				// since colons are not valid in file names. The file always goes to the global
				// export folder.
				string Filename = Path.Combine(VEFileSystemHelper.GlobalExportFolder, "Encrypted_VEExceptions_" + projectName + "_" + DateTime.Now.ToString("s").ToString().Replace(":", " - ") + ".data");
				// WriteAllBytes overwrites any file of the same name, which can happen for two
				// exports of one project within the same second.
				File.WriteAllBytes(Filename, data);
				return Filename;
			}
			catch (Exception ex)
			{
				throw VETraceHelper.WriteException(ex);
			}
		}

		/// <summary>
		/// Importer tous les exceptions
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		public bool ImportAllExceptions(byte[] data)
		{
			try
			{
				// Deserialiser le tableau en liste des exceptions
				List<VEExceptionDetails> exceptionDetailsList = VECommonSerializeHelper.TryDeserialize<List<VEExceptionDetails>>(data);

				// Each entry opens its own context and saves on its own, so a failure midway
				// leaves the earlier entries committed.
				foreach (VEExceptionDetails exceptionDetail in exceptionDetailsList)
				{
					// recherche l'exception dans la base
					using (var entityContext = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
					{
						// Entries are matched to rows only by Id. An imported Id that exists
						// locally overwrites that row, and any other Id inserts a new row.
						VEExceptions exceptionExist = entityContext.Veexceptions.FirstOrDefault(X => X.Id == exceptionDetail.Id);
						// Si n'exsite pas on va l'ajouter
						if (exceptionExist == null)
						{
							// Unlike SetExceptionInformation, the whole imported object is passed
							// to the serializer rather than a copy of its item fields.
							VEExceptions exception = new VEExceptions
							{
								Name = exceptionDetail.Name,
								Description = exceptionDetail.GetDescription(),
								ExceptionType = Convert.ToString(exceptionDetail.ExceptionType),
								ExceptionDetails = VECommonSerializeHelper.ProtobufSerialize(exceptionDetail)
							};
							entityContext.Add(exception);
						}
						else
						{
							// Si existe, on va le mettre a jour par les nouvelle valeurs
							exceptionExist.Name = exceptionDetail.Name;
							exceptionExist.Description = exceptionDetail.GetDescription();
							exceptionExist.ExceptionType = Convert.ToString(exceptionDetail.ExceptionType);
							exceptionExist.ExceptionDetails = VECommonSerializeHelper.ProtobufSerialize(exceptionDetail);
						}

						entityContext.SaveChanges();
					}
				}

				// return true si l'import a bien marché
				return true;
			}
			catch (Exception ex)
			{
				throw VETraceHelper.WriteException(ex);
			}

		}

		/// <summary>
		/// Exporter les exceptions au format Excel
		/// </summary>
		public string ExportExceptionsToExcel()
		{
			try
			{
				// Recuperer toutes les exceptions dans liste
				List<VEExceptionDetails> exceptionDetails = this.GetAllExceptions();

				// Generer un Datatable qui represente l'excel a exporter
				DataTable dt = GenerateDataTableForExport(exceptionDetails);

				// Exporter le cataTable en format Excel
				return GenerateWorkSheetForExceptions(dt);
			}
			catch (Exception ex)
			{
				// Errors are recorded and swallowed here. An empty string tells the caller that no
				// file name was produced.
				VETraceHelper.WriteException(ex);
				// ne pas affecter a la logique et permettre le changement de fichier exceptions
				return string.Empty;
			}
		}

		/// <summary>
		/// Generer le fichier Excel des exceptions
		/// </summary>
		/// <param name="dt"></param>
		/// <returns></returns>
		private string GenerateWorkSheetForExceptions(DataTable dt)
		{
			// Stays empty if anything fails before the file name is built, and
			// ExportExceptionsToExcel passes that on to its caller.
			string fullName = string.Empty;

			// The title row (row 1), the header row (row 2) and the data rows (from row 3) are
			// filled in that order. The columns are then auto-sized and the top two rows frozen,
			// so the title and header stay visible while scrolling.
			try
			{
				// creation d'un nouveau workbook
				using var wb = new XLWorkbook();

				// Creation d'un workshhet et le nom
				var ws = wb.Worksheets.Add("Visual Expert Exceptions");

				// Creer les titres de matrice
				CreateMatrixTitleRow(ws, dt);

				// Creer la ligne d'en-tete
				CreateHeaderRows(ws, dt);

				// Creer les lignes de donnees
				CreateDataRows(ws, dt);

				// ajuster les colonnes
				ws.Columns().AdjustToContents();

				// Freezer les lignes
				ws.SheetView.FreezeRows(2);


				// definition du nom de l'exel
				string projectName = Engine.CurrentProject.ProjectName;
				var invalids = Path.GetInvalidFileNameChars();
				projectName = new string(projectName.Select(c => invalids.Contains(c) ? '_' : c).ToArray());
				// Same naming scheme as ExportAllExceptions, except that colons become "-" and the
				// extension is .xlsx.
				fullName = Path.Combine(VEFileSystemHelper.GlobalExportFolder, "VEExport_Exceptions_" + projectName + "_" + DateTime.Now.ToString("s").ToString().Replace(":", "-") + ".xlsx");

				// sauvegarder l'exel
				wb.SaveAs(fullName);
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
			return fullName;
		}

		/// <summary>
		///creer les titres
		/// </summary>
		/// <param name="ws"></param>
		/// <param name="dt"></param>
		private void CreateMatrixTitleRow(IXLWorksheet ws, DataTable dt)
		{
			// FillCellValue takes the row and column as strings; here row 1, column 2 gets the
			// table name. Columns 2 to 5 of row 1 are then merged so the title spans the four data
			// columns.
			ClosedXMLHelper.FillCellValue("1", "2", dt.TableName, ws);
			// Le nom de table
			var row = ws.Range(1, 2, 1, 5);
			row.Merge();
			ClosedXMLHelper.Applystyle(row.Style, ClosedXMLHelper.VEMatrixCellStyle.TitleStyle);
			// Header row height
			var heightrow = ws.Row(1);
			// The fixed 30-point height is set first, and AdjustToContents may then change it to
			// fit the title.
			heightrow.Height = 30;
			heightrow.AdjustToContents();
		}

		/// <summary>
		///Creer et remplir la ligne d'header 
		/// </summary>
		/// <param name="ws"></param>
		/// <param name="dt"></param>
		private void CreateHeaderRows(IXLWorksheet ws, DataTable dt)
		{
			// Header cells start at column 2, so table column c goes to sheet column c + 2. With
			// four columns this fills cells B2 to E2.
			for (int c = 0; c < dt.Columns.Count; c++)
			{
				string columnName = dt.Columns[c].Caption;

				ClosedXMLHelper.FillCellValue("2", (c + 2).ToString(), columnName, ws);
			}
			// style L'header
			var Columnweights = ws.Range(2, 2, 2, 5);
			ClosedXMLHelper.Applystyle(Columnweights.Style, ClosedXMLHelper.VEMatrixCellStyle.FixedColumnStyle);
		}

		/// <summary>
		/// Creer et remplir les lignes de donnees
		/// </summary>
		/// <param name="ws"></param>
		/// <param name="dt"></param>
		private void CreateDataRows(IXLWorksheet ws, DataTable dt)
		{
			// Walks column by column, then row by row. Table cell (r, c) goes to sheet row r + 3
			// and column c + 2, so the first exception's item name (c = 2) lands in D3.
			for (int c = 0; c < dt.Columns.Count; c++)
			{
				// avec padding de 3 puisqu'on a 1 ligne de titre et 1 ligne d'en-tete
				for (int r = 0; r < dt.Rows.Count; r++)
				{
					int row = r + 3;
					int col = c + 2; // avec padding de 2 puisque les donnees commencent a la 2eme colonne
					ClosedXMLHelper.FillCellValue(row.ToString(), col.ToString(), dt.Rows[r][c].ToString(), ws);
					// Parity is taken from the sheet row, not from r. The first data row is sheet
					// row 3 and gets the odd style; the second gets the even style.
					var cell = ws.Cell(row, col);
					//// Mettre style pour chaque ligne
					if (row % 2 == 0)
					{
						ClosedXMLHelper.Applystyle(cell.Style, ClosedXMLHelper.VEMatrixCellStyle.MemberRowEvenStyle);
					}
					else
					{
						ClosedXMLHelper.Applystyle(cell.Style, ClosedXMLHelper.VEMatrixCellStyle.MemberRowOddStyle);
					}
				}
			}
		}

		/// <summary>
		/// Generer le DataTable de l'excel 
		/// </summary>
		/// <param name="exceptionDetails"></param>
		private DataTable GenerateDataTableForExport(List<VEExceptionDetails> exceptionDetails)
		{
			// The table name becomes the merged sheet title in row 1.
			DataTable dt = new DataTable();
			dt.TableName = "Visual Expert Exceptions";

			// Creer les colonnes
			dt.Columns.Add(COL_EXCEPTIONTYPE);
			dt.Columns.Add(COL_ITEMTYPE);
			dt.Columns.Add(COL_ITEMNAME);
			dt.Columns.Add(COL_PARAMETER);

			// Creer les lignes par exception
			for (int j = 0; j < exceptionDetails.Count; j++)
			{
				DataRow dtRow = dt.NewRow();
				// Values are stored as objects and later written through ToString, so enum members
				// appear by name. The Item Name column holds the exception's Name, not ItemName.
				dtRow[COL_EXCEPTIONTYPE] = exceptionDetails[j].ExceptionType;
				dtRow[COL_ITEMTYPE] = exceptionDetails[j].ExceptionItemType;
				dtRow[COL_ITEMNAME] = exceptionDetails[j].Name;
				// Empty unless GetAllExceptions resolved the first parameter id to an allowed
				// parameter.
				dtRow[COL_PARAMETER] = exceptionDetails[j].SelectedParameter;
				dt.Rows.Add(dtRow);
			}
			return dt;
		}
		#endregion Export - Import

		#region Chargement de l'interface

		/// <summary>
		/// Recupérer le parent direct d'un element
		/// </summary>
		/// <param name="item"></param>
		/// <returns></returns>
		public string GetParentName(VEItemUI item)
		{
			// With no analysis (AnalyseId below 1), an empty string is returned without touching
			// the database.
			if (Engine.AnalyseId < 1)
				return string.Empty;

			string sourceCode;
			using (var connection = new SqlConnection(Engine.ProjectDatabaseCS))
			{
				connection.Open();

				using var command = connection.CreateCommand();
				// The table name depends on the analysis, so AnalyseId is formatted into the SQL
				// text. Only the item id goes through a parameter.
				string query = @"SELECT ParserId
                                        FROM [dbo].[VeItem_{0}] as ve WITH (NOLOCK)                               
                                        WHERE ve.Id = @VeItemId   
                                        ORDER BY ve.Name";
				query = string.Format(query,
						Engine.AnalyseId);
				command.Parameters.Add(new SqlParameter("VeItemId", item.HierarchyId));
				command.CommandText = query;
				// ExecuteScalar returns the first column of the first row. With no matching row it
				// returns null, and the ToString call below throws.
				var outputObject = command.ExecuteScalar();

				sourceCode = outputObject.ToString();
			}

			// ParserId is a '|'-separated value. Segments starting with "_$$_" are dropped and the
			// rest rejoined, so "a|_$$_x|b" becomes "a|b". Aggregate throws if every segment is
			// dropped.
			var root = new List<string>(sourceCode.Split('|'));
			root.RemoveAll(X => X.StartsWith("_$$_"));
			var result = root.Aggregate((a, b) => a + "|" + b);

			return result;
		}

		/// <summary>
		/// Cette methode permet de récuperer tous les catégories mis en exceptions d'un item donnée
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public List<VEItemUI> GetRootException(VEExceptionItemType type)
		{
			// A null parent selects the root level in GetTargetChrildren.
			return GetTargetChrildren(type, null);
		}

		/// <summary>
		/// Retourne le premier niveau du cible
		/// </summary>
		/// <param name="itemType"></param>
		/// <param name="parent"></param>
		/// <returns></returns>
		public List<VEItemUI> GetTargetChrildren(VEExceptionItemType itemType, VEItemUI parent)
		{
			// Children are chosen from the parent's type. No parent gives the root level; a
			// library node gives seven fixed category nodes; a PBMethod node, or any other type
			// whose name starts with "PB", runs VEExceptionMacro; any other parent yields an empty
			// list.
			List<VEItemUI> result = new List<VEItemUI>();
			if (parent == null)
			{
				// Command and SystemFunction roots are a single library node built in memory
				// without a query. Its children come from the VELibrary branch below.
				if (itemType == VEExceptionItemType.Command || itemType == VEExceptionItemType.SystemFunction)
				{
					VEItemUI powerbuilderLibrary = new VEItemUI() { Name = "Powerbuilder", Type = VEItemType.VELibrary, DisplayIcon = VEDisplayIconType.LibraryDefaultIcon, LinkType = LinkInfo.Called };
					result.Add(powerbuilderLibrary);
				}
				else
				{
					// Other item types run VEExceptionMacro on a VEOriginalHierachie item. That
					// sends the macro to its first branch, which lists items of SearchingType
					// (PBMethod here) marked as Called.
					VEExceptionMacro macro = new VEExceptionMacro(VEItemType.PBMethod);
					// Les exceptions sont par exception
					macro.ExceptionType = itemType;

					// l'item root du Projet
					VEItemUI item = new VEItemUI()
					{
						// hierarchie Id = "" pour tous
						Type = VEItemType.VEOriginalHierachie
					};
					// Executer la macro
					var macroResult = Engine.Macro.GetResult(macro, item);

					// The macro's results are read from the first returned item's VeItemChildren.
					// An empty result makes rootItem null, and the next line throws.
					VEItemMacroUI rootItem = macroResult.FirstOrDefault();
					return rootItem.VeItemChildren.ToList();
				}
			}
			else if (parent.Type is VEItemType.VELibrary) // pb composant
			{
				// Seven category nodes are built in memory. Their Type values are the ones
				// recognised by the switch below and by VEExceptionMacro's typeRoot list.
				result.Add(new VEItemUI() { Name = "Application Object", Type = VEItemType.Application, DisplayIcon = VEDisplayIconType.PBRootApplicationObject, LinkType = LinkInfo.Called });
				result.Add(new VEItemUI() { Name = "DataWindow Object", Type = VEItemType.PBRootDataWindow, DisplayIcon = VEDisplayIconType.PBRootDataWindow, LinkType = LinkInfo.Called });
				result.Add(new VEItemUI() { Name = "Function Object", Type = VEItemType.PBFunction, DisplayIcon = VEDisplayIconType.PBRootFunctionObject, LinkType = LinkInfo.Called });
				result.Add(new VEItemUI() { Name = "Menu", Type = VEItemType.PBMenu, DisplayIcon = VEDisplayIconType.PBRootMenu, LinkType = LinkInfo.Called });
				result.Add(new VEItemUI() { Name = "Structure", Type = VEItemType.PBStructure, DisplayIcon = VEDisplayIconType.PBRootStructure, LinkType = LinkInfo.Called });
				result.Add(new VEItemUI() { Name = "UserObject", Type = VEItemType.PBUserObject, DisplayIcon = VEDisplayIconType.PBRootUserObject, LinkType = LinkInfo.Called });
				result.Add(new VEItemUI() { Name = "Windows", Type = VEItemType.PBRootWindows, DisplayIcon = VEDisplayIconType.PBRootWindows, LinkType = LinkInfo.Called });
			}
			else if (parent.Type == VEItemType.PBMethod)//catecory => element
			{
				// For a PBMethod parent, the macro picks children by ExceptionType.
				// CommandCategory lists PBCommandUnknown items, InstructionCategory lists
				// PBFunction items, and any other value gives nothing.
				VEExceptionMacro macro = new VEExceptionMacro(VEItemType.PBMethod);
				// Les exceptions sont par exception
				macro.ExceptionType = itemType;
				// First() throws if the macro engine returns no item.
				VEItemMacroUI macroItemResult = Engine.Macro.GetResult(macro, parent).First();
				macroItemResult.VeItemChildren.ToList().ForEach(X => result.Add(X));
			}
			else if (parent.Type.ToString().StartsWith("PB"))
			{
				// Maps each category node to the item type listed under it, such as PBRootWindows
				// to PBWindow and Application to PBObject; any other type keeps its own. The
				// PBMenu starting value is always overwritten by the switch.
				VEItemType type = VEItemType.PBMenu;
				switch (parent.Type)
				{
					case VEItemType.Application: type = VEItemType.PBObject;
						break;
					case VEItemType.PBRootDataWindow: type = VEItemType.PBDataWindow;
						break;
					case VEItemType.PBFunction: type = VEItemType.PBFunction;
						break;
					case VEItemType.PBMenu: type = VEItemType.PBMenu;
						break;
					case VEItemType.PBStructure: type = VEItemType.PBStructure;
						break;
					case VEItemType.PBUserObject: type = VEItemType.PBUserObject;
						break;
					case VEItemType.PBRootWindows: type = VEItemType.PBWindow;
						break;
					default:
						type = parent.Type;
						break;
				}

				// A parent of one of the seven category types lists every item of the mapped type
				// under hierarchy "/". Any other parent lists PBCommandUnknown or PBFunction items
				// for that parent, depending on ExceptionType.
				VEExceptionMacro macro = new VEExceptionMacro(type);
				// Les exceptions sont par exception
				macro.ExceptionType = itemType;
				VEItemMacroUI macroItemResult = Engine.Macro.GetResult(macro, parent).First();
				macroItemResult.VeItemChildren.ToList().ForEach(X => result.Add(X));
			}

			return result;
		}

		/// <summary>
		/// Recupérer la liste des paramètre de l'exception
		/// </summary>
		/// <param name="item"></param>
		/// <returns></returns>
		public List<VEExceptionParameter> GetParameters(VEItemUI item)
		{
			// Only PBFunction items get parameters; any other type returns an empty list.
			if (item.Type != VEItemType.PBFunction)
			{
				return new List<VEExceptionParameter>();
			}
			// The macro returns the item's PBDeclarations descendants, excluding the item itself,
			// ordered by hierarchy id. That order fixes the ids assigned below.
			VEExceptionParametersMacro macro = new VEExceptionParametersMacro(VEItemType.PBDeclarations);
			VEItemMacroUI resultmacro = Engine.Macro.GetResult(macro, item).FirstOrDefault();
			List<VEExceptionParameter> exceptionParameters = new List<VEExceptionParameter>();
			var parameters = resultmacro.VeItemChildren.ToList();
			// Ids are 1-based positions stored as strings, so three declarations become "1", "2"
			// and "3". Saved exceptions refer to a parameter by this id, so changing the query
			// order changes which parameter an id means.
			int i = 1;
			parameters.ForEach(X => exceptionParameters.Add(new VEExceptionParameter { ParameterId = (i++).ToString(), Name = X.Name }));
			return exceptionParameters;
		}

		/// <summary>
		/// Recuper le parent direct d'un element.
		/// </summary>
		/// <param name="item"></param>
		/// <returns></returns>
		public VEItemUI GetParent(VEItemUI item)
		{
			// A null item is rejected before the macro runs.
			if (item is null)
			{
				throw new InvalidOperationException("The item is null");
			}
			// VEParentMacro's constructor ignores the type argument. The parent is read from the
			// first returned item's VeItemChildren.
			VEParentMacro macro = new VEParentMacro(VEItemType.PBFunction);
			VEItemMacroUI parentMacroItemResult = Engine.Macro.GetResult(macro, item).FirstOrDefault();
			return parentMacroItemResult.VeItemChildren.FirstOrDefault();
		}

		/// <summary>
		/// Recuperer l'element du PB pour l'element siuvant
		/// </summary>
		/// <param name="parent"></param>
		/// <returns></returns>
		private List<VEItemUI> GetPBElement(VEItemUI parent)
		{
			return null;
		}
		#endregion Chargement de l'interface

		#region MACROS

		/// <summary>
		/// Macro run through Engine.Macro that lists candidate exception items. SearchingType picks
		/// the item type for root-level and category queries, and ExceptionType chooses between
		/// command and function items elsewhere.
		/// </summary>
		private class VEExceptionMacro : VEMacroBase
		{
			/// <summary>
			/// No item types are passed to the base, and only SearchingType is taken from the
			/// argument.
			/// </summary>
			public VEExceptionMacro(VEItemType type)
				: base("ExceptionMacro", VEMacroType.Generic, new VEItemType[0], null)
			{
				SearchingType = type;
			}

			/// <summary>
			/// Le type de cateory a avoir
			/// </summary>
			public VEExceptionItemType ExceptionType { get; set; }

			/// <summary>
			/// la cateporie racine a avoir
			/// </summary>
			public VEItemType SearchingType { get; private set; }

			/// <summary>
			/// Overrides required by VEMacroBase; no text is set and no image is provided.
			/// </summary>
			protected override void SetLanguageCore()
			{
			}

			protected override Bitmap InitImg()
			{
				return null;
			}

			public override List<VEItemUI> GetResultCore(VEItemUI veitem)
			{
				// The project-root placeholder lists every item of SearchingType over a new
				// connection, each marked as Called.
				if (veitem.Type == VEItemType.VEOriginalHierachie)
				{
					List<VEItemUI> newResult = new List<VEItemUI>();
					///Instruction - Command
					///PB Object
					newResult = this.GetAllVEItemListByType(GetNewConnection(), SearchingType);
					newResult.ForEach(X => X.LinkType = LinkInfo.Called);
					return newResult;
				}
				else if (veitem.Type == VEItemType.PBMethod) //  P/b categorie
				{
					// A category item (PBMethod) lists PBCommandUnknown or PBFunction items,
					// depending on ExceptionType, each marked as Referenced. Other exception types
					// return an empty list.
					List<VEItemUI> newResult = new List<VEItemUI>();
					///Instruction - Command
					///PB Object
					switch (ExceptionType)
					{
						case VEExceptionItemType.CommandCategory: newResult = this.GetAllVEItemListByType(veitem, VEItemType.PBCommandUnknown);
							break;
						case VEExceptionItemType.InstructionCategory: newResult = this.GetAllVEItemListByType(veitem, VEItemType.PBFunction);
							break;
						default:
							break;
					}
					newResult.ForEach(X => X.LinkType = LinkInfo.Referenced);
					return newResult;
				}
				else
				{
					// These are the seven category types built by GetTargetChrildren. A parent of
					// one of these is searched from hierarchy "/" for SearchingType.
					List<VEItemType> typeRoot = new List<VEItemType>();
					typeRoot.Add(VEItemType.Application);
					typeRoot.Add(VEItemType.PBRootDataWindow);
					typeRoot.Add(VEItemType.PBFunction);
					typeRoot.Add(VEItemType.PBMenu);
					typeRoot.Add(VEItemType.PBStructure);
					typeRoot.Add(VEItemType.PBUserObject);
					typeRoot.Add(VEItemType.PBRootWindows);
					if (typeRoot.Contains(veitem.Type))
					{
						List<VEItemUI> result = new List<VEItemUI>();
						VEItemUI root = new VEItemUI
						{
							HierarchyId = "/"
						};
						result = this.GetAllVEItemListByType(root, SearchingType);
						result.ForEach(X => X.LinkType = LinkInfo.Called);
						return result;
					}
					else
					{
						///Instruction - Command
						///PB Object
						List<VEItemUI> result = new List<VEItemUI>();
						// Any other item lists its command or system-function items. Command and
						// SystemFunction are checked here, not the Category values checked for
						// PBMethod.
						switch (ExceptionType)
						{
							case VEExceptionItemType.Command: result = this.GetAllVEItemListByType(veitem, VEItemType.PBCommandUnknown);
								break;
							case VEExceptionItemType.SystemFunction: result = this.GetAllVEItemListByType(veitem, VEItemType.PBFunction);
								break;
							default:
								break;
						}

						result.ForEach(X => X.LinkType = LinkInfo.Referenced);
						return result;
					}
				}
			}

			/// <summary>
			/// Uses the same branching as the single-item overload. Each item's branch assigns
			/// result, so the list returned is the one computed for the last item; an empty veitems
			/// gives an empty list.
			/// </summary>
			public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
			{
				List<VEItemUI> result = new List<VEItemUI>();
				foreach (VEItemUI item in veitems)
				{
					if (item.Type == VEItemType.VEOriginalHierachie)
					{
						///Instruction - Command
						///PB Object
						result = this.GetAllVEItemListByType(GetNewConnection(), SearchingType);
						result.ForEach(X => X.LinkType = LinkInfo.Called);
					}
					else if (item.Type == VEItemType.PBMethod) // P/b categorie  
					{
						switch (ExceptionType)
						{
							case VEExceptionItemType.CommandCategory: result = this.GetAllVEItemListByType(item, VEItemType.PBCommandUnknown);
								break;
							case VEExceptionItemType.InstructionCategory: result = this.GetAllVEItemListByType(item, VEItemType.PBFunction);
								break;
							default:
								break;
						}
						result.ForEach(X => X.LinkType = LinkInfo.Referenced);
					}
					else
					{
						List<VEItemType> typeRoot = new List<VEItemType>();
						typeRoot.Add(VEItemType.Application);
						typeRoot.Add(VEItemType.PBRootDataWindow);
						typeRoot.Add(VEItemType.PBFunction);
						typeRoot.Add(VEItemType.PBMenu);
						typeRoot.Add(VEItemType.PBStructure);
						typeRoot.Add(VEItemType.PBUserObject);
						typeRoot.Add(VEItemType.PBRootWindows);
						if (typeRoot.Contains(item.Type))
						{
							VEItemUI root = new VEItemUI
							{
								HierarchyId = "/"
							};
							result = this.GetAllVEItemListByType(root, SearchingType);
							result.ForEach(X => X.LinkType = LinkInfo.Called);
						}
						else
						{
							///Instruction - Command
							///PB Object
							switch (ExceptionType)
							{
								case VEExceptionItemType.Command: result = this.GetAllVEItemListByType(item, VEItemType.PBCommandUnknown);
									break;
								case VEExceptionItemType.SystemFunction: result = this.GetAllVEItemListByType(item, VEItemType.PBFunction);
									break;
								default:
									break;
							}

							result.ForEach(X => X.LinkType = LinkInfo.Referenced);
						}
					}
				}
				// Distinct removes repeated entries according to VEItemUI's equality.
				result = result.Distinct().ToList();
				return result;
			}
		}

		/// <summary>
		/// Macro that lists the descendants of one item that have a given item type. GetParameters
		/// uses it with PBDeclarations.
		/// </summary>
		private class VEExceptionParametersMacro : VEMacroBase
		{
			public VEExceptionParametersMacro(VEItemType type)
				: base("ExceptionParametersMacro", VEMacroType.Generic, new VEItemType[0], null)
			{
				VEItemType = type;
			}

			public VEItemType VEItemType { get; set; }

			protected override void SetLanguageCore()
			{
			}

			protected override Bitmap InitImg()
			{
				return null;
			}

			public override List<VEItemUI> GetResultCore(VEItemUI veitem)
			{
				// IsDescendantOf is true for the node itself, so the extra condition excludes the
				// item. Ordering by hierarchy id gives the sequence that GetParameters numbers.
				string query = @"SELECT I.Id.ToString() as IdString, I.Id, Name,Description, SourceCodeExtracted_Id, LineNumber, 
	                            StartIndex, EndIndex, VeItemType_Id, CharPositionInLine, DatabaseId, 
                                I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level 
                               FROM [dbo].[VeItem_{0}] I WITH (NOLOCK) 
                               WHERE I.VeItemType_Id = @VeItemType
                                    
                                    AND I.Id.IsDescendantOf(@VeItemId) = 1 
                                    AND I.Id <> (@VeItemId)
                                    ORDER BY I.Id";
				// AnalyseId here is the macro's own property, formatted into the table name.
				query = string.Format(query,
						AnalyseId);
				List<SqlParameter> parameters = new List<SqlParameter>();
				parameters.Add(new SqlParameter("VeItemId", veitem.HierarchyId));
				// The type is passed as its integer value to compare with VeItemType_Id.
				parameters.Add(new SqlParameter("VeItemType", (int)VEItemType));
				return VEMacroHelper.ExecuteQuery(new VEExecuteQueryContext(Engine.MasterDatabaseId, ProjectId, AnalyseId), GetNewConnection(), query, CancellationToken.None, false, parameters.ToArray());
			}

			public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
			{
				// Not used
				return new List<VEItemUI>();
			}
		}

		/// <summary>
		/// Macro that loads the immediate parent of an item from its hierarchy id.
		/// </summary>
		private class VEParentMacro : VEMacroBase
		{
			public VEParentMacro(VEItemType type)
				: base("GetParentMacro", VEMacroType.Generic, new VEItemType[0], null)
			{

			}

			/// <summary>
			/// Le type de cateory a avoir
			/// </summary>
			public VEExceptionItemType ExceptionType { get; set; }

			protected override void SetLanguageCore()
			{
			}

			protected override Bitmap InitImg()
			{
				return null;
			}

			public override List<VEItemUI> GetResultCore(VEItemUI veitem)
			{
				SqlHierarchyId ancestorsId = veitem.GetSqlHierarchyId();
				// GetAncestor(1) moves one level up, so /1/3/ gives /1/. Its string form is then
				// used to load that row.
				SqlHierarchyId sqlAncestorsId = ancestorsId.GetAncestor(1);
				VEItemUI parentItem = GetVeItemById(GetNewConnection(), sqlAncestorsId.ToString());
				List<VEItemUI> result = new List<VEItemUI>();
				// Returned as a one-element list, which GetParent reads back through
				// VeItemChildren.
				result.Add(parentItem);
				return result;
			}

			public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
			{
				// Not used
				return new List<VEItemUI>();
			}
		}
		#endregion MACROS
	}
}
