/*
 * Four static helpers read the text behind a VEEditSourceCodeView and, where supported, write
 * edited text back, each for a different kind of source location. Results and errors go back
 * through the view itself: IsSuccess and a localized ErrorMessage are set on failure, so callers
 * must check the view as well as the return value. The database helper hands the work to the
 * view's location object. The file-system helper opens the file named in the view's metadata and
 * keeps the whole file in AllSourceCode, so a later save can splice the edited fragment back in.
 * Because of this, the file-system GetSourceCode must run before its SaveSourceCode on the same
 * view. The PowerBuilder-target and source-control helpers only read.
 */
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.API.Helper;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.EditSourceCode;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Text;
using System.IO;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization {
    /// <summary>
    /// Provides methods to manage edit source code
    /// </summary>
    public class VEDatabaseEditSourceCode {
        /// <summary>
        /// Gets the source code
        /// </summary>
        /// <param name="editSourceCode"></param>
        /// <returns></returns>
        public static string GetSourceCode(VEEditSourceCodeView editSourceCode) {
            // SourceCodeLocation must be a VESourceCodeLocationDatabaseBase or a type derived from
            // it; any other location makes this explicit cast throw InvalidCastException.
            VESourceCodeLocationDatabaseBase sourceCodeLocationDB = (VESourceCodeLocationDatabaseBase)editSourceCode.SourceCodeLocation;
            return sourceCodeLocationDB.GetEditSourceCodeView(editSourceCode);
        }

        /// <summary>
        /// Saves the source code
        /// </summary>
        /// <param name="editSourceCode"></param>
        /// <returns></returns>
        public static void SaveSourceCode(VEEditSourceCodeView editSourceCode) {
            // A null view is ignored without any error report, because there is no view on which
            // to set IsSuccess or ErrorMessage.
            if (editSourceCode == null)
                return;

            VESourceCodeLocationDatabaseBase sourceCodeLocationDB = (VESourceCodeLocationDatabaseBase)editSourceCode.SourceCodeLocation;
            sourceCodeLocationDB.SaveSourceCode(editSourceCode);
        }
    }

    /// <summary>
    /// Provides methods to manage edit source code
    /// </summary>
    public class VEFileSystemEditSourceCode {
        /// <summary>
        /// Gets the source code
        /// </summary>
        /// <param name="editSourceCode"></param>
        /// <returns></returns>
        public static string GetSourceCode(VEEditSourceCodeView editSourceCode) {
            string sourceCode = string.Empty;

            object metaDataValue = null;
            string filePath = null;
            System.Text.Encoding fileEncoding = Encoding.UTF8;

            // The file path comes only from the ExtractorResourcePath metadata entry; without it
            // the method reports file-not-found and returns null.
            if (!editSourceCode.Metadata.TryGetValue(Common.Model.VEAttributeType.ExtractorResourcePath, out metaDataValue)) {
                editSourceCode.IsSuccess = false;
                editSourceCode.ErrorMessage = string.Format(VEResourceManagerHelper.GetResourceValue("VEM_EditSourceCode_File_Not_Found_Message"), filePath);
                return null;
            }

            filePath = Convert.ToString(metaDataValue);
            metaDataValue = null;

            // The Encoding metadata value is unboxed as an int code page, so it must be stored as
            // a boxed int; the UTF-8 default applies when the entry is absent.
            if (editSourceCode.Metadata.TryGetValue(Common.Model.VEAttributeType.Encoding, out metaDataValue)) {
                fileEncoding = Encoding.GetEncoding((int)metaDataValue);
                if (fileEncoding == null)
                    fileEncoding = Encoding.UTF8;
            }
            
            if (!System.IO.File.Exists(filePath)) {
                editSourceCode.IsSuccess = false;
                editSourceCode.ErrorMessage = string.Format(VEResourceManagerHelper.GetResourceValue("VEM_EditSourceCode_File_Not_Found_Message"), filePath);
                return null;
            }

            // Files with the extensions .PBL, .PBT, .PBPROJ, .PBW and .PBSLN are rejected in any
            // letter case, which is the same set IsEditableSourceFile refuses.
            string extensionFile = Path.GetExtension(filePath);
            if ((extensionFile.ToUpperInvariant().Equals(".PBL") || extensionFile.ToUpperInvariant().Equals(".PBT") || extensionFile.ToUpperInvariant().Equals(".PBPROJ")
                || extensionFile.ToUpperInvariant().Equals(".PBW") || extensionFile.ToUpperInvariant().Equals(".PBSLN")
                ) == false) {
                // ReadFile returns text with every CRLF turned into LF, or null if reading failed,
                // and this method turns that null into a read-failure message.
                sourceCode = ReadFile(filePath, fileEncoding);
                if (sourceCode == null) {
                    editSourceCode.IsSuccess = false;
                    editSourceCode.ErrorMessage = string.Format(VEResourceManagerHelper.GetResourceValue("VEM_EditSourceCode_Failed_To_Read_File"), filePath);
                    return null;
                }
            }
            else {
                editSourceCode.IsSuccess = false;
                editSourceCode.ErrorMessage = string.Format(VEResourceManagerHelper.GetResourceValue("VEM_EditSourceCode_File_Not_Supported_Message"), filePath);
                return null;
            }

            // When CompareSource accepts the text, only the container item's range is returned and
            // the whole file is kept for the save step; otherwise AllSourceCode is cleared and the
            // whole file is returned.
            if (EditSourceCode.EditSourceCode.CompareSource(editSourceCode, sourceCode)) {
                if (editSourceCode.ContainerItem != null) {                    
                    // AllSourceCode keeps the LF-normalized text, which SaveSourceCode later uses
                    // as the base for the merge.
                    editSourceCode.AllSourceCode = sourceCode;
                    // ajout du +1 pour avoir la dernière ligne
                    int length = editSourceCode.ContainerItem.EndIndex - editSourceCode.ContainerItem.StartIndex + 1;
                    // EndIndex is inclusive: with StartIndex 10 and EndIndex 19 the length is 10,
                    // which is only taken when the text has at least 20 characters; if not, the
                    // whole file is returned and AllSourceCode is cleared so that a save replaces
                    // the file.
                    if (editSourceCode.ContainerItem.StartIndex + length <= sourceCode.Length)
                        sourceCode = sourceCode.Substring(editSourceCode.ContainerItem.StartIndex, length);
                    else
                        editSourceCode.AllSourceCode = null;
                }
                else
                    editSourceCode.AllSourceCode = null;
            }
            else {
                editSourceCode.AllSourceCode = null;
            }

            // On the success paths IsSuccess is not set here, so it keeps whatever value the view
            // already had.
            return sourceCode;
        }

        /// <summary>
        /// Saves the source code
        /// </summary>
        /// <param name="editSourceCode"></param>
        /// <returns></returns>
        public static void SaveSourceCode(VEEditSourceCodeView editSourceCode) {
            string sourceCode = string.Empty;
            object metaDataValue = null;
            string filePath = null;
            System.Text.Encoding fileEncoding = Encoding.UTF8;

            // The path and encoding lookups repeat those in GetSourceCode, so a save resolves the
            // same file and code page that the read used.
            if (!editSourceCode.Metadata.TryGetValue(Common.Model.VEAttributeType.ExtractorResourcePath, out metaDataValue)) {
                editSourceCode.IsSuccess = false;
                editSourceCode.ErrorMessage = string.Format(VEResourceManagerHelper.GetResourceValue("VEM_EditSourceCode_File_Not_Found_Message"), filePath);
                return;
            }

            filePath = Convert.ToString(metaDataValue);
            metaDataValue = null;

            if (editSourceCode.Metadata.TryGetValue(Common.Model.VEAttributeType.Encoding, out metaDataValue)) {
                fileEncoding = Encoding.GetEncoding((int)metaDataValue);
                if (fileEncoding == null)
                    fileEncoding = Encoding.UTF8;
            }
            
            if (!System.IO.File.Exists(filePath)) {
                editSourceCode.IsSuccess = false;
                editSourceCode.ErrorMessage = string.Format(VEResourceManagerHelper.GetResourceValue("VEM_EditSourceCode_File_Not_Found_Message"), filePath);
                return;
            }

            // These are the same five extensions that GetSourceCode and IsEditableSourceFile
            // refuse to edit.
            if ((Path.GetExtension(filePath).ToUpperInvariant().Equals(".PBL") || Path.GetExtension(filePath).ToUpperInvariant().Equals(".PBT")
                || Path.GetExtension(filePath).ToUpperInvariant().Equals(".PBPROJ") || Path.GetExtension(filePath).ToUpperInvariant().Equals(".PBW")
                || Path.GetExtension(filePath).ToUpperInvariant().Equals(".PBSLN")) == false) {
                try {
                    string newSourceCode;
                    
                    // merge du code source modifié et du code source non modifié
                    if (String.IsNullOrEmpty(editSourceCode.AllSourceCode)) {
                        // With no stored full text, the edited text becomes the entire file
                        // content.
                        newSourceCode = editSourceCode.EditedSourceCode;
                    } else {
                        // ajout du +1 pour avoir la dernière ligne
                        int iEndIndex = editSourceCode.ContainerItem.EndIndex + 1;
                        // The stored full text must still cover the item's range; with StartIndex
                        // 10, EndIndex 19 and a 15-character AllSourceCode, iEndIndex 20 is past
                        // the end, so the save is refused as file-modified and nothing is written.
                        if (editSourceCode.ContainerItem.StartIndex > editSourceCode.AllSourceCode.Length || iEndIndex > editSourceCode.AllSourceCode.Length)
                        {
                            editSourceCode.IsSuccess = false;
                            editSourceCode.ErrorMessage = string.Format(VEResourceManagerHelper.GetResourceValue("VEM_EditSourceCode_File_Modified"), filePath);
                            return;
                        }
                        // Using AllSourceCode of length 100, StartIndex 10 and EndIndex 19,
                        // characters 0 to 9 are kept, characters 10 to 19 are replaced by
                        // EditedSourceCode, and characters 20 to 99 follow.
                        string partBeforeEdition = editSourceCode.AllSourceCode.Substring(0, editSourceCode.ContainerItem.StartIndex);
                        string partAfterEdition = editSourceCode.AllSourceCode.Substring(iEndIndex);
                        newSourceCode = partBeforeEdition + editSourceCode.EditedSourceCode + partAfterEdition;
                    }

                    // The merged text came from the LF-normalized read, so the file is written
                    // with LF line breaks wherever the stored text was used.
                    WriteFile(filePath, newSourceCode, fileEncoding);
                    editSourceCode.IsSuccess = true;
                }
                catch (Exception ex) {
                    // WriteFile rethrows after tracing, so a write error reaches this block, which
                    // records the failure on the view and traces it wrapped with the localized
                    // message.
                    editSourceCode.IsSuccess = false;
                    editSourceCode.ErrorMessage = string.Format(VEResourceManagerHelper.GetResourceValue("VEM_EditSourceCode_Failed_To_Write_File"), filePath);
                    VETraceHelper.WriteException(new Exception(editSourceCode.ErrorMessage, ex));
                }
            }
            else {
                editSourceCode.IsSuccess = false;
                editSourceCode.ErrorMessage = string.Format(VEResourceManagerHelper.GetResourceValue("VEM_EditSourceCode_File_Not_Supported_Message"), filePath);
            }
        }

        /// <summary>
        /// Read file to string with the encoding page
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        private static string ReadFile(string filePath, System.Text.Encoding encoding) {
            try {
                // The raw bytes are decoded with the given encoding, and any I/O or decoding error
                // is traced and turned into a null result.
                byte[] _data = File.ReadAllBytes(filePath);
                string str = encoding.GetString(_data);
                // on remplace \r\n par \n sinon les lignes edité sont décalés dans l'éditeur de source code selon le nombre de retour charriot
                return str.Replace("\r\n", "\n");
            }
            catch (Exception ex) {
                // The error is only traced here; the caller sees null and sets the message on the
                // view.
                VETraceHelper.WriteException(new Exception(string.Format(VEResourceManagerHelper.GetResourceValue("VEM_EditSourceCode_Failed_To_Read_File"), filePath), ex));
            }
            return null;
        }

        /// <summary>
        /// Write a string to a file with the encoding page of the file
        /// </summary>
        /// <param name="physicalFullPath"></param>
        /// <param name="sourceCode"></param>
        /// <param name="fileEncoding"></param>
        /// <returns></returns>
        private static void WriteFile(string physicalFullPath, string sourceCode, System.Text.Encoding fileEncoding) {
            try {
                // The text is encoded with the same code page it was read with, and the file is
                // fully overwritten.
                byte[] _data = fileEncoding.GetBytes(sourceCode);
                File.WriteAllBytes(physicalFullPath, _data);
            }
            catch (Exception ex) {
                VETraceHelper.WriteException(ex);
                // The exception is rethrown so that SaveSourceCode can mark the view as failed.
                throw;
            }
        }

        /// <summary>
        /// Check if the extension type is editable 
        /// </summary>
        /// <param name="extension"></param>
        /// <returns></returns>
        public static bool IsEditableSourceFile(string extension) {
            // The extension is compared after ToUpperInvariant, so ".pbl" and ".PBL" both count as
            // not editable; the value must include the leading dot, as Path.GetExtension returns
            // it.
            switch (extension.ToUpperInvariant()) {
                case ".PBL":
                case ".PBT":
                case ".PBPROJ":
                case ".PBW":
                case ".PBSLN":
                    return false;
            }
            // Any other extension, including an empty one, is treated as editable.
            return true;
        }
    }

    /// <summary>
    /// Provides methods to manage edit source code
    /// </summary>
    public class VEPBTargetEditSourceCode {
        /// <summary>
        /// Gets the source code
        /// </summary>
        /// <param name="editSourceCode"></param>
        /// <returns></returns>
        public static string GetSourceCode(VEEditSourceCodeView editSourceCode) {
            string sourceCode = string.Empty;

            object metaDataValue = null;
            string filePath = null;
            // A null encoding here means the Encoding metadata entry is absent, in which case
            // File.ReadAllText uses its own default detection.
            System.Text.Encoding fileEncoding = null;

            // A missing ExtractorResourcePath leaves filePath null; File.Exists returns false for
            // null, so the file-not-found branch handles that case.
            if (editSourceCode.Metadata.TryGetValue(Common.Model.VEAttributeType.ExtractorResourcePath, out metaDataValue)) {
                filePath = Convert.ToString(metaDataValue);
            }
            metaDataValue = null;

            if (editSourceCode.Metadata.TryGetValue(Common.Model.VEAttributeType.Encoding, out metaDataValue)) {
                fileEncoding = Encoding.GetEncoding((int)metaDataValue);
            }

            if (System.IO.File.Exists(filePath)) {
                // Only files whose extension PBReader recognizes as a PowerBuilder component are
                // read; others are reported as not supported.
                if (PBReader.PBReader.IsPowerBuilderComponent(Path.GetExtension(filePath))) {
                    if (fileEncoding != null) {
                        // Unlike the file-system helper, this read keeps the original line endings
                        // and returns the whole file without slicing to a container item.
                        sourceCode = System.IO.File.ReadAllText(filePath, fileEncoding);
                    }
                    else {
                        sourceCode = System.IO.File.ReadAllText(filePath);
                    }
                }
                else {
                    editSourceCode.IsSuccess = false;
                    editSourceCode.ErrorMessage = string.Format(VEResourceManagerHelper.GetResourceValue("VEM_EditSourceCode_File_Not_Supported_Message"), filePath);
                }
            }
            else {
                editSourceCode.IsSuccess = false;
                editSourceCode.ErrorMessage = string.Format(VEResourceManagerHelper.GetResourceValue("VEM_EditSourceCode_File_Not_Found_Message"), filePath);
            }

            // Failures return string.Empty rather than null, so callers must rely on IsSuccess and
            // ErrorMessage to tell an empty file from an error.
            return sourceCode;
        }

        /// <summary>
        /// Saves the source code
        /// </summary>
        /// <param name="editSourceCode"></param>
        /// <returns></returns>
        public static void SaveSourceCode(VEEditSourceCodeView editSourceCode) {
        }
    }

    /// <summary>
    /// Provides methods to manage edit source code
    /// </summary>
    public class VESourceControlEditSourceCode {
        /// <summary>
        /// Gets the source code
        /// </summary>
        /// <param name="editSourceCode"></param>
        /// <returns></returns>
        public static string GetSourceCode(VEEditSourceCodeView editSourceCode) {
            string sourceCode = string.Empty;

            object metaDataValue = null;
            string filePath = null;
            Encoding fileEncoding = null;

            // The path comes from ExtractorPBSourceControlExtractedPath rather than
            // ExtractorResourcePath, so this reads the copy extracted from source control.
            if (editSourceCode.Metadata.TryGetValue(Common.Model.VEAttributeType.ExtractorPBSourceControlExtractedPath, out metaDataValue)) {
                filePath = Convert.ToString(metaDataValue);
            }
            metaDataValue = null;

            if (editSourceCode.Metadata.TryGetValue(Common.Model.VEAttributeType.Encoding, out metaDataValue)) {
                fileEncoding = Encoding.GetEncoding((int)metaDataValue);
            }

            // Any existing file is read regardless of its extension; only a missing file or path
            // is reported.
            if (System.IO.File.Exists(filePath)) {
                if (fileEncoding != null) {
                    sourceCode = System.IO.File.ReadAllText(filePath, fileEncoding);
                }
                else {
                    sourceCode = System.IO.File.ReadAllText(filePath);
                }
            }
            else {
                editSourceCode.IsSuccess = false;
                editSourceCode.ErrorMessage = string.Format(VEResourceManagerHelper.GetResourceValue("VEM_EditSourceCode_File_Not_Found_Message"), filePath);
            }

            // As in the PowerBuilder-target reader, a missing file yields string.Empty together
            // with the error set on the view.
            return sourceCode;
        }

        /// <summary>
        /// Saves the source code
        /// </summary>
        /// <param name="editSourceCode"></param>
        /// <returns></returns>
        public static void SaveSourceCode(VEEditSourceCodeView editSourceCode) {
        }
    }
}
