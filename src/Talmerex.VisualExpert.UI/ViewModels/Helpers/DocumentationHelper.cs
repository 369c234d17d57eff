/*
 * Checks whether a folder can be used for generated documentation and looks up the most recent
 * generated document for a report. IsValidPath chooses its test from
 * VEBackgroundWorkerConfig.RunByVEService: under the service it reads the folder's access rules
 * and looks at those naming NT AUTHORITY\SYSTEM, otherwise it tries to create a throwaway file in
 * the folder. CheckExistingDocmentation asks the engine for the last generated document of the
 * report's kind and copies its time, path and format into static UCDocumentCenter properties. Both
 * methods trace failures and return false rather than throwing.
 */
using Talmerex.VisualExpert.DocumentationV3;
using Talmerex.VisualExpert.DocumentationV3.Doc;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.Config;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.UserControls.GenerateDocument;
using System;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.ViewModels.Helpers
{
    public class DocumentationHelper
    {
        #region Public Methods

        /// <summary>
        /// Determines whether [is valid path] [the specified folderpath].
        /// </summary>
        public static bool IsValidPath(string folderpath)
        {
            // Starts true and only a failing check flips it, so in the service branch a folder
            // with no rule naming SYSTEM counts as valid.
            bool success = true;
            VEBackgroundWorkerConfig config = VEBackgroundWorkerConfig.Get();
            bool isVEService = config.RunByVEService;
            string msg = null;

            if (isVEService)
            {
                try
                {
                    DirectoryInfo dInfo = new DirectoryInfo(folderpath);
                    DirectorySecurity dSecurity = dInfo.GetAccessControl();

                    // Both explicit and inherited rules are read, translated to NTAccount names so
                    // they can be compared as text.
                    foreach (FileSystemAccessRule rule in dSecurity.GetAccessRules(true, true, typeof(NTAccount)))
                    {
                        // Matching is case-insensitive, so "nt authority\system" matches too.
                        if (rule.IdentityReference.Value.Equals("NT AUTHORITY\\SYSTEM", StringComparison.CurrentCultureIgnoreCase))
                        {
                            // A rule passes only if it is an Allow rule carrying both CreateFiles
                            // and AppendData; a Deny rule, or an Allow rule missing either flag,
                            // fails the folder. The break stops at the first failing SYSTEM rule,
                            // so one failing rule outweighs any passing ones.
                            if (rule.AccessControlType == AccessControlType.Allow && rule.FileSystemRights.HasFlag(FileSystemRights.CreateFiles) && rule.FileSystemRights.HasFlag(FileSystemRights.AppendData))
                            {
                                //Have the access.
                            }
                            else
                            {
                                msg = $"{rule.IdentityReference.ToString()} does not have write access to {folderpath}";
                                Console.WriteLine(msg);
                                VETraceHelper.Write(msg);
                                success = false;
                                break;
                            }
                        }
                    }
                }
                catch (UnauthorizedAccessException uae)
                {
                    // Here the exception comes from reading the folder's access control, which is
                    // why the message speaks of read access.
                    msg = $"UnauthorizedAccessException - does not have read access to {folderpath}";
                    Console.WriteLine(msg);
                    VETraceHelper.WriteException(new Exception(msg, uae));
                    Console.WriteLine();
                    success = false;
                }
                catch (Exception ex)
                {
                    // Covers failures such as a null, empty or malformed path or a folder that
                    // does not exist.
                    VETraceHelper.WriteException(new Exception("Documentation Path Set Error:", ex));
                    success = false;
                }
            }
            else
            {
                try
                {
                    // Creates a randomly named file with a one-byte buffer and DeleteOnClose, so
                    // the file is removed when the empty using block disposes the stream; whether
                    // creation succeeds is the whole test.
                    using (FileStream fs = File.Create(Path.Combine(folderpath, Path.GetRandomFileName()), 1, FileOptions.DeleteOnClose)) { }
                }
                catch (UnauthorizedAccessException uae)
                {
                    msg = $"UnauthorizedAccessException - does not have write access to {folderpath}";
                    Console.WriteLine(msg);
                    VETraceHelper.WriteException(new Exception(msg, uae));
                    success = false;
                }
                catch (Exception ex)
                {
                    // Covers failures such as a missing folder, a bad path or an IO error.
                    VETraceHelper.WriteException(new Exception("Documentation Path Set Error:", ex));
                    success = false;
                }
            }

            return success;
        }

        public static bool CheckExistingDocmentation(IVEDocReport report)
        {
            try
            {
                // Stays null for any report that is neither GlobalHtmlDoc nor CodeReviewHtmlDoc,
                // which makes the method return false.
                VELastDocumentGenerated duration = null;

                if (report is GlobalHtmlDoc) { duration = MainWindow.Controller._engine.Documentation.GetLastDocGeneratedDateTimePath(); }
                else if (report is CodeReviewHtmlDoc) { duration = MainWindow.Controller._engine.Documentation.GetLastReviewDocGeneratedDateTimePath(); }

                if (duration != null)
                {
                    // These static values are shared state that the document center reads
                    // afterwards; DocDateTime is converted through DateTimeHelper.
                    UCDocumentCenter.LastDocCreationTime = DateTimeHelper.ConvertToDateTime(duration.DocDateTime);
                    UCDocumentCenter.LastDocGenerated = duration.FilePath;
                    UCDocumentCenter.LastDocFormat = duration.Format;

                    return true;
                }

                // False when the engine reports no earlier document of this kind.
                return false;
            }
            catch (Exception ex)
            {
                // Any failure, including a missing controller or engine, is traced and treated as
                // no existing document.
                VETraceHelper.WriteException(ex);
                return false;
            }
        }
        #endregion Public Methods
    }
}
