/*
 * Defines a trigger filter macro and the parameter objects it edits. GetResultCore re-reads the
 * TriggerFilterParameter from the base's Parameters and collects every TS_Trigger item under the
 * given item over a fresh connection. It then removes those whose Name lacks FilterObjectName,
 * comparing case-sensitively or after lowercasing both sides, depending on MatchCaseObjName.
 * TriggerFilterParameter also owns three flag groups, TypeFilter, EventFilter and DMLTypeFilter.
 * Each group is a set of booleans behind browsable properties, with an IsChanged summary that is
 * true once any flag is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.UI;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Description
{
    /// <summary>
    /// Macro filtering triggers.
    /// </summary>
    public class GetTriggerFilter : CommonMacroBase, VEIFilterMacro
    {
        /// <summary>
        /// Initial parameter object handed to SetParam; after construction it is replaced by
        /// whatever Parameters returns.
        /// </summary>
        private TriggerFilterParameter _parameter = new TriggerFilterParameter();

        /// <summary>
        /// Constructor.
        /// </summary>
        public GetTriggerFilter() :
            base("TS_GetTriggerFilter", VEMacroType.Description, new VEItemType[] { VEItemType.TS_Trigger }, null)
        {
            Priority = 120;
            // SetParam must run before Parameters is read back. The cast that follows needs
            // Parameters to hold a TriggerFilterParameter, or it throws InvalidCastException.
            SetParam(_parameter);
            ShowParametersEachTimeMacroCall = true;
            _parameter = (TriggerFilterParameter)Parameters;
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_filter;
        }

        /// <inheritdoc/>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Read again at every run so the object currently in Parameters is used, not the one
            // captured in the constructor.
            _parameter = (TriggerFilterParameter)Parameters;
            using SqlConnection conn = GetNewConnection();
            // Throws OperationCanceledException if cancellation was already requested, before any
            // query is made.
            CancelToken.ThrowIfCancellationRequested();

            // Starts from every TS_Trigger item under veitem and narrows that list in place.
            var veitems = this.GetAllVEItemListByType(conn, veitem, VEItemType.TS_Trigger);
            // A null or empty filter leaves the list untouched, so all triggers are returned.
            // FilterObjectName starts as null, because DefaultValue only describes a default and
            // does not assign one.
            if (!string.IsNullOrEmpty(_parameter.FilterObjectName))
            {
                if (_parameter.MatchCaseObjName)
                {
                    // string.Contains is ordinal and case-sensitive here: filter Audit keeps
                    // trgAuditLog but drops trgauditlog.
                    veitems.RemoveAll(X => !X.Name.Contains(_parameter.FilterObjectName));
                }
                else
                {
                    // Both sides are lowercased with the current culture before comparing, so
                    // filter AUDIT keeps trgAuditLog.
                    veitems.RemoveAll(X => !X.Name.ToLower().Contains(_parameter.FilterObjectName.ToLower()));
                }
            }

            // Returns the list GetAllVEItemListByType produced, minus any removed items.
            return veitems;
        }
    }

    /// <summary>
    /// Class for Type trigger filter.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(PropertyExpandableConverter))]
    public class TypeFilter
    {
        /// <summary>
        /// After.
        /// </summary>
        public bool _isAfter;
        /// <summary>
        /// Before.
        /// </summary>
        public bool _isBefore;
        /// <summary>
        /// Instead of.
        /// </summary>
        public bool _isInstead;

        /// <summary>
        /// Constructeur.
        /// </summary>
        public TypeFilter()
        {
            // All three flags start false, so IsChanged is false on a new instance.
            _isAfter = false;
            _isBefore = false;
            _isInstead = false;
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            // Returns an empty string, so the object contributes no text of its own wherever it is
            // converted to a string.
            return string.Empty;
        }

        /// <summary>
        /// After.
        /// </summary>
        [Browsable(true)]
        [LocalizedCategory("TriggerTypeFilter")]
        [LocalizedDisplayName("TriggerTypeFilterAfter")]
        [Description(" ")]
        public bool IsAfter
        {
            // Each property reads and writes its matching public field, so setting either the
            // field or the property changes the same value.
            get { return _isAfter; }
            set { _isAfter = value; }
        }

        /// <summary>
        /// Before.
        /// </summary>
        [Browsable(true)]
        [LocalizedCategory("TriggerTypeFilter")]
        [LocalizedDisplayName("TriggerTypeFilterBefore")]
        [Description(" ")]
        public bool IsBefore
        {
            get { return _isBefore; }
            set { _isBefore = value; }
        }

        /// <summary>
        /// Instead.
        /// </summary>
        [Browsable(true)]
        [LocalizedCategory("TriggerTypeFilter")]
        [LocalizedDisplayName("TriggerTypeFilterInstead")]
        [Description(" ")]
        public bool IsInstead
        {
            get { return _isInstead; }
            set { _isInstead = value; }
        }

        /// <summary>
        /// Indicate that a filter was changed.
        /// </summary>
        [Browsable(false)]
        public bool IsChanged
        {
            // True when at least one of After, Before or Instead is set. Browsable(false) keeps
            // this derived value out of property grids.
            get { return _isAfter || _isBefore || _isInstead; }
        }
    }

    /// <summary>
    /// Class for Event trigger filter.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(PropertyExpandableConverter))]
    public class EventFilter
    {
        /// <summary>
        /// Insertion.
        /// </summary>
        public bool _insert;
        /// <summary>
        /// Update.
        /// </summary>
        public bool _update;
        /// <summary>
        /// Deletion.
        /// </summary>
        public bool _delete;

        /// <summary>
        /// Constructeur.
        /// </summary>
        public EventFilter()
        {
            // Flags start cleared, so IsChanged stays false until Insert, Update or Delete is set.
            _insert = false;
            _delete = false;
            _update = false;
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            return string.Empty;
        }

        /// <summary>
        /// Insertion.
        /// </summary>
        [Browsable(true)]
        [LocalizedCategory("TriggerEventFilter")]
        [LocalizedDisplayName("TriggerEventFilterInsert")]
        [Description(" ")]
        public bool Insert
        {
            get { return _insert; }
            set { _insert = value; }
        }

        /// <summary>
        /// Update.
        /// </summary>
        [Browsable(true)]
        [LocalizedCategory("TriggerEventFilter")]
        [LocalizedDisplayName("TriggerEventFilterUpdate")]
        [Description(" ")]
        public bool Update
        {
            get { return _update; }
            set { _update = value; }
        }

        /// <summary>
        /// Delete.
        /// </summary>
        [Browsable(true)]
        [LocalizedCategory("TriggerEventFilter")]
        [LocalizedDisplayName("TriggerEventFilterDelete")]
        [Description(" ")]
        public bool Delete
        {
            get { return _delete; }
            set { _delete = value; }
        }

        /// <summary>
        /// Indicate that a filter was changed.
        /// </summary>
        [Browsable(false)]
        public bool IsChanged
        {
            // Any one event flag makes this true: only Update set gives true, none set gives
            // false.
            get { return _insert || _update || _delete; }
        }
    }

    /// <summary>
    /// Class for DML Type trigger filter.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(PropertyExpandableConverter))]
    public class DMLTypeFilter
    {
        /// <summary>
        /// _simple.
        /// </summary>
        public bool _simple;
        /// <summary>
        /// _compound.
        /// </summary>
        public bool _compound;
        /// <summary>
        /// _nonDML.
        /// </summary>
        public bool _nonDML;
        /// <summary>
        /// _insteadOfDML.
        /// </summary>
        public bool _insteadOfDML;

        /// <summary>
        /// Constructeur.
        /// </summary>
        public DMLTypeFilter()
        {
            // All four kinds start unselected, so IsChanged is false on a new instance.
            _simple = false;
            _compound = false;
            _nonDML = false;
            _insteadOfDML = false;
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            // Returns an empty string, like the other filter groups.
            return string.Empty;
        }

        /// <summary>
        /// Simple.
        /// </summary>
        [Browsable(true)]
        [LocalizedCategory("TriggerDMLTypeFilter")]
        [LocalizedDisplayName("TriggerDMLTypeFilterSimple")]
        [Description(" ")]
        public bool Simple
        {
            get { return _simple; }
            set { _simple = value; }
        }

        /// <summary>
        /// Compound.
        /// </summary>
        [Browsable(true)]
        [LocalizedCategory("TriggerDMLTypeFilter")]
        [LocalizedDisplayName("TriggerDMLTypeFilterCompound")]
        [Description(" ")]
        public bool Compound
        {
            get { return _compound; }
            set { _compound = value; }
        }

        /// <summary>
        /// Non DML.
        /// </summary>
        [Browsable(true)]
        [LocalizedCategory("TriggerDMLTypeFilter")]
        [LocalizedDisplayName("TriggerDMLTypeFilterNonDML")]
        [Description(" ")]
        public bool NonDML
        {
            get { return _nonDML; }
            set { _nonDML = value; }
        }

        /// <summary>
        /// Instead of DML.
        /// </summary>
        [Browsable(true)]
        [LocalizedCategory("TriggerDMLTypeFilter")]
        [LocalizedDisplayName("TriggerTypeFilterInsteadOfDML")]
        [Description(" ")]
        public bool InsteadOfDML
        {
            get { return _insteadOfDML; }
            set { _insteadOfDML = value; }
        }

        /// <summary>
        /// Indicate that a filter was changed.
        /// </summary>
        [Browsable(false)]
        public bool IsChanged
        {
            // True once any of Simple, Compound, NonDML or InsteadOfDML is set.
            get { return _simple || _compound || _nonDML || _insteadOfDML; }
        }
    }

    /// <summary>
    /// Parameter TS_GetTriggerFilter.
    /// </summary>
    [Serializable]
    public class TriggerFilterParameter
    {
        /// <summary>
        /// _typeFilter
        /// </summary>
        public TypeFilter _typeFilter;
        /// <summary>
        /// _eventFilter
        /// </summary>
        public EventFilter _eventFilter;
        /// <summary>
        /// _dmlTypeFilter
        /// </summary>
        public DMLTypeFilter _dmlTypeFilter;

        /// <summary>
        /// Constructor.
        /// </summary>
        public TriggerFilterParameter()
        {
            // Creates each flag group up front, so the three fields are non-null on a new
            // instance.
            _typeFilter = new TypeFilter();
            _eventFilter = new EventFilter();
            _dmlTypeFilter = new DMLTypeFilter();
        }

        /// <summary>
        /// FilterObjectName.
        /// </summary>
        [LocalizedCategory("Object")]
        [DefaultValue("")]
        [LocalizedDisplayName("FilterTriggerName")]
        [LocalizedDescription("FilterTriggerName")]
        public string FilterObjectName { get; set; }

        /// <summary>
        /// MatchCaseObjName
        /// </summary>
        [LocalizedCategory("Object")]
        [DefaultValue(false)]
        [LocalizedDisplayName("MatchCaseObjName")]
        [LocalizedDescription("MatchCaseObjName")]
        public bool MatchCaseObjName { get; set; }
    }
}
