using Talmerex.VisualExpert.Macros;
using System;
using System.ComponentModel;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.ImpactAnalysis
{
	/// <summary>Contains all filter options</summary>
	[Serializable()]
	public class VEReferenceFilter
	{
		/// <summary>Initializes a new instance of the <see cref="VEReferenceFilter"/> class.</summary>
		public VEReferenceFilter()
		{
			// Every kind of program and SQL reference is shown by default, so a new filter lists
			// everything until the user turns kinds off.
			ShowPBMainObjects = true;
			ShowBuiltInAttributes = true;
			ShowBuiltInFunctions = true;
			ShowUserFunctions = true;
			ShowUserVariable = true;
			Tables = true;
			StoredProcs = true;
			Views = true;
			Triggers = true;
			Columns = true;
			// Code rules and other elements start hidden. These two defaults must stay in step
			// with the DefaultValue(false) attributes on their properties, or the property grid
			// will show the wrong values in bold as changed.
			ShowCodeRules = false;
			ShowOtherElements = false;
		}

		#region ShowPB Items

		/// <summary>Gets or sets a value indicating whether [show main objects].</summary>
		/// <value><c>true</c> if [show main objects]; otherwise, <c>false</c>.</value>
		[LocalizedCategory("ShowPBItems")]
		[LocalizedDisplayName("ShowPBMainObjects")]
		[LocalizedDescription("ShowPBMainObjects")]

		public bool ShowPBMainObjects { get; set; }

		/// <summary>Gets or sets a value indicating whether [show local variables].</summary>
		/// <value><c>true</c> if [show local variables]; otherwise, <c>false</c>.</value>
		[LocalizedCategory("ShowPBItems")]
		[LocalizedDisplayName("ShowUserVariable")]
		[LocalizedDescription("ShowUserVariable")]
		public bool ShowUserVariable { get; set; }

		/// <summary>Gets or sets a value indicating whether [show user functions].</summary>
		/// <value><c>true</c> if [show user functions]; otherwise, <c>false</c>.</value>
		[LocalizedCategory("ShowPBItems")]
		[LocalizedDisplayName("ShowUserFunctions")]
		[LocalizedDescription("ShowUserFunctions")]
		public bool ShowUserFunctions { get; set; }

		/// <summary>Gets or sets a value indicating whether [show built in attributes].</summary>
		/// <value><c>true</c> if [show built in attributes]; otherwise, <c>false</c>.</value>
		[LocalizedCategory("ShowPBItems")]
		[LocalizedDisplayName("ShowBuiltInAttributes")]
		[LocalizedDescription("ShowBuiltInAttributes")]
		public bool ShowBuiltInAttributes { get; set; }

		/// <summary>Gets or sets a value indicating whether [show built ins].</summary>
		/// <value><c>true</c> if [show built ins]; otherwise, <c>false</c>.</value>
		[LocalizedCategory("ShowPBItems")]
		[LocalizedDisplayName("ShowBuiltInFunctions")]
		[LocalizedDescription("ShowBuiltInFunctions")]
		public bool ShowBuiltInFunctions { get; set; }
		#endregion

		#region Sql Items

		/// <summary>Gets or sets a value indicating whether [show tables].</summary>
		/// <value><c>true</c> if [show tables]; otherwise, <c>false</c>.</value>
		[LocalizedCategory("ShowSqlItems")]
		[LocalizedDisplayName("GetTables")]
		[LocalizedDescription("GetTables")]
		public bool Tables { get; set; }

		/// <summary>Gets or sets a value indicating whether [show columns].</summary>
		/// <value><c>true</c> if [show columns]; otherwise, <c>false</c>.</value>
		[LocalizedCategory("ShowSqlItems")]
		[LocalizedDisplayName("ShowColumns")]
		[LocalizedDescription("GetColumns")]
		public bool Columns { get; set; }

		/// <summary>Gets or sets a value indicating whether [show stored procs].</summary>
		/// <value><c>true</c> if [show stored procs]; otherwise, <c>false</c>.</value>
		[LocalizedCategory("ShowSqlItems")]
		[LocalizedDisplayName("GetProcedures")]
		[LocalizedDescription("GetProcedures")]
		public bool StoredProcs { get; set; }

		/// <summary>Gets or sets a value indicating whether [show view].</summary>
		/// <value><c>true</c> if [show views]; otherwise, <c>false</c>.</value>
		[LocalizedCategory("ShowSqlItems")]
		[LocalizedDisplayName("GetViews")]
		[LocalizedDescription("GetViews")]
		public bool Views { get; set; }

		/// <summary>Gets or sets a value indicating whether [show triggers].</summary>
		/// <value><c>true</c> if [show triggers]; otherwise, <c>false</c>.</value>
		[LocalizedCategory("ShowSqlItems")]
		[LocalizedDisplayName("GetTriggers")]
		[LocalizedDescription("GetTriggers")]
		public bool Triggers { get; set; }
		#endregion

		#region Code Inspection

		/// <summary>Gets or sets a value indicating whether [show code rules].</summary>
		/// <value><c>true</c> if [show code rules]; otherwise, <c>false</c>.</value>
		[LocalizedCategory("CodeInspection")]
		[System.ComponentModel.DefaultValue(false)]
		[LocalizedDisplayName("ShowCodeRules")]
		[LocalizedDescription("ShowCodeRules")]
		public bool ShowCodeRules { get; set; }

		#endregion

		#region Others

		/// <summary>Gets or sets a value indicating whether [show others elements].</summary>
		/// <value><c>true</c> if [show others elements]; otherwise, <c>false</c>.</value>
		[LocalizedCategory("Others")]
		[System.ComponentModel.DefaultValue(false)]
		[LocalizedDisplayName("ShowOtherElements")]
		[LocalizedDescription("ShowOtherElements")]
		public bool ShowOtherElements { get; set; }


		#endregion

		#region Internal Properties

		/// <summary>
		/// Hidden from the property grid because callers set it in code rather than the user. It
		/// holds a table id as a string.
		/// </summary>
		[Browsable(false)]
		public string TableId { get; set; }

		/// <summary>
		/// Hidden from the property grid and set only in code. The names of the allowed operations
		/// are not fixed by this class.
		/// </summary>
		[Browsable(false)]
		public string Operation { get; set; }

		/// <summary>
		/// Hidden from the property grid. Unlike the visible flags, the constructor does not set
		/// it, so it starts as false.
		/// </summary>
		[Browsable(false)]
		public bool ShowTableReferences { get; set; }

		#endregion
	}
}
