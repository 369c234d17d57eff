/*
 * Holds the option flags for the GetPBLReferences macro as a serializable object that raises
 * PropertyChanged on every assignment. Each specific flag has a backing field and a property whose
 * setter stores the value, notifies, and on false clears ShowAll. ShowAll works the other way:
 * setting it true switches fourteen flags on, while setting it false leaves them as they are.
 * ShowAllHierarchy takes part in neither rule. The constructor sets the defaults through the
 * properties, so the same rules apply from the start.
 */
using System;
using System.ComponentModel;
using Talmerex.VisualExpert.Common.Tools;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.ImpactAnalysis
{
    /// <summary>
    /// Represent the args to use for Macro GetPBLReferences
    /// </summary>
    [Serializable]
    public class GetPBLReferencesArgs : INotifyPropertyChanged
    {
        /// <summary>
        /// Every backing field starts false; the constructor then assigns the real defaults through
        /// the properties, so the change notifications and the ShowAll rule run for them too.
        /// </summary>
        private bool _showPBFramework = false;
        private bool _showAll = false;
        private bool _showAllHierarchy = false;
        private bool _showPBWindow = false;
        private bool _showPBAttribut = false;
        private bool _showPBDataWindows = false;
        private bool _showPBEvent = false;
        private bool _showPBFunction = false;
        private bool _showPBFunctionObject = false;
        private bool _showPBMenu = false;
        private bool _showPBParameters = false;
        private bool _showPBUserObject = false;
        private bool _showSqlColumn = false;
        private bool _showSqlStoreProcedure = false;
        private bool _showSqlTable = false;
        private bool _showSqlView = false;
        private bool _showUndefineElement = false;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetPBLReferencesArgs"/> class.
        /// </summary>
        public GetPBLReferencesArgs()
        {
            // No handler can be attached yet, so the notifications raised while the constructor
            // runs reach no one and only the stored values matter.
            ShowAll = false;

            // ShowPBFramework stays off by default, so a fresh instance is not in the all-on state
            // even though most flags are true; setting ShowAll to true is one way it gets switched
            // on.
            ShowPBFramework = false;

            ShowAllHierarchy = false;

            // Resulting defaults: every PowerBuilder and SQL flag true except ShowPBFramework,
            // with ShowAll and ShowAllHierarchy false.
            ShowPBAttribut = true;
            ShowPBDataWindows = true;
            ShowPBEvent = true;
            ShowPBFunction = true;
            ShowPBFunctionObject = true;
            ShowPBMenu = true;
            ShowPBParameters = true;
            ShowPBUserObject = true;
            ShowPBWindow = true;

            // ShowAll is already false during these assignments and a true value never changes it,
            // so the order of these lines does not affect the result.
            ShowSqlColumn = true;
            ShowSqlStoreProcedure = true;
            ShowSqlTable = true;
            ShowSqlView = true;
        }

        /// <summary>
        /// Returns a value indicating whether to show the whole hierarchy.
        /// </summary>
        [LocalizedCategory("Presentation")]
        [LocalizedDisplayName("ShowAllHierarchy")]
        [LocalizedDescription("ShowAllHierarchyDesc")]
        public bool ShowAllHierarchy
        {
            get
            {
                return _showAllHierarchy;
            }

            // Unlike the other flags, this setter does not clear ShowAll, and the ShowAll setter
            // never changes it.
            set
            {
                _showAllHierarchy = value;
                // The ShowAllHierarchy notification is the only one this setter raises.
                OnPropertyChanged("ShowAllHierarchy");
            }
        }

        /// <summary>
        /// Returns a value indicating whether to show PBFramework HierarchyNode.
        /// </summary>
        [LocalizedCategory("Powerbuilder")]
        [LocalizedDisplayName("ShowPBFramework")]
        [LocalizedDescription("ShowPBFrameworkDesc")]
        public bool ShowPBFramework
        {
            get
            {
                return _showPBFramework;
            }

            set
            {
                // The value is stored and announced before ShowAll is touched, so a handler for
                // this event still sees the previous ShowAll value.
                _showPBFramework = value;
                OnPropertyChanged("ShowPBFramework");

                // Clearing any single flag drops ShowAll. Example: with ShowAll true,
                // ShowPBFramework = false leaves ShowPBFramework false, ShowAll false, and every
                // other flag still true.
                if (!value)
                    ShowAll = false;
            }
        }

        /// <summary>
        /// Returns a value indicating whether to show PBWindow HierarchyNode.
        /// </summary>
        [LocalizedCategory("Powerbuilder")]
        [LocalizedDisplayName("ShowPBWindow")]
        [LocalizedDescription("ShowPBWindowDesc")]
        public bool ShowPBWindow
        {
            get
            {
                return _showPBWindow;
            }

            set
            {
                _showPBWindow = value;
                OnPropertyChanged("ShowPBWindow");

                // Only a false value reaches ShowAll; setting true never turns ShowAll back on,
                // even when that makes every flag true again.
                if (!value)
                    ShowAll = false;
            }
        }

        /// <summary>
        /// Returns a value indicating whether to show PBUserObject HierarchyNode.
        /// </summary>
        [LocalizedCategory("Powerbuilder")]
        [LocalizedDisplayName("ShowPBUserObject")]
        [LocalizedDescription("ShowPBUserObjectDesc")]
        public bool ShowPBUserObject
        {
            get
            {
                return _showPBUserObject;
            }

            set
            {
                _showPBUserObject = value;
                // There is no check against the current value, so assigning the same value again
                // still raises PropertyChanged.
                OnPropertyChanged("ShowPBUserObject");

                if (!value)
                    ShowAll = false;
            }
        }

        /// <summary>
        /// Returns a value indicating whether to show PBEvent HierarchyNode.
        /// </summary>
        [LocalizedCategory("Powerbuilder")]
        [LocalizedDisplayName("ShowPBEvent")]
        [LocalizedDescription("ShowPBEventDesc")]
        public bool ShowPBEvent
        {
            get
            {
                return _showPBEvent;
            }

            set
            {
                _showPBEvent = value;
                OnPropertyChanged("ShowPBEvent");

                if (!value)
                    ShowAll = false;
            }
        }

        /// <summary>
        /// Returns a value indicating whether to show PBAttribut HierarchyNode.
        /// </summary>
        [LocalizedCategory("Powerbuilder")]
        [LocalizedDisplayName("ShowPBAttribut")]
        [LocalizedDescription("ShowPBAttributDesc")]
        public bool ShowPBAttribut
        {
            get
            {
                return _showPBAttribut;
            }

            set
            {
                _showPBAttribut = value;
                OnPropertyChanged("ShowPBAttribut");

                if (!value)
                    ShowAll = false;
            }
        }

        /// <summary>
        /// Returns a value indicating whether to show PBFunction HierarchyNode.
        /// </summary>
        [LocalizedCategory("Powerbuilder")]
        [LocalizedDisplayName("ShowPBFunction")]
        [LocalizedDescription("ShowPBFunctionDesc")]
        public bool ShowPBFunction
        {
            get
            {
                return _showPBFunction;
            }

            set
            {
                _showPBFunction = value;
                OnPropertyChanged("ShowPBFunction");

                // Because a false value calls the ShowAll setter, it raises two notifications:
                // this flag's first, then ShowAll's.
                if (!value)
                    ShowAll = false;
            }
        }

        /// <summary>
        /// Returns a value indicating whether to show PBFunctionObject HierarchyNode.
        /// </summary>
        [LocalizedCategory("Powerbuilder")]
        [LocalizedDisplayName("ShowPBFunctionObject")]
        [LocalizedDescription("ShowPBFunctionObjectDesc")]
        public bool ShowPBFunctionObject
        {
            get
            {
                return _showPBFunctionObject;
            }

            set
            {
                _showPBFunctionObject = value;
                // ShowPBFunctionObject and ShowPBFunction are independent; clearing one clears
                // ShowAll but not the other.
                OnPropertyChanged("ShowPBFunctionObject");

                if (!value)
                    ShowAll = false;
            }
        }

        /// <summary>
        /// Returns a value indicating whether to show PBDataWindows HierarchyNode.
        /// </summary>
        [LocalizedCategory("Powerbuilder")]
        [LocalizedDisplayName("ShowPBDataWindows")]
        [LocalizedDescription("ShowPBDataWindowsDesc")]
        public bool ShowPBDataWindows
        {
            get
            {
                return _showPBDataWindows;
            }

            set
            {
                _showPBDataWindows = value;
                OnPropertyChanged("ShowPBDataWindows");

                if (!value)
                    ShowAll = false;
            }
        }

        /// <summary>
        /// Returns a value indicating whether to show PBMenu HierarchyNode.
        /// </summary>
        [LocalizedCategory("Powerbuilder")]
        [LocalizedDisplayName("ShowPBMenu")]
        [LocalizedDescription("ShowPBMenuDesc")]
        public bool ShowPBMenu
        {
            get
            {
                return _showPBMenu;
            }

            set
            {
                _showPBMenu = value;
                OnPropertyChanged("ShowPBMenu");

                if (!value)
                    ShowAll = false;
            }
        }

        /// <summary>
        /// Returns a value indicating whether to show PBParameters HierarchyNode.
        /// </summary>
        [LocalizedCategory("Powerbuilder")]
        [LocalizedDisplayName("ShowPBParameters")]
        [LocalizedDescription("ShowPBParametersDesc")]
        public bool ShowPBParameters
        {
            get
            {
                return _showPBParameters;
            }

            set
            {
                _showPBParameters = value;
                OnPropertyChanged("ShowPBParameters");

                if (!value)
                    ShowAll = false;
            }
        }

        /// <summary>
        /// Returns a value indicating whether to show SqlTable HierarchyNode.
        /// </summary>
        [LocalizedCategory("Database")]
        [LocalizedDisplayName("ShowSqlTable")]
        [LocalizedDescription("ShowSqlTableDesc")]
        public bool ShowSqlTable
        {
            get
            {
                return _showSqlTable;
            }

            set
            {
                _showSqlTable = value;
                // The Database category flags follow the same clear-on-false rule as the
                // PowerBuilder ones, and ShowAll turns them all on as well.
                OnPropertyChanged("ShowSqlTable");

                if (!value)
                    ShowAll = false;
            }
        }

        /// <summary>
        /// Returns a value indicating whether to show SqlColumn HierarchyNode.
        /// </summary>
        [LocalizedCategory("Database")]
        [LocalizedDisplayName("ShowSqlColumn")]
        [LocalizedDescription("ShowSqlColumnDesc")]
        public bool ShowSqlColumn
        {
            get
            {
                return _showSqlColumn;
            }

            set
            {
                _showSqlColumn = value;
                OnPropertyChanged("ShowSqlColumn");

                if (!value)
                    ShowAll = false;
            }
        }

        /// <summary>
        /// Returns a value indicating whether to show SqlStoreProcedure HierarchyNode.
        /// </summary>
        [LocalizedCategory("Database")]
        [LocalizedDisplayName("ShowSqlStoreProcedure")]
        [LocalizedDescription("ShowSqlStoreProcedureDesc")]
        public bool ShowSqlStoreProcedure
        {
            get
            {
                return _showSqlStoreProcedure;
            }

            set
            {
                _showSqlStoreProcedure = value;
                OnPropertyChanged("ShowSqlStoreProcedure");

                if (!value)
                    ShowAll = false;
            }
        }

        /// <summary>
        /// Returns a value indicating whether to show SqlView HierarchyNode.
        /// </summary>
        [LocalizedCategory("Database")]
        [LocalizedDisplayName("ShowSqlView")]
        [LocalizedDescription("ShowSqlViewDesc")]
        public bool ShowSqlView
        {
            get
            {
                return _showSqlView;
            }

            set
            {
                _showSqlView = value;
                OnPropertyChanged("ShowSqlView");

                if (!value)
                    ShowAll = false;
            }
        }

        /// <summary>
        /// Returns a value indicating whether to show All HierarchyNode.
        /// </summary>
        [LocalizedCategory("Special")]
        [LocalizedDisplayName("ShowAll")]
        [LocalizedDescription("ShowAllDesc")]
        public bool ShowAll
        {
            get
            {
                return _showAll;
            }

            set
            {
                // The field is written before the cascade, so handlers of the child notifications
                // raised below already read ShowAll as true; each child setter gets true and so
                // none of them clears it again.
                _showAll = value;

                // Only true cascades; setting ShowAll to false leaves every individual flag as it
                // was.
                if (_showAll)
                {
                    // Fourteen flags are forced on here, ShowPBFramework among them, while
                    // ShowAllHierarchy is not in the set. Example: after ShowPBMenu = false,
                    // setting ShowAll = true puts ShowPBMenu back to true along with the rest.
                    ShowPBAttribut = true;
                    ShowPBDataWindows = true;
                    ShowPBEvent = true;
                    ShowPBFramework = true;
                    ShowPBFunction = true;
                    ShowPBFunctionObject = true;
                    ShowPBMenu = true;
                    ShowPBParameters = true;
                    ShowPBUserObject = true;
                    ShowPBWindow = true;

                    ShowSqlColumn = true;
                    ShowSqlStoreProcedure = true;
                    ShowSqlTable = true;
                    ShowSqlView = true;
                }

                // Raised last, after all fourteen child notifications, so a listener sees ShowAll
                // change only once the flags already agree with it.
                OnPropertyChanged("ShowAll");
            }
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Raises PropertyChanged for the given property name so listeners can tell which flag
        /// changed.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            // The event's field is excluded from serialization, so on a deserialized copy it
            // starts null and this early return applies until a handler is attached.
            if (PropertyChanged == null)
                return;

            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Occurs when INotifyPropertyChanged happend
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}
