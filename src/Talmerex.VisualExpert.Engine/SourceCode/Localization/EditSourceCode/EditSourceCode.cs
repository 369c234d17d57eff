/*
 * Loads a source-code item for editing and routes saves back to the place the code came from.
 * GetEditSourceCode reads the item's language, source type, location and metadata from the project
 * database, hashes the parsed source stored there, rejects columns and tables, then fetches the
 * current text through the handler for its source type. SaveEditSourceCode passes the edited view
 * to the matching save handler, and CompareSource checks a text against the hash stored at load
 * time. Failures are reported through IsSuccess and ErrorMessage on the returned view, except
 * database errors, which are logged and rethrown.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.API.Helper;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserManagerV2;
using System;
using System.Data;
using Microsoft.SqlServer.Management;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.EditSourceCode
{
    public class EditSourceCode
    {
        /// <summary>
        /// Location data is loaded first; when it is missing, the method returns before the
        /// editability check and before any source is fetched.
        /// </summary>
        public static VEEditSourceCodeView GetEditSourceCode(VEEngine _engine, VEItemUI veItem, VEItemUI containerItem)
        {
            VEEditSourceCodeView editSourceCode = GetSourceLoactionData(_engine, veItem);

            // This flag stays false when the location query returns no row for
            // SourceCodeExtractedId.
            if (!editSourceCode.IsSourceCodeLocationInfoLoaded)
            {
                editSourceCode.IsSuccess = false;
                editSourceCode.ErrorMessage = VEResourceManagerHelper.GetResourceValue("VEM_EditSourceCode_Location_Not_Found_Message");
                return editSourceCode;
            }

            //Verifying if object is editable
            if (!IsEditableObject(editSourceCode))
            {
                // IsEditableObject has already written ErrorMessage, so only the success flag is
                // set here.
                editSourceCode.IsSuccess = false;
                return editSourceCode;
            }


            editSourceCode.ContainerItem = containerItem; //Original Container that the user started to edit the source code.

            // Fills SourceCode for FileSystem and Database items; other source types come back
            // with IsSuccess false and a not-supported message.
            GetSourceCode(ref editSourceCode);


            return editSourceCode;
        }



        /// <summary>
        /// Dispatches on the same SourceType strings as GetSourceCode, but SourceControl and PB
        /// targets or projects have save handlers here even though loading them is refused; a null
        /// or unrecognised type does nothing.
        /// </summary>
        public static void SaveEditSourceCode(VEEditSourceCodeView editSourceCode)
        {
            switch (editSourceCode.SourceType)
            {
                case "FileSystem":
                    VEFileSystemEditSourceCode.SaveSourceCode(editSourceCode);
                    break;
                case "SourceControl":
                    VESourceControlEditSourceCode.SaveSourceCode(editSourceCode);
                    break;
                case "PBTarget":
                case "PBProject":
                    VEPBTargetEditSourceCode.SaveSourceCode(editSourceCode);
                    break;
                case "Database":
                    VEDatabaseEditSourceCode.SaveSourceCode(editSourceCode);
                    break;
            }
        }

        public static bool CompareSource(VEEditSourceCodeView sourceCodeView, string source)
        {
            // A null hash, left when the parsed-source query found no row, always counts as
            // different.
            if (sourceCodeView.SourceHash == null) return false;
            // The stored hash is of SOURCECODEPARSED from the database, so equality means the
            // given text hashes the same as that stored parsed text.
            return sourceCodeView.SourceHash.Equals(VEHashManager.Instance.Compute(source));
        }

        /// <summary>
        /// Runs two queries on one open connection: the first fills the location and metadata, and
        /// the second hashes the stored parsed source.
        /// </summary>
        private static VEEditSourceCodeView GetSourceLoactionData(VEEngine _engine, VEItemUI veItem)
        {
            VEEditSourceCodeView editSourceCode = new VEEditSourceCodeView();
            editSourceCode.EditItem = veItem;

            using (SqlConnection oConnection = new SqlConnection(_engine.ProjectDatabaseCS))
            {
                oConnection.Open();
                // The per-analysis table names embed AnalyseId directly in the SQL text, while the
                // extracted-code id is passed as a parameter.
                var QueryText = $@"SELECT L.VELanguage,L.SourceType,L.Location,SCE.Metadata as SCEMetadata,SC.Metadata as SCMetadata 
                            FROM [dbo].[SourceCodeExtracted_{veItem.AnalyseId}] SCE
                                INNER JOIN [dbo].[SourceCode_{veItem.AnalyseId}] SC ON [SCE].[SourceCode_id] = [SC].[Id]
                                INNER JOIN [dbo].[SourceCodeLocation] L ON [SC].[SourceCodeLocation_Id] = L.[Id]
                            WHERE SCE.[Id] =@SourceCodeExtractedId";



                using (SqlCommand oQuerry = oConnection.CreateCommand())
                {
                    oQuerry.CommandType = CommandType.Text;
                    oQuerry.CommandText = QueryText;
                    oQuerry.Parameters.AddWithValue("@SourceCodeExtractedId", veItem.SourceCodeExtractedId);

                    try
                    {
                        using (SqlDataReader dataReader = oQuerry.ExecuteReader())
                        {
                            // Only the first row is used; with no row the view keeps
                            // IsSourceCodeLocationInfoLoaded false, which GetEditSourceCode turns
                            // into the location-not-found message.
                            if (dataReader.Read())
                            {
                                editSourceCode.TransformToVEEditSourceCodeView(dataReader);
                                editSourceCode.IsSourceCodeLocationInfoLoaded = true;


                            }
                        }

                    }
                    catch (System.Exception ex)
                    {
                        // The failing query text is traced together with the exception, then the
                        // exception is rethrown so callers see the database error instead of a
                        // partly filled view.
                        VETraceHelper.TraceError(string.Format(VEResourceManagerHelper.GetResourceValue("VEM_EditSourceCode_Query_Issue_Message"), QueryText));
                        VETraceHelper.WriteException(ex);
                        throw;
                    }
                }

                QueryText = $@"SELECT SE.SOURCECODEPARSED FROM [DBO].[SOURCECODEEXTRACTED_{veItem.AnalyseId}] SE WHERE SE.ID = @SourceCodeExtractedId";

                using (SqlCommand oQuerry = oConnection.CreateCommand())
                {
                    oQuerry.CommandType = CommandType.Text;
                    oQuerry.CommandText = QueryText;
                    oQuerry.Parameters.AddWithValue("@SourceCodeExtractedId", veItem.SourceCodeExtractedId);

                    try
                    {
                        var parsedSourceCode = oQuerry.ExecuteScalar();
                        // ExecuteScalar returns null when no row exists, which leaves SourceHash
                        // null, so CompareSource reports a mismatch.
                        if (parsedSourceCode != null) editSourceCode.SourceHash = VEHashManager.Instance.Compute(parsedSourceCode.ToString());
                    }
                    catch (System.Exception ex)
                    {
                        VETraceHelper.TraceError(string.Format(VEResourceManagerHelper.GetResourceValue("VEM_EditSourceCode_Query_Issue_Message"), QueryText));
                        VETraceHelper.WriteException(ex);
                        throw;
                    }
                }

                oConnection.Close();
            }

            return editSourceCode;
        }

        /// <summary>
        /// Columns are refused before metadata is read; for other items a Table type in the
        /// metadata is refused, and items with no BDDObjectType entry stay editable.
        /// </summary>
        private static bool IsEditableObject(VEEditSourceCodeView editSourceCode)
        {
            var isEditableObject = true;

            if (editSourceCode.EditItem.Type == VEItemType.Column)
            {
                isEditableObject = false;
                editSourceCode.ErrorMessage = string.Format(VEResourceManagerHelper.GetResourceValue("VEM_EditSourceCode_Not_Supported_Message"), editSourceCode.EditItem.Type.ToString());
                return isEditableObject;
            }


            var databaseObjectType = DatabaseObjectType.Nothing;

            object objectType = null;

            if (editSourceCode.Metadata.TryGetValue(VEAttributeType.BDDObjectType, out objectType))
            {
                // Unboxing needs the stored object to be a boxed DatabaseObjectType or its
                // underlying integer type; any other value throws InvalidCastException.
                databaseObjectType = (DatabaseObjectType)objectType;
            }

            if (databaseObjectType == DatabaseObjectType.Table)
            {
                isEditableObject = false;
                editSourceCode.ErrorMessage = string.Format(VEResourceManagerHelper.GetResourceValue("VEM_EditSourceCode_Not_Supported_Message"), databaseObjectType.ToString());
            }

            return isEditableObject;
        }

        private static void GetSourceCode(ref VEEditSourceCodeView editSourceCode)
        {
            // A null or empty SourceType is reported as invalid; a non-empty value outside the
            // cases falls through with SourceCode and IsSuccess left unchanged.
            if (!string.IsNullOrEmpty(editSourceCode.SourceType))
            {
                switch (editSourceCode.SourceType)
                {
                    case "FileSystem":
                        editSourceCode.SourceCode = VEFileSystemEditSourceCode.GetSourceCode(editSourceCode);
                        break;
                    case "SourceControl":
                        editSourceCode.IsSuccess = false;
                        editSourceCode.ErrorMessage = string.Format(VEResourceManagerHelper.GetResourceValue("VEM_EditSourceCode_Not_Supported_Message"), editSourceCode.SourceType);
                        break;
                    case "PBTarget":
                    case "PBProject":
                        editSourceCode.IsSuccess = false;
                        editSourceCode.ErrorMessage = string.Format(VEResourceManagerHelper.GetResourceValue("VEM_EditSourceCode_Not_Supported_Message"), editSourceCode.SourceType);
                        break;
                    case "Database":
                        editSourceCode.SourceCode = VEDatabaseEditSourceCode.GetSourceCode(editSourceCode);
                        break;

                }
            }
            else
            {
                editSourceCode.IsSuccess = false;
                editSourceCode.ErrorMessage = VEResourceManagerHelper.GetResourceValue("VEM_EditSourceCode_SourceType_Invalid_Message");
            }

        }

    }
}
