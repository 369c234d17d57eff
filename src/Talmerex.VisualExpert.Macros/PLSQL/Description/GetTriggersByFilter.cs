using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.UI;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PLSQL.Description
{
	/// <summary>
	/// Macro class used to filter triggers.
	/// </summary>
	public class GetTriggersByFilter : CommonMacroBase, VEIFilterMacro
    {
		#region Fields

		private TriggerFilterParameter _parameter = new TriggerFilterParameter();

	    #endregion
		#region Constructor

		/// <summary>
		/// Initialize an instance of the <see cref="GetTriggersByFilter"/> class.
		/// </summary>
		public GetTriggersByFilter()
			: base("Plsql_GetTriggersByFilter", Common.Model.VEMacroType.Description, new[] { Common.Model.VEItemType.PLSQLTRIGGERCLUSTER },
            null)
		{
            // Shares the priority of the other filter macros, so none of them is ordered ahead of
            // the rest.
            Priority = 120;
			SetParam(_parameter);
		    // Set after SetParam so the parameter dialog is shown on every call of this macro, not
		    // only the first.
		    ShowParametersEachTimeMacroCall = true;
            // Read back from the base so the field holds the same instance the dialog edits.
            _parameter = (TriggerFilterParameter)Parameters;
		}

		#endregion

        #region Methods

		/// <summary>
		/// Provide the image of the macro.
		/// </summary>
		/// <returns>The image of the macro</returns>
		protected override Bitmap InitImg()
		{
			return Img.ve_filter;
		}

        /// <summary>
        /// Returns the selected items.
        /// </summary>
        /// <param name="veitem">The selected  <see cref="Engine.API.Common.VEItemUI" />.</param>
        /// <returns>The collection of <see cref="Engine.API.Common.VEItemUI"/>.</returns>		
		public override List<VEItemUI> GetResultCore(VEItemUI veitem)
		{
            // This connection is not wrapped in a using block, so it is not disposed here; the
            // call then goes to the list overload, which throws NotImplementedException.
            return GetResultCore(this.GetAllVEItemListByType(GetNewConnection(), veitem, Common.Model.VEItemType.PLSQLTRIGGERCLUSTER));
		}

        /// <summary>
        /// Returns the selected items.
        /// </summary>
        /// <param name="veitems">The selected <see cref="VEItemUI" />.</param>
        /// <returns>The collection of <see cref="VEItemUI"/>.</returns>
        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }
        #endregion
	}

	/// <summary>
	/// Class which contains triggers type.
	/// </summary>
	[Serializable]
	[System.ComponentModel.TypeConverter(typeof(Common.UI.PropertyExpandableConverter))]
	public class TypeFilter
	{
		#region Fields

        /// <summary>
		/// After type.
		/// </summary>
		public bool _isAfter;

	    /// <summary>
	    /// Before type.
		/// </summary>
		public bool _isBefore;

	    /// <summary>
	    /// Instead type.
		/// </summary>
		public bool _isInstead;

		#endregion

		#region Constructor

		/// <summary>
		/// Initialize an instance of the <see cref="TypeFilter"/> class.
		/// </summary>
		public TypeFilter()
		{
			// Every trigger type starts unselected, so IsChanged is false until the user ticks
			// one.
			_isAfter = false;
			_isBefore = false;
			_isInstead = false;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Provide the string value.
        /// </summary>
        /// <returns>An empty string.</returns>
		public override string ToString()
		{
			// Empty so the expandable property grid row shows no summary text next to the group.
			return string.Empty;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Get or Set if the Type filter is after. 
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[LocalizedCategory("TriggerTypeFilter")]
		[LocalizedDisplayName("TriggerTypeFilterAfter")]
        [System.ComponentModel.Description(" ")]
		public bool IsAfter
		{
			get { return _isAfter; }
			set { _isAfter = value; }
		}

		/// <summary>
		/// Get or Set if the Type filter is before. 
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[LocalizedCategory("TriggerTypeFilter")]
		[LocalizedDisplayName("TriggerTypeFilterBefore")]
        [System.ComponentModel.Description(" ")]
		public bool IsBefore
		{
			get { return _isBefore; }
			set { _isBefore = value; }
		}

		/// <summary>
		/// Get or Set if the Type filter is instead. 
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[LocalizedCategory("TriggerTypeFilter")]
		[LocalizedDisplayName("TriggerTypeFilterInstead")]
        [System.ComponentModel.Description(" ")]
		public bool IsInstead
		{
			get { return _isInstead; }
			set { _isInstead = value; }
		}

		/// <summary>
		/// Get if any Type filter is selected.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
		public bool IsChanged
		{
			// True as soon as any one of After, Before or Instead is ticked.
			get { return IsAfter || IsBefore || IsInstead; }
		}

		#endregion
	}

	/// <summary>
	/// Class which contains triggers event.
	/// </summary>
	[Serializable]
	[System.ComponentModel.TypeConverter(typeof(Common.UI.PropertyExpandableConverter))]
	public class EventFilter
	{
		#region Fields

		/// <summary>
		/// Insert event.
		/// </summary>
		public bool _insert;

		/// <summary>
		/// Update event.
		/// </summary>
		public bool _update;

		/// <summary>
		/// Delete event.
		/// </summary>
		public bool _delete;

		#endregion

		#region Constructor

		/// <summary>
		/// Initialize an instance of the <see cref="EventFilter"/> class.
		/// </summary>
		public EventFilter()
		{
			// Every event starts unselected, so IsChanged is false until the user ticks one.
			_insert = false;
			_delete = false;
			_update = false;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Provide the string value.
		/// </summary>
		/// <returns>An empty string.</returns>
		public override string ToString()
		{
			// Empty so the expandable property grid row shows no summary text next to the group.
			return string.Empty;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Get or Set if the Event filter is insert. 
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[LocalizedCategory("TriggerEventFilter")]
		[LocalizedDisplayName("TriggerEventFilterInsert")]
        [System.ComponentModel.Description(" ")]
        public bool Insert
		{
			get { return _insert; }
			set { _insert = value; }
		}

		/// <summary>
		/// Get or Set if the Event filter is update. 
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[LocalizedCategory("TriggerEventFilter")]
		[LocalizedDisplayName("TriggerEventFilterUpdate")]
        [System.ComponentModel.Description(" ")]
		public bool Update
		{
			get { return _update; }
			set { _update = value; }
		}

		/// <summary>
		/// Get or Set if the Event filter is delete. 
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[LocalizedCategory("TriggerEventFilter")]
		[LocalizedDisplayName("TriggerEventFilterDelete")]
        [System.ComponentModel.Description(" ")]
		public bool Delete
		{
			get { return _delete; }
			set { _delete = value; }
		}

		/// <summary>
		/// Get if any Event filter is selected.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public bool IsChanged
		{
			// True as soon as any one of Insert, Update or Delete is ticked.
			get { return Insert || Update || Delete; }
		}

		#endregion
	}

	/// <summary>
	/// Class which contains triggers DML type.
	/// </summary>
	[Serializable]
	[System.ComponentModel.TypeConverter(typeof(Common.UI.PropertyExpandableConverter))]
    public class DMLTypeFilter
	{
		#region Fields

		/// <summary>
		/// Simple DML type.
		/// </summary>
		public bool _simple;

	    /// <summary>
	    /// Compound DML type.
		/// </summary>
		public bool _compound;

	    /// <summary>
	    /// Non DML type.
		/// </summary>
		public bool _nonDML;

	    ///<summary>
	    /// Instead of DML type
		/// </summary>
		public bool _insteadOfDML;

		#endregion

		#region Constructor

		/// <summary>
		/// Initialize an instance of the <see cref="DMLTypeFilter"/> class.
		/// </summary>
		public DMLTypeFilter()
		{
			// Every DML type starts unselected, so IsChanged is false until the user ticks one.
			_simple = false;
			_compound = false;
			_nonDML = false;
			_insteadOfDML = false;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Provide the string value.
		/// </summary>
		/// <returns>An empty string.</returns>
		public override string ToString()
		{
			// Empty so the expandable property grid row shows no summary text next to the group.
			return string.Empty;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Get or Set if the DML type filter is simple. 
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[LocalizedCategory("TriggerDMLTypeFilter")]
		[LocalizedDisplayName("TriggerDMLTypeFilterSimple")]
        [System.ComponentModel.Description(" ")]
		public bool Simple
		{
			get { return _simple; }
			set { _simple = value; }
		}

		/// <summary>
		/// Get or Set if the DML type filter is compound. 
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[LocalizedCategory("TriggerDMLTypeFilter")]
		[LocalizedDisplayName("TriggerDMLTypeFilterCompound")]
        [System.ComponentModel.Description(" ")]
		public bool Compound
		{
			get { return _compound; }
			set { _compound = value; }
		}

		/// <summary>
		/// Get or Set if the DML type filter is non DML type. 
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[LocalizedCategory("TriggerDMLTypeFilter")]
		[LocalizedDisplayName("TriggerDMLTypeFilterNonDML")]
        [System.ComponentModel.Description(" ")]
		public bool NonDML
		{
			get { return _nonDML; }
			set { _nonDML = value; }
		}

		/// <summary>
		/// Get or Set if the DML type filter is instead of DML type. 
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[LocalizedCategory("TriggerDMLTypeFilter")]
		[LocalizedDisplayName("TriggerTypeFilterInsteadOfDML")]
        [System.ComponentModel.Description(" ")]
		public bool InsteadOfDML
		{
			get { return _insteadOfDML; }
			set { _insteadOfDML = value; }
		}

		/// <summary>
		/// Get if any DML type filter is selected.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public bool IsChanged
		{
			// True as soon as any one of the four DML types is ticked.
			get { return Simple || Compound || NonDML || InsteadOfDML; }
		}

        #endregion
    }

	/// <summary>
	/// A class used to represent the macro's parameters.
	/// </summary>
	[Serializable]
	public class TriggerFilterParameter
	{
		#region Fields

		/// <summary>
		/// The Type filter.
		/// </summary>
		public TypeFilter _typeFilter;

        /// <summary>
        /// The event filter.
        /// </summary>
        public EventFilter _eventFilter;

        /// <summary>
        /// The DML type filter.
        /// </summary>
        public DMLTypeFilter _dmlTypeFilter;
		#endregion

		#region Constructor

		/// <summary>
        /// Initialize an instance of the <see cref="TriggerFilterParameter"/> class.
		/// </summary>
        public TriggerFilterParameter()
		{
			// The sub-filters are created up front so the property grid and IsChanged never see a
			// null group after construction.
			_typeFilter = new TypeFilter();
			_eventFilter = new EventFilter();
		    _dmlTypeFilter = new DMLTypeFilter();
		}
		#endregion

		#region Properties

		/// <summary>
		/// Get or Set the name of the filter object.
		/// </summary>
		[LocalizedCategory("Object")]
		[System.ComponentModel.DefaultValue("")]
		[LocalizedDisplayName("FilterTriggerName")]
		[LocalizedDescription("FilterTriggerName")]
		public string FilterObjectName { get; set; }

		/// <summary>
		/// Get or Set if the results are case sensitive.
		/// </summary>
		[LocalizedCategory("Object")]
		[System.ComponentModel.DefaultValue(false)]
		[LocalizedDisplayName("MatchCaseObjName")]
		[LocalizedDescription("MatchCaseObjName")]
		public bool MatchCaseObjName { get; set; }

		/// <summary>
        /// Get or Set the triggers type filter.
		/// </summary>
		[LocalizedCategory("Object")]
		[LocalizedDisplayName("TriggerTypeFilter")]
		[LocalizedDescription("TriggerTypeFilter")]
        public TypeFilter TriggerTypeFilter
		{
			get { return _typeFilter; }
			// Accepts null, in which case IsChanged can no longer be read through this property
			// without a null check.
			set { _typeFilter = value; }
		}

		/// <summary>
        /// Get or Set the triggers event filter.
		/// </summary>
		[LocalizedCategory("Object")]
		[LocalizedDisplayName("TriggerEventFilter")]
		[LocalizedDescription("TriggerEventFilter")]
        public EventFilter TriggerEventFilter
		{
			get { return _eventFilter; }
			// Accepts null, in which case IsChanged can no longer be read through this property
			// without a null check.
			set { _eventFilter = value; }
		}

		/// <summary>
        /// Get or Set the triggers DML type filter.
		/// </summary>
		[LocalizedCategory("Object")]
		[LocalizedDisplayName("TriggerDMLTypeFilter")]
		[LocalizedDescription("TriggerDMLTypeFilter")]
        public DMLTypeFilter TriggerDMLTypeFilter
		{
			get { return _dmlTypeFilter; }
			// Accepts null, in which case IsChanged can no longer be read through this property
			// without a null check.
			set { _dmlTypeFilter = value; }
		}

		#endregion
	}
}
