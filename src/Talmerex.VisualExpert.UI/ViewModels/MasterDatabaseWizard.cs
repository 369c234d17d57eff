/*
 * Holds the four connection fields entered in the master database wizard as bindable properties
 * that raise a change notification on every set.
 */
using DevExpress.Xpf.Bars;
using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Command;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Managers;
using System.Windows;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.ViewModels
{
    /// <summary>
    /// This class will notify automatically that a property value has changed
    /// </summary>
    public class MasterDatabaseWizard : ViewModelBase
    {
        /// <summary>
        /// Public backing fields: writing one directly skips the change notification its property
        /// raises.
        /// </summary>
        public string _servername;
        public string _databasename;
        public string _userid;
        public string _password;

        /// <summary>
        /// Raises PropertyChanged on every assignment, even when the value is unchanged.
        /// </summary>
        public string ServerName
        {
            get { return this._servername; }
            set
            {
                this._servername = value;
                OnPropertyChanged(nameof(ServerName));
            }
        }

        public string DatabaseName
        {
            get { return this._databasename; }
            set
            {
                this._databasename = value;
                OnPropertyChanged(nameof(DatabaseName));
            }
        }

        public string UserID
        {
            get { return this._userid; }
            set
            {
                this._userid = value;
                OnPropertyChanged(nameof(UserID));
            }
        }

        public string Password
        {
            get { return this._password; }
            set
            {
                this._password = value;
                OnPropertyChanged(nameof(Password));
            }
        }
    }
}
