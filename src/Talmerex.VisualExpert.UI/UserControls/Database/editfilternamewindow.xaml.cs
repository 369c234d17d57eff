/*
 * Dialog that edits one name filter for database objects: an object type, an operator and a
 * criteria text, plus an include or exclude choice. The constructor builds the lists the selection
 * controls bind to and sets defaults. A caller may then assign FilterObjectName to load an
 * existing filter into the controls. After OK closes the dialog, reading FilterObjectName copies
 * the current type, operator and text into the single held filter object and picks an image path
 * for the type. The include or exclude choice reaches that object only through the two checked
 * handlers, which write to it directly.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;

namespace Talmerex.VisualExpert.UI.UserControls.Database;

/// <summary>
/// Logique d'interaction pour EditFilterNameWindows.xaml.
/// </summary>
public partial class EditFilterNameWindow : Window, INotifyPropertyChanged
{
    #region DependencyProperty
    /// <summary>
    /// Registered without metadata, so the value is the enum's default until the constructor sets
    /// it to ALL.
    /// </summary>
    public static readonly DependencyProperty DatabaseObjectSelectedProperty =
        DependencyProperty.Register("DatabaseObjectSelected", typeof(DatabaseObjectType), typeof(EditFilterNameWindow));

    /// <summary>
    /// Also registered without metadata; the constructor sets it to Contains after the controls are
    /// created.
    /// </summary>
    public static readonly DependencyProperty OperatorSelectedProperty =
        DependencyProperty.Register("OperatorSelected", typeof(DatabaseObjectFilterOperators), typeof(EditFilterNameWindow));
    #endregion DependencyProperty

    #region Private fields
    /// <summary>
    /// The filter object handed out and replaced by FilterObjectName; the getter updates and
    /// returns this same instance rather than building a new one.
    /// </summary>
    private VEDatabaseFilterObjectName _filterName;
    /// <summary>
    /// Backing field for IsIncludeSelected, which announces changes through PropertyChanged because
    /// it is a plain CLR property rather than a dependency property.
    /// </summary>
    private bool isIncludeSelected;
    #endregion Private fields

    #region Public Constructor
    /// <summary>
    /// Initializes a new instance of the EditFilterNameWindows class.
    /// </summary>
    public EditFilterNameWindow(DatabaseObjectType databaseObjSupported)
    {
        _filterName = new VEDatabaseFilterObjectName();

        // Starts from the types the caller supports and appends ALL at the end, so the ALL entry
        // is offered whatever was passed in.
        List<DatabaseObjectType> list = VESourceCodeLocationDatabaseBase.TransformDatabaseObjectTypeToList(databaseObjSupported);
        list.Add(DatabaseObjectType.ALL);
        DatabaseObjectSupported = new ObservableCollection<DatabaseObjectType>(list);

        Operators = new ObservableCollection<DatabaseObjectFilterOperators>();
        // Every member of the operator enum is offered, in the order Enum.GetValues returns them,
        // which is ascending by underlying value.
        foreach (var enumDO in Enum.GetValues(typeof(DatabaseObjectFilterOperators)))
        {
            Operators.Add((DatabaseObjectFilterOperators)enumDO);
        }
        // DataContext is set before InitializeComponent so bindings in the markup resolve against
        // this window and its lists as soon as they are created.
        this.DataContext = this;
        this.InitializeComponent();
        // Defaults are applied after InitializeComponent, so the bound controls already exist and
        // pick up the new values through the dependency properties and PropertyChanged.
        OperatorSelected = DatabaseObjectFilterOperators.Contains;
        DatabaseObjectSelected = DatabaseObjectType.ALL;
        // This only raises PropertyChanged for the window; the held filter object's own
        // IsIncludeSelected is written only by the checked handlers below.
        IsIncludeSelected = true;
    }
    #endregion Public Constructor

    #region Public Properties
    /// <summary>
    /// Gets or sets a value indicating whether is include selected.
    /// </summary>
    /// <value>true if is include selected, otherwise false.</value>
    public bool IsIncludeSelected
    {
        get
        {
            return isIncludeSelected;
        }

        set
        {
            isIncludeSelected = value;
            OnPropertyChanged("IsIncludeSelected");
        }
    }
    #endregion Public Properties

    #region Public Event
    /// <summary>
    /// Called when property changed
    /// </summary>
    public void OnPropertyChanged(string propertyName)
    {
        if (PropertyChanged != null)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// Occurs when property changed
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;
    #endregion Public Event

    #region Public Methods
    public ObservableCollection<DatabaseObjectType> DatabaseObjectSupported { get; set; }

    public DatabaseObjectType DatabaseObjectSelected
    {
        get { return (DatabaseObjectType)GetValue(DatabaseObjectSelectedProperty); }
        set { SetValue(DatabaseObjectSelectedProperty, value); }
    }

    public ObservableCollection<DatabaseObjectFilterOperators> Operators { get; set; }

    public DatabaseObjectFilterOperators OperatorSelected
    {
        get { return (DatabaseObjectFilterOperators)GetValue(OperatorSelectedProperty); }
        set { SetValue(OperatorSelectedProperty, value); }
    }

    /// <summary>
    /// Gets or sets the filter name.
    /// </summary>
    /// <value>The filter name.</value>
    public VEDatabaseFilterObjectName FilterObjectName
    {
        get
        {
            // Each read rewrites the held object from the controls, so the result reflects the
            // dialog state at the moment it is read.
            this._filterName.ObjectType = DatabaseObjectSelected;
            // Text is stored as typed, untrimmed; OkBt_Click trims only to test for blankness, so
            // " EMP " is kept with its spaces.
            this._filterName.Criteria = this.criteriaTb.Text;
            this._filterName.Operator = OperatorSelected;

            // Picks an image path per object type; for a type not listed here the default branch
            // leaves the previous ImageSource in place.
            switch (DatabaseObjectSelected)
            {
                case DatabaseObjectType.Table:
                    this._filterName.ImageSource = "/Talmerex.VisualExpert.Console;component/Images/TreeView/Table.png";
                    break;
                case DatabaseObjectType.Function:
                    this._filterName.ImageSource = "/Talmerex.VisualExpert.Console;component/Images/Project Wizard/Procedure.png";
                    break;
                case DatabaseObjectType.Trigger:
                    this._filterName.ImageSource = "/Talmerex.VisualExpert.Console;component/Images/Project Wizard/Trigger.png";
                    break;
                case DatabaseObjectType.View:
                    this._filterName.ImageSource = "/Talmerex.VisualExpert.Console;component/Images/TreeView/Views.png";
                    break;
                case DatabaseObjectType.Package:
                    this._filterName.ImageSource = "/Talmerex.VisualExpert.Console;component/Images/TreeView/PL_PackageBody.png";
                    break;
                case DatabaseObjectType.Procedure:
                    this._filterName.ImageSource = "/Talmerex.VisualExpert.Console;component/Images/TreeView/PL_FunctionBody.png";
                    break;
                case DatabaseObjectType.Index:
                    this._filterName.ImageSource = "/Talmerex.VisualExpert.Console;component/Images/TreeView/PL_Index.png";
                    break;
                case DatabaseObjectType.Sequence:
                    this._filterName.ImageSource = "/Talmerex.VisualExpert.Console;component/Images/TreeView/PL_Sequence.png";
                    break;
                case DatabaseObjectType.Synonym:
                    this._filterName.ImageSource = "/Talmerex.VisualExpert.Console;component/Images/TreeView/PL_Synonym.png";
                    break;
                case DatabaseObjectType.DB_Link:
                    this._filterName.ImageSource = "/Talmerex.VisualExpert.Console;component/Images/TreeView/PL_DatabaseLink.png";
                    break;
                case DatabaseObjectType.Type:
                    this._filterName.ImageSource = "/Talmerex.VisualExpert.Console;component/Images/TreeView/PL_TypeBody.png";
                    break;
                case DatabaseObjectType.ALL:
                    this._filterName.ImageSource = "/Talmerex.VisualExpert.Console;component/Images/Project Wizard/Filter.png";
                    break;
                default:
                    break;
            }

            return this._filterName;
        }

        set
        {
            if (_filterName == null)
                throw new NullReferenceException();
            _filterName = value;
            // Pushes the loaded filter's values into the text box, the operator and type
            // selections and the include flag, replacing the constructor's defaults.
            this.criteriaTb.Text = this._filterName.Criteria;
            this.OperatorSelected = this._filterName.Operator;
            this.DatabaseObjectSelected = this._filterName.ObjectType;
            this.IsIncludeSelected = this._filterName.IsIncludeSelected;
        }
    }
    #endregion Public Methods

    #region Private Methods
    /// <summary>
    /// Executes the okbt_ click action.
    /// </summary>
    /// <see cref="#OkBt_Click(object, RoutedEventArgs)"/>
    private void OkBt_Click(object sender, RoutedEventArgs e)
    {
        // Whitespace-only criteria count as empty: for "   " Trim gives "", so the error message
        // is shown and the dialog stays open.
        if (string.IsNullOrEmpty(this.criteriaTb.Text.Trim()))
        {
            MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_EnterPattern").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
        }
        else
        {
            // Setting DialogResult closes a modal dialog and makes ShowDialog return true, after
            // which the caller reads FilterObjectName.
            this.DialogResult = true;
        }
    }

    /// <summary>
    /// Executes the cancelbt_ click action.
    /// </summary>
    /// <see cref="#CancelBt_Click(object, RoutedEventArgs)"/>
    private void CancelBt_Click(object sender, RoutedEventArgs e)
    {
        // Closes with false; the held filter object is left as it was, apart from any include flag
        // already written by the checked handlers.
        this.DialogResult = false;
    }

    /// <summary>
    /// Executes the include_ filter checked action.
    /// </summary>
    /// <see cref="#Include_FilterChecked(object, RoutedEventArgs)"/>
    private void Include_FilterChecked(object sender, RoutedEventArgs e)
    {
        try
        {
            // Writes straight to the held filter object, because the FilterObjectName getter does
            // not copy IsIncludeSelected from the window.
            this._filterName.IsIncludeSelected = true;
        }
        catch (Exception ex)
        {
            // Any exception is traced and swallowed so it does not propagate out of the event
            // handler.
            VETraceHelper.WriteException(ex);
        }
    }

    /// <summary>
    /// Executes the exclude_ filter checked action.
    /// </summary>
    /// <see cref="#Exclude_FilterChecked(object, RoutedEventArgs)"/>
    private void Exclude_FilterChecked(object sender, RoutedEventArgs e)
    {
        try
        {
            // Mirror of the include handler: marks the held filter as an exclusion.
            this._filterName.IsIncludeSelected = false;
        }
        catch (Exception ex)
        {
            VETraceHelper.WriteException(ex);
        }
    }
    #endregion Private Methods
}
