using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;

using Oracle.ManagedDataAccess.Client;


namespace Talmerex.VisualGuard.Common.UI.OracleConfiguration
{
	/// <summary>
	/// Provides a form to edit an Oracle connection string.
	/// </summary>
	public sealed class EditOracleConnectionStringForm : Form
	{
		/// <summary>
		/// This field represents the Ok button of the form.
		/// </summary>
		private Button okButton;

		/// <summary>
		/// This field represents the Cancel button of the form.
		/// </summary>
		private Button cancelButton;

		/// <summary>
		/// This field represents the property grid of the form.
		/// </summary>
		private System.Windows.Forms.PropertyGrid propertyGrid;

        /// <summary>
        /// This field represents the test button of the form.
        /// </summary>
		private Button testButton;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// This field is the builder created from OracleConnectionStringBuilder class which is
		/// used to edit a connection string.
		/// </summary>
		private OracleConnectionStringBuilder builder = new OracleConnectionStringBuilder();

		/// <summary>
		/// Initializes a new instance of the <see cref="EditOracleConnectionStringForm"/> class.
		/// </summary>
		public EditOracleConnectionStringForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			//
			// Sets the default values
			//
			propertyGrid.SelectedObject = builder;
		}

		/// <summary>
		/// Gets or sets the connection string. This value indicates the connection string
		/// of the Oracle database engine.
		/// </summary>
		/// <returns>return a string value</returns>
		public string ConnectionString
		{
			// Returns the text rebuilt by the builder from its keys, so it may not match the
			// assigned text character for character.
			get
			{
				return builder.ConnectionString;
			}
			set
			{
				// Parsing replaces every key the builder held, so values not present in the new
				// string are gone from the grid.
				builder.ConnectionString = value;
				// The grid does not observe changes made to its selected object from outside, so
				// it must be refreshed to show the newly parsed values.
				propertyGrid.Refresh();
			}
		}

		//
		// This method cleans ressources used by the form.
		//
		protected override void Dispose( bool disposing )
		{
			//
			//Clean all used ressources
			//
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability",
			"CA2000:DisposeObjectsBeforeLosingScope", Justification="3rd party code")]
		private void InitializeComponent()
		{
			//
			//resources
			//
			System.ComponentModel.ComponentResourceManager resources =
				new System.ComponentModel.ComponentResourceManager(typeof(EditOracleConnectionStringForm));
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.propertyGrid = new System.Windows.Forms.PropertyGrid();
			this.testButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// okButton
			//
			resources.ApplyResources(this.okButton, "okButton");
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Name = "okButton";
			//
			// cancelButton
			//
			resources.ApplyResources(this.cancelButton, "cancelButton");
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Name = "cancelButton";
			//
			// propertyGrid
			//
			resources.ApplyResources(this.propertyGrid, "propertyGrid");
			this.propertyGrid.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.propertyGrid.Name = "propertyGrid";
			this.propertyGrid.PropertySort = System.Windows.Forms.PropertySort.Categorized;
			//
			// testButton
			//
			resources.ApplyResources(this.testButton, "testButton");
			this.testButton.Name = "testButton";
			this.testButton.UseVisualStyleBackColor = true;
			this.testButton.Click += new System.EventHandler(this.testButton_Click);
			//
			// EditOracleConnectionStringForm
			//
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.testButton);
			this.Controls.Add(this.propertyGrid);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EditOracleConnectionStringForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Builds an Oracle connection from the current grid values and only checks that Open
        /// succeeds; nothing is queried.
        /// </summary>
        private void testButton_Click(object sender, EventArgs e)
		{
			var connection = new OracleConnection(builder.ConnectionString);

			try
			{
				connection.Open();
				connection.Close();
				MessageBox.Show(this, Talmerex.VisualGuard.Common.UI.SR.TestConnectionSucceeded, this.Text);
			}
			catch (Exception x)
			{
				// A TargetInvocationException carries the real cause as its inner exception, which
				// is the message worth showing.
				if (x is TargetInvocationException && x.InnerException != null)
				{
					x = x.InnerException;
				}

				// Creates a very temporary exception to display a message box
				ThreadExceptionDialog dialog = new ThreadExceptionDialog(
					new InvalidOperationException(Talmerex.VisualGuard.Common.UI.SR.TestConnectionFailed(x.Message), x))
				{
					// The error dialog takes the test button's caption as its title.
					Text = this.testButton.Text,
					ShowInTaskbar = false,
				};
				dialog.ShowDialog(this);
				dialog.Dispose();
			}
			finally
			{
				// Covers a failure after Open succeeded but before the Close inside the try block.
				if (connection.State == System.Data.ConnectionState.Open)
				{
					connection.Close();
				}
			}
		}
        #endregion
    }
}
