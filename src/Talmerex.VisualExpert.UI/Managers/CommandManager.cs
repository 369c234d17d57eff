/*
 * Carries out one-shot commands passed in through a NotificationCommand.data file in the common
 * data folder, and resets the forward and back navigation buttons.
 */
using DevExpress.Xpf.Bars;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Config;
using Talmerex.VisualExpert.UI.Command;
using System.IO;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.Managers
{
    internal class CommandManager : ManagerBase
    {
        public CommandManager(MainWindow controller) : base(controller)
        {

        }
        internal void ExecuteNotificationCommand()
        {
            // The file is read and deleted before dispatch, so each request is acted on at most
            // once, even when the command itself returns early. The whole file text must equal a
            // case label exactly; any other text, including a label with trailing whitespace or a
            // newline, matches no case and does nothing.
            string fileCommandPath = Path.Combine(VEFileSystemHelper.GetCommonDataFolder(), "NotificationCommand.data");
            if (!File.Exists(fileCommandPath)) return;

            string value = File.ReadAllText(fileCommandPath);
            File.Delete(fileCommandPath);

            switch (value)
            {
                case "OpenEventViewer":

                    // Opening the event viewer needs a loaded project plus one of three things:
                    // open rights, ownership, or the sample-project flag on the project named by
                    // LastProjectId. Without all of these, the method returns without opening it.
                    if (!this.Controller.Engine.HasProjectLoaded) return;

                    var currentProject = Controller.Engine.Projects.GetProject(VEDBConfig.LastProjectId);
                    if (this.Controller.Engine.HasProjectLoaded)
                    {
                        if (!this.Controller.Engine.Rights.CanOpen && !this.Controller.Engine.Rights.IsOwner && !currentProject.IsSampleProject)
                            return;
                    }

                    this.Controller.CmdEventViewer.Execute();
                    break;

                case "OpenDocumentationSchedularSettings":
                    this.Controller.CmdOpenSettings.Execute("PROJECT_DOCUMENTATION_SCHEDULER");
                    break;

                case "OpenAnalysisSchedularSettings":
                    this.Controller.CmdOpenSettings.Execute("PROJECT_ANALYSE_SCHEDULER");
                    break;

                case "OpenVESchedularSettings":
                    this.Controller.CmdOpenSettings.Execute("PROJECT_ANALYSE_SCHEDULER");
                    break;

                case "OpenNotificationSettings":
                    this.Controller.CmdOpenSettings.Execute("OPEN_NOTIFICATION_SETTINGS");
                    break;

                case "OpenMasterDBConnectionSettings":
                    this.Controller.CmdSelectMasterDb.Execute();
                    break;

                // These labels are accepted but take no action beyond the file having been
                // consumed; OpenProject only checks that LastProjectId is not negative.
                case "CheckForUpdates":
                    break;

                case "OpenUpdateSettings":
                    break;

                case "OpenProject":
                    if (VEDBConfig.LastProjectId < 0) return;
                    break;

                case "OpenInviteAFriend":
                    this.Controller.CmdSendInvitation.Execute();
                    break;
            }
        }
        internal void ResetNavigationButtons()
        {
            // Both buttons get a new command whose action is empty and whose predicate, CanGoNext,
            // always returns false.
            this.Controller.brGoForth.Command = new DelegateCommand(NavigateNext, CanGoNext);

            this.Controller.brGoBack.Command = new DelegateCommand(NavigateNext, CanGoNext);

            return;
        }
        private void NavigateNext()
        {
        }
        private bool CanGoNext()
        {
            return false;

        }
    }
}
