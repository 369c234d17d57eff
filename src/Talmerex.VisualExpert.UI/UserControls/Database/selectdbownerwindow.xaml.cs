using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;

namespace Talmerex.VisualExpert.UI.UserControls.Database;

/// <summary>
/// Logique d'interaction pour SelectDbOwnerWindows.xaml.
/// </summary>
public partial class SelectDbOwnerWindow : Window, INotifyPropertyChanged
{
    /// <summary>
    /// Initializes a new instance of the SelectDbOwnerWindow class.
    /// </summary>
    public SelectDbOwnerWindow(List<VEDatabaseFilterOwner> owners)
    {
        // Owners refers to the caller's list. List.Sort reorders it in place, so the caller sees
        // the sorted order. A null list is allowed and leaves the combo box empty.
        Owners = owners;
        IsIncludeSelected = true;
        // The comparer's field initializer runs before this constructor body, so it is already set
        // even though it is declared below.
        if (Owners != null)
            Owners.Sort(databaseFilterOwnerComparer);
        // DataContext is set before InitializeComponent so the Owners and IsIncludeSelected
        // bindings resolve on creation.
        this.DataContext = this;
        InitializeComponent();
    }

    private VEDatabaseFilterOwnerComparer databaseFilterOwnerComparer = new VEDatabaseFilterOwnerComparer();

    #region Public properties
    public List<VEDatabaseFilterOwner> Owners { get; set; }

    /// <summary>
    /// Gets or sets the owner selected.
    /// </summary>
    /// <value>The owner selected.</value>
    public VEDatabaseFilterOwner OwnerSelected
    {
        get
        {
            return (VEDatabaseFilterOwner)OwnerCb.SelectedItem;
        }

        set
        {
            this.OwnerCb.SelectedItem = value;
            // The radio state is taken from the owner only when a non-null owner is assigned.
            // Assigning null keeps the current choice.
            if (OwnerSelected != null)
            {
                IsIncludeSelected = OwnerSelected.IsIncludeSelected;
            }
        }
    }

    #region IsIncludeSelected
    private bool isIncludeSelected;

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
    #endregion IsIncludeSelected
    #endregion Public properties

    #region Events
    /// <summary>
    /// Executes the cancelbt_ click action.
    /// </summary>
    /// <see cref="#CancelBt_Click(object, RoutedEventArgs)"/>
    private void CancelBt_Click(object sender, RoutedEventArgs e)
    {
        this.DialogResult = false;
    }

    /// <summary>
    /// Executes the addbt_ click action.
    /// </summary>
    /// <see cref="#AddBt_Click(object, RoutedEventArgs)"/>
    private void AddBt_Click(object sender, RoutedEventArgs e)
    {
        // Add closes with true even when nothing is selected, so OwnerSelected can be null at that
        // point.
        this.DialogResult = true;
    }

    /// <summary>
    /// Executes the include_ filter checked action.
    /// </summary>
    /// <see cref="#Include_FilterChecked(object, RoutedEventArgs)"/>
    private void Include_FilterChecked(object sender, RoutedEventArgs e)
    {
        try
        {
            // The choice is written straight into an item of the caller's list, and this happens
            // even if the dialog is then cancelled. With no owner selected, the choice exists only
            // in IsIncludeSelected.
            if (OwnerSelected != null)
            {
                this.OwnerSelected.IsIncludeSelected = true;
            }
        }
        catch (Exception ex)
        {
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
            if (OwnerSelected != null)
            {
                this.OwnerSelected.IsIncludeSelected = false;
            }
        }
        catch (Exception ex)
        {
            VETraceHelper.WriteException(ex);
        }
    }
    #endregion Events

    #region INotifyPropertyChanged Members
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
    #endregion INotifyPropertyChanged Members
}
