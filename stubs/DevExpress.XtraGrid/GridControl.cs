// Stand-in for the DevExpress WinForms grid (not served): GridControl shows its main GridView's columns
// over the bound list in a plain WinForms DataGridView; row handles are the DataGridView row indexes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public enum ColumnFilterMode { Value, DisplayText }

    public class GridLevelNode
    {
        public string RelationName { get; set; }
        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
    }

    public class GridLevelTree
    {
        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
    }

    public class GridControl : UserControl, ISupportInitialize
    {
        private BaseView mainView;
        private object dataSource;

        public GridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                RowHeadersVisible = false,
            };
            Controls.Add(Grid);
        }

        /// <summary>The WinForms grid that shows the rows.</summary>
        internal DataGridView Grid { get; }

        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public BaseView MainView
        {
            get { return mainView; }
            set { mainView = value; if (value != null) value.GridControl = this; Bind(); }
        }

        public BaseView DefaultView
        {
            // Returns MainView. In DevExpress, DefaultView is the view currently shown, which can
            // be a detail view, but this stub never shows detail levels, so LevelTree nodes have
            // no effect.
            get { return mainView; }
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Bind(); }
        }

        internal void Bind()
        {
            Grid.Columns.Clear();
            var view = mainView as Views.Grid.GridView;
            if (view != null)
            {
                view.ApplyTo(Grid);
            }
            Grid.DataSource = dataSource;
        }

        public void BeginInit() { }
        public void EndInit() { Bind(); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;

        public string Name { get; set; }
        public string PaintStyleName { get; set; }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                if (value != null)
                {
                    value.Grid.MouseMove += (s, e) => OnMouseMove(e);
                    value.Grid.DoubleClick += (s, e) => OnDoubleClick(e);
                }
            }
        }

        public event MouseEventHandler MouseMove;
        public event EventHandler DoubleClick;

        protected virtual void OnMouseMove(MouseEventArgs e) { if (gridControl != null && gridControl.MainView == this) MouseMove?.Invoke(this, e); }
        protected virtual void OnDoubleClick(EventArgs e) { if (gridControl != null && gridControl.MainView == this) DoubleClick?.Invoke(this, e); }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
