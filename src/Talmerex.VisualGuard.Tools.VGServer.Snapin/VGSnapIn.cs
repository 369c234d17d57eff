/*
 * Registers an MMC snap-in that loads shared images into the console's image lists, builds a root
 * scope node with a dashboard form view and one service-manager child, and writes startup failures
 * to the event log. A static constructor hooks assembly resolution before any instance exists, so
 * failed loads of assemblies whose names start with "talmerex.visualguard.security" are retried
 * from the snap-in's own folder. initImage must run before the root node is created, because the
 * node reads VGImage.Logo for its icon. Image indices are kept in static VGImage fields that other
 * nodes can read.
 */
using System;
using System.ServiceProcess;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using Microsoft.ManagementConsole;
using Microsoft.ManagementConsole.Advanced;
using System.Windows.Forms;
using Talmerex.VisualGuard.Tools.VGServer.Snapin.Utils;
using Talmerex.VisualGuard.Tools.VGServer.VGService;
using System.Security.Principal;
using Talmerex.VisualGuard.Tools.VGServer.Snapin.VGService;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin
{
    [SnapInSettings("{7D63C30D-C089-4ee0-8FA1-D4990FF4B815}",
        DisplayName = "VGServer Console",
        Description = "Visual-Guard Access Control Server Console",
        Vendor = "Talmerex")]
    [SnapInAbout("VGSnapinRessource.dll", // Assembly Name
        IconId = 4005,      // Main Icon ID 
        VersionId = 4002,      // Version text ID
        SmallFolderBitmapId = 4015,// Small Icon ID 
        SmallFolderSelectedBitmapId = 4015, // Small Icon ID 
        LargeFolderBitmapId = 4016  //Big Icon ID 
        )]
    [SnapInHelpTopic("VGServer_installation_guide.chm", ApplicationBaseRelative = true)]
    [SnapInLinkedHelpTopic("VGServer_installation_guide.chm", ApplicationBaseRelative = true)]
    public class VGSnapIn : SnapIn
    {
        public VGSnapIn()
        {
            // Exceptions are only logged, so MMC still receives an instance; if initImage throws,
            // RootNode is never assigned.
            try
            {
                this.initImage();

                // Must follow initImage, since the node constructor reads VGImage.Logo and that
                // index is only set once the images have been added.
                this.RootNode = new VGSnapinManagerNode();
            }
            catch (Exception exc)
            {
                WriteLog(exc);
            }
        }

        /// <summary>
        /// Runs once, before the type is first used, so the handler is in place before instance
        /// code can need a security assembly that normal probing misses.
        /// </summary>
        static VGSnapIn()
        {
            // Add the event handler for handling assembly resolve events.
            AppDomain.CurrentDomain.AssemblyResolve +=
                new ResolveEventHandler(CurrentDomain_AssemblyResolve);
        }

        private static string AssemblyLocation
        {
            get;
            set;
        }

        /// <summary>
        /// Called only when the runtime's own probing fails; returning null for unrelated names
        /// leaves them to other handlers or to the normal load failure.
        /// </summary>
        internal static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            // The folder is cached on the first call; if Location does not name an existing file,
            // the raw Location value is kept and later combined as if it were a folder.
            if (AssemblyLocation == null)
            {
                AssemblyLocation = Assembly.GetExecutingAssembly().Location;
                if (File.Exists(AssemblyLocation))
                {
                    AssemblyLocation = Path.GetDirectoryName(AssemblyLocation);
                }
            }

            // The lowercase prefix test is case-insensitive and also matches longer names such as
            // "Talmerex.VisualGuard.Security.Extra".
            if (args.Name.ToLower().StartsWith("talmerex.visualguard.security"))
            {
                AssemblyName assemblyName = new AssemblyName(args.Name);
                // Only the simple name is used, so version, culture and key token in the request
                // are ignored; a request for "Talmerex.VisualGuard.Security, Version=..." maps to
                // "Talmerex.VisualGuard.Security.dll" in this assembly's folder.
                string assemblyLocation = Path.Combine(AssemblyLocation, assemblyName.Name + ".dll");
                Assembly assembly = null;
                // A load failure is logged here and leaves assembly null, which also triggers the
                // second log entry below.
                try
                {
                    assembly = Assembly.LoadFrom(assemblyLocation);
                }
                catch (Exception exc)
                {
                    Logger.WriteEntry(string.Format("Assembly.LoadFrom error \n---------\n assemblyLocation={0} \n---------\n {1} \n---------\n StackTrace={2}", assemblyLocation, exc.Message, exc.StackTrace), EventLogEntryType.Error);
                }

                if (null == assembly)
                {
                    Logger.WriteEntry("AssemblyResolve error" +
                        Environment.NewLine + string.Format("args.Name={0}", args.Name) +
                        Environment.NewLine + string.Format("assemblyLocation={0}", assemblyLocation), EventLogEntryType.Error);
                }

                return assembly;
            }

            return null;

        }

        /// <summary>
        /// Logs both the short message and the full ToString text, which includes inner exceptions
        /// and the stack trace.
        /// </summary>
        public static void WriteLog(Exception ex)
        {
            Logger.WriteEntry(string.Format("VGSnapIn error \n---------\n {0} \n---------\n {1}", ex.Message, ex.ToString()), EventLogEntryType.Error);
        }

        #region private method

        /// <summary>
        /// Each index depends on call order, so reordering these lines changes every stored VGImage
        /// value; File and Certificate use the same bitmap but get separate indices.
        /// </summary>
        private void initImage()
        {
            VGImage.Logo = AddImage(img.world_16);
            VGImage.EmptyBin = AddImage(img._112_empty_bin);
            VGImage.Add = AddImage(img._200_add);
            VGImage.Warning = AddImage(SystemIcons.Warning);
            VGImage.Disable = AddImage(img._205_disable);
            VGImage.Info = AddImage(SystemIcons.Information.ToBitmap());
            VGImage.NetWork = AddImage(img._302_network);
            VGImage.Refresh = AddImage(img.repeat);
            VGImage.Run = AddImage(img._741_execute);
            VGImage.Stop = AddImage(img.stop);
            VGImage.RunResult = AddImage(img._222_point_green);
            VGImage.StopResult = AddImage(img._221_point_red);
            VGImage.UndefineResult = AddImage(img._223_point_yellow);
            VGImage.User = AddImage(img._280_user_0);
            VGImage.File = AddImage(img._001_doc);
            VGImage.EventView = AddImage(img._721_task_search);
            VGImage.Error = AddImage(SystemIcons.Error.ToBitmap());
            VGImage.Firewall = AddImage(img.Security);
            VGImage.Certificate = AddImage(img._001_doc);
            VGImage.RepairService = AddImage(img.repair);
        }

        /// <summary>
        /// The same image goes into both lists in the same order, so the small-list index returned
        /// here also addresses the matching large image.
        /// </summary>
        private int AddImage(Image icon)
        {
            LargeImages.Add(icon);
            return SmallImages.Add(icon, Color.Empty);
        }

        /// <summary>
        /// The large list takes the icon directly, while the small list receives a bitmap converted
        /// from it.
        /// </summary>
        private int AddImage(Icon icon)
        {
            LargeImages.Add(icon);
            return SmallImages.Add(icon.ToBitmap(), Color.Empty);
        }

        /// <summary>
        /// Shows only ex.Message in an OK-only dialog through the MMC console, not the stack trace.
        /// </summary>
        private void ShowException(String title, Exception ex)
        {
            MessageBoxParameters messageBoxParameters = new MessageBoxParameters();
            messageBoxParameters.Buttons = System.Windows.Forms.MessageBoxButtons.OK;
            messageBoxParameters.Caption = title;
            messageBoxParameters.Icon = System.Windows.Forms.MessageBoxIcon.Hand;
            messageBoxParameters.Text = ex.Message;

            Console.ShowDialog(messageBoxParameters);
        }

        #endregion private method

    }

    public class VGSnapinManagerNode : ScopeNode
    {
        public VGSnapinManagerNode()
        {
            DisplayName = "VGServer Console";

            HelpTopic = "VGServer_installation_guide.chm::/Introduction.html";

            ImageIndex = VGImage.Logo;
            
            // The root node offers no standard verbs.
            EnabledStandardVerbs = StandardVerbs.None;

            // The root's single result view hosts the DashBoard control inside a form view.
            FormViewDescription formView1 = new FormViewDescription();
            formView1.DisplayName = "Users (FormView)";
            formView1.ViewType = typeof(FormView);
            formView1.ControlType = typeof(DashBoard); 
            this.ViewDescriptions.Add(formView1);

            
            // Clearing both action panes leaves the root node without custom actions or help
            // actions.
            this.ActionsPaneItems.Clear();
            this.ActionsPaneHelpItems.Clear();
            EnabledStandardVerbs = StandardVerbs.None;

            this.Children.Add(new VGServiceManagerNode());

        }

        /// <summary>
        /// Adds no handling of its own and passes every action to the base class.
        /// </summary>
        protected override void OnAction(Microsoft.ManagementConsole.Action action, AsyncStatus status)
        {
            base.OnAction(action, status);
        }

    }

   
}
