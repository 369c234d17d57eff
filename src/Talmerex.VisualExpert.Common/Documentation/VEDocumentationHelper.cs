/*
 * Opens a generated document for the user. For the Auto and RTF formats the path itself is
 * shell-executed, so Windows picks the associated program, and the call waits until that program
 * is idle for input. For any other format it reads the current user's http UserChoice ProgId from
 * the registry to pick a browser executable, then starts that browser with the path as a quoted
 * URI. Any failure is logged and rethrown to the caller.
 */
using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using Talmerex.VisualExpert.Common.Documentation.Style;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.Common.Documentation;

public class VEDocumentationHelper
    {
        /// <summary>
        /// Ouvre un document
        /// </summary>
        /// <param name="DocPath">Chemin du document</param>
        public static void OpenDocument(VEDocumentationFormat SelectedFormat, String DocPath)
        {
            using Process processReporting = new Process();
            try
            {
                if (SelectedFormat == VEDocumentationFormat.Auto || SelectedFormat == VEDocumentationFormat.RTF)
                {
                    processReporting.StartInfo.FileName = DocPath;
                    processReporting.StartInfo.UseShellExecute = true;
                    processReporting.StartInfo.WorkingDirectory = Path.GetDirectoryName(DocPath);
                    // Start returns false when no new process is started, and then no wait
                    // happens. WaitForInputIdle blocks until the started program is idle; a
                    // program without a message loop makes it throw, and the exception reaches the
                    // catch below.
                    if (processReporting.Start())
                        processReporting.WaitForInputIdle();
                }
                else
                {
                    String defaultBrowser = "iexplore.exe";
                    using (RegistryKey userChoiceKey =
                           Registry.CurrentUser.OpenSubKey(
                               "Software\\Microsoft\\Windows\\Shell\\Associations\\UrlAssociations\\http\\UserChoice"))
                    {
                        if (userChoiceKey != null)
                        {
                            Object progIdValue = userChoiceKey.GetValue("Progid");
                            if (progIdValue != null)
                            {
                                // The ProgId is matched as a lowercase substring in the order
                                // chrome, firefox, safari, opera. The first hit wins, and any
                                // other ProgId keeps iexplore.exe.
                                if (progIdValue.ToString().ToLower().Contains("chrome"))
                                    defaultBrowser = "chrome.exe";
                                else if (progIdValue.ToString().ToLower().Contains("firefox"))
                                    defaultBrowser = "firefox.exe";
                                else if (progIdValue.ToString().ToLower().Contains("safari"))
                                    defaultBrowser = "safari.exe";
                                else if (progIdValue.ToString().ToLower().Contains("opera"))
                                    defaultBrowser = "opera.exe";
                            }
                        }
                    }

                    Uri urlToOpen = new Uri(DocPath);
                    ProcessStartInfo psi = new ProcessStartInfo(defaultBrowser, "\"" + urlToOpen + "\"")
                    {
                        UseShellExecute = true,
                        WorkingDirectory = Path.GetDirectoryName(DocPath)
                    };

                    // The launched browser process is released at once and never waited for.
                    Process.Start(psi)?.Dispose();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                throw ex;
            }
        }
    }
