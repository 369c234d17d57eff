/*
 * Shows a database exception in a dialog. The constructor stores the exception and fills the text
 * blocks at once, picking the error text by the exception's event session status. The copy button
 * puts the failed query text on the clipboard.
 */
using System;
using System.Windows;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;

namespace Talmerex.VisualExpert.UI.Views
{
    public partial class DatabaseExceptionWindow : Window
    {
        /// <summary>
        /// Set once in the constructor and read only by SetError.
        /// </summary>
        private VEDatabaseException dbException;

        public DatabaseExceptionWindow(VEDatabaseException ex)
        {
            // Must run before SetError, because SetError writes to the controls that this call
            // creates.
            InitializeComponent();
            this.dbException = ex;

            this.SetError();
        }

        private void SetError()
        {
            this.tbEventMessage.Text = TranslationManager.Instance.Translate("VEU_SourceCodeLocation_SQLEventSession_EventFail").ToString();
            // Permission and version issues get translated messages, and any other status falls
            // back to the exception's own Message. Every branch shows the same Query.
            if (this.dbException.EventSessionStatus == VEEventSessionStatus.PermissionIssue)
            {
                this.txtErrorMessage.Text = TranslationManager.Instance.Translate("VEU_SourceCodeLocation_SQLEventSession_PermissionExMSG").ToString();
                this.txtFailedQuery.Text = this.dbException.Query;
            }
            else if (this.dbException.EventSessionStatus == VEEventSessionStatus.VersionIssue)
            {
                // The translated text is a format string; SqlVersion fills its {0} slot.
                this.txtErrorMessage.Text = string.Format(TranslationManager.Instance.Translate("VEU_SourceCodeLocation_SQLEventSession_VersionIssue").ToString(), this.dbException.SqlVersion);
                this.txtFailedQuery.Text = this.dbException.Query;
            }
            else
            {
                this.txtErrorMessage.Text = dbException.Message;
                this.txtFailedQuery.Text = this.dbException.Query;
            }
        }

        private void btnCopy_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // An empty query leaves the clipboard unchanged.
                if (this.txtFailedQuery != null && !string.IsNullOrEmpty(this.txtFailedQuery.Text))
                {
                    Clipboard.SetText(this.txtFailedQuery.Text);
                }
            }
            catch (Exception ex)
            {
                // A clipboard failure is only traced, so the dialog stays open.
                VETraceHelper.WriteException(ex);
            }
        }
    }
}
