/*
 * Edits the project's subjects in a grid bound to the Subjects collection. On each load the list
 * is refilled from the engine. A row that passes validation is upper-cased and saved through the
 * engine, and the stored values are copied back onto it. Pressing Delete outside edit mode removes
 * the focused subject from the engine and then from the grid. Engine must be set before the
 * control loads.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.ADO;

namespace Talmerex.VisualExpert.UI.UserControls.Configuration
{
    /// <summary>
    /// Interaction logic for UCSubjects.xaml
    /// </summary>
    public partial class UCSubjects : UserControl
    {
        public UCSubjects()
        {


            Subjects = new ObservableCollection<ProjectSubject>();


            DataContext = this;
            InitializeComponent();
        }

        public ObservableCollection<ProjectSubject> Subjects { get; set; }
        public VEEngine Engine { get; set; }


        private void Grid_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void TableView_ValidateRow(object sender, GridRowValidationEventArgs e)
        {
            if (e.Row == null) return;

            if (-2147483647 == e.RowHandle)
            {
                //new Row validation
                ProjectSubject subject = (ProjectSubject)e.Row;
                // A new row is accepted only with a non-empty name; any other row keeps the
                // validity the grid passed in.
                e.IsValid = !string.IsNullOrEmpty(subject.Name);

            }


            if (e.IsValid && e.Row is ProjectSubject)
            {
                ProjectSubject row = (ProjectSubject)e.Row;
                // Names are stored upper-cased, so "finance" is saved as "FINANCE".
                row.Name = row.Name.ToUpperInvariant();
                // The returned subject's values replace the row's, so the grid shows what was
                // stored, including the returned Id.
                var saveResult = this.Engine.Preference.SaveSubjectForProject(row.Id, row.Name, row.Description);

                //retrieve the good returned value
                row.Id = saveResult.Id;
                row.Name = saveResult.Name;
                row.Description = saveResult.Description;
            }

        }

        private void view_InitNewRow(object sender, InitNewRowEventArgs e)
        {

        }

        private void GridControl_LostFocus(object sender, RoutedEventArgs e)
        {
        }



        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Clearing before refilling on every load avoids duplicate rows; without an Engine the
            // list is left as it is.
            if (this.Engine == null) return;
            var allSubjetsForProject = Engine.Preference.GetAllSubjetsForProject();
            this.Subjects.Clear();
            allSubjetsForProject.ForEach(X => this.Subjects.Add(X));
        }

        private void view_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // The key is ignored while a cell is being edited, so Delete still works inside the
            // editor.
            if (e.Key == Key.Delete && !this.view.IsEditing)
            {
                DataViewBase dv = this.view;

                GridRow r = (GridRow)dv.GetRowElementByRowHandle(dv.FocusedRowHandle);
                // With no row element for the focused handle, nothing is deleted.
                if (r == null) return;
                var rowData = r.RowDataContent.DataContext;
                object row = ((RowData)rowData).Row;
                ProjectSubject subject = (ProjectSubject)row;
                // The subject is deleted from the engine before its grid row is removed.
                Engine.Preference.DeleteSubject(subject);

                this.view.DeleteRow(dv.FocusedRowHandle);
            }
        }
    }
}
