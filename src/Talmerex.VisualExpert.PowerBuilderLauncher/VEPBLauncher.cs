/*
 * Turns fourteen positional command-line arguments into private fields, then uses a VEPBIDEHelper
 * either to insert an item into a to-do list or to open the item through OpenPB, and ends the
 * process with an exit code. GetAllArgs must fill the fields before either helper call reads them.
 * An OpenPB result flagged PBInformation or Error is raised as an exception. Every exception lands
 * in one catch that writes its message to standard error and exits with Warning for PBInformation,
 * otherwise Failed; a run with no exception exits with Success.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Runtime.InteropServices;

namespace Talmerex.VisualExpert.PowerBuilderLauncher
{
    internal enum ExitCode
    {
        Success = 0,
        Failed = 1,
        Warning = 2,
    }

    public class VEPBLauncher
    {
        #region PrivateAttributes

        /// <summary>
        /// Each field holds one argument, from index 0 (name) to index 13 (isInserItemInToDoList),
        /// as assigned in GetAllArgs.
        /// </summary>
        private string name;
        private string description;
        private string fullName;
        private string parentItemName;
        private int lineNumber;
        private int itemType;
        private int parentItemType;
        private bool openSourceViewForItem;
        private bool checkoutInSourceControl;
        private bool isInserItemInToDoList;
        private string version;
        private string targetPath;
        private string pblPath;
        private string workspace;

        #endregion

        /// <summary>
        /// Returns zero when the process has no console window; Process uses this to decide whether
        /// waiting for a key is possible.
        /// </summary>
        [DllImport("Kernel32")]
        private static extern IntPtr GetConsoleWindow();

        #region PublicMethods

        /// <summary>
        /// Main method of this console application
        /// </summary>
        /// <param name="args">The args.</param>
        /// Note : Exit Code :   0 - All is ok
        ///                         1 - ERROR
        ///                         2 - WARNING
        public void Process(string[] args)
        {
            // Set to true only for a PBInformation result, so the catch exits with Warning (2);
            // every other exception leaves it false and exits with Failed (1).
            var isErrorMsg = false;

            try
            {
                // A missing or unparsable argument throws out of GetAllArgs and reaches the catch
                // below with exit code 1.
                if (this.GetAllArgs(args))
                {
                    using (VEPBIDEHelper vepbIdeHelper = new VEPBIDEHelper())
                    {
                        // Stays null on the to-do path, so the icon checks below apply only to
                        // OpenPB results.
                        VEItemUI veitem = null;

                        if (isInserItemInToDoList)
                        {
                            // The version string goes through System.Version, so a value like
                            // "12.5" is accepted, while a malformed one throws and exits with code
                            // 1.
                            vepbIdeHelper.InserItemInToDoList(
                                name,
                                description,
                                lineNumber,
                                itemType,
                                parentItemName,
                                parentItemType,
                                new Version(version),
                                targetPath,
                                pblPath);
                        }
                        else
                        {
                            veitem = vepbIdeHelper.OpenPB(
                                            name,
                                            description,
                                            lineNumber,
                                            itemType,
                                            fullName,                                            
                                            parentItemName,
                                            parentItemType,
                                            new Version(version),
                                            targetPath,
                                            pblPath,
                                            openSourceViewForItem,
                                            checkoutInSourceControl,
                                            workspace);
                        }

                        if (veitem != null)
                        {
                            // The item's description becomes the message written to standard
                            // error.
                            if (veitem.DisplayIcon == VEDisplayIconType.PBInformation)
                            {
                                isErrorMsg = true;
                                throw new Exception(veitem.Description);
                            }
                            else if (veitem.DisplayIcon == VEDisplayIconType.Error)
                            {
                                isErrorMsg = false;
                                throw new Exception(veitem.Description);
                            }                            
                        }                        
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                Console.Error.WriteLine(ex.Message);

                if (!isErrorMsg)
                {
                    // Only when a console window exists does the launcher wait for a key before
                    // exiting, so a run without one does not block.
                    var handle = GetConsoleWindow();
                    if (handle != IntPtr.Zero)
                    {
                        VETraceHelper.Write("Please press any key to exit");
                        Console.Read();
                        Environment.Exit((int)ExitCode.Failed);
                    }
                    else
                    {
                        Environment.Exit((int)ExitCode.Failed);
                    }
                }
                else
                {
                    Environment.Exit((int)ExitCode.Warning);
                }
            }

            // Reached only when no exception was thrown, because every catch branch exits first.
            Environment.Exit((int)ExitCode.Success);
        }
        #endregion PublicMethods

        #region PrivateMethods
        /// <summary>
        /// Load all paramaters of the application
        /// </summary>
        /// <param name="args">The args.</param>
        private bool GetAllArgs(string[] args)
        {
            var retour = false;

            try
            {
                // Fewer than fourteen arguments make the first missing index throw
                // IndexOutOfRangeException. Indexes 3, 4 and 6 must parse as integers, and 7, 8
                // and 13 as booleans ("true" or "false", case-insensitive).
                this.name = args[0];
                this.description = args[1];
                this.fullName = args[2];
                lineNumber = int.Parse(args[3]);
                itemType = int.Parse(args[4]);

                this.parentItemName = args[5];
                parentItemType = int.Parse(args[6]);

                openSourceViewForItem = bool.Parse(args[7]);

                checkoutInSourceControl = bool.Parse(args[8]);
                this.version = args[9];
                this.targetPath = args[10];
                this.pblPath = args[11];
                this.workspace = args[12];
                isInserItemInToDoList = bool.Parse(args[13]);


                retour = true;
            }
            catch (Exception ex)
            {
                // Echoes every received argument to standard output so the bad input can be
                // identified, then rethrows so Process reports the failure.
                Array.ForEach(args, arg => Console.WriteLine(arg));                
                retour = false;
                VETraceHelper.WriteException(ex);
                throw;
            }

            return retour;
        }
        #endregion PrivateMethods
    }
}
