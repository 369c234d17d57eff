/*
 * Builds the full member tree under an item, depth first. GetChildren fetches each level sorted by
 * name, and each level is filtered by the CSArchitectureConfiguration flags. Only the kept
 * children are attached and recursed into. GetResultCore stores the configuration in _parameter
 * before the walk begins, because every recursive call reads it through ApplyParameterFilter. The
 * tree is attached to a clone of the selected item, and only the top-level children are returned.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.CSharp.Architecture
{
    public class GetArchitecture : CommonMacroBase
    {
        public GetArchitecture()
            : base("CS_GetArchitecture", VEMacroType.Architecture, new VEItemType[] { }, null)
        {
        }

        #region Fields

        /// <summary>
        /// Set at the start of each GetResultCore and read during the whole recursive walk.
        /// </summary>
        private CSArchitectureConfiguration _parameter;

        #endregion Fields

        #region Overrides

        protected override Bitmap InitImg()
        {
            return Img.ve_architecture;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // The cast throws InvalidCastException if Parameters holds another type.
            _parameter = (CSArchitectureConfiguration)Parameters;
            var children = new List<VEItemUI>();
            IVEProgressReporterHelper.SetIncrease(Progress);
            using (SqlConnection conn = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();
                // The tree is built under this clone rather than under the item passed in.
                var module = veitem.CloneToVEItemUI();
                children = GetRecursiveArchitecture(conn, module);
                IVEProgressReporterHelper.SetIncrease(Progress);
            }
            return children;
        }

        private List<VEItemUI> GetRecursiveArchitecture(SqlConnection conn, VEItemUI veitem)
        {
            var children = new List<VEItemUI>();
            children = this.GetChildren(conn, veitem, VEItemOrderByStrategy.ByName);
            // Items typed None are dropped before any property is set or filter applied.
            children.RemoveAll(X => X.Type == VEItemType.None);
            // Each child records its parent's HierarchyId for the source view, and its own
            // HierarchyId as the macro origin.
            children.ForEach(X => X.DisplaySourceCodeView = veitem.HierarchyId);
            children.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);
            // The filter runs in place, so removed items are neither attached nor walked further.
            this.ApplyParameterFilter(children);
            children.ForEach(X => veitem.Children.Add(X));
            // Recursion ends only where GetChildren returns nothing that survives the filter. No
            // depth limit is applied.
            foreach (var child in children)
            {
                this.GetRecursiveArchitecture(conn, child);
            }
            return children;
        }

        /// <summary>
        /// Rebuilds the list grouped by type in a fixed order: events, methods, properties,
        /// variables, parameters, fields, then everything else. Name order is kept within each
        /// group. With the defaults, [Field a, Method b, Class c] becomes [Method b, Field a], and
        /// Class c is dropped because ShowOtherElements is false.
        /// </summary>
        private void ApplyParameterFilter(List<VEItemUI> children)
        {
            var res = new List<VEItemUI>();
            if (_parameter.ShowEvents)
            {
                res.AddRange(children.FindAll(X => X.Type == VEItemType.CS_Event));
            }
            // Each type is removed whether or not its flag is set, so it can never reappear in the
            // other-elements group.
            children.RemoveAll(X => X.Type == VEItemType.CS_Event);
            if (_parameter.ShowMethods)
            {
                res.AddRange(children.FindAll(X => X.Type == VEItemType.CS_Method));
            }
            children.RemoveAll(X => X.Type == VEItemType.CS_Method);
            if (_parameter.ShowProperties)
            {
                res.AddRange(children.FindAll(X => X.Type == VEItemType.CS_Property));
            }
            children.RemoveAll(X => X.Type == VEItemType.CS_Property);
            if (_parameter.ShowVariables)
            {
                res.AddRange(children.FindAll(X => X.Type == VEItemType.CS_Variable));
            }
            children.RemoveAll(X => X.Type == VEItemType.CS_Variable);
            if (_parameter.ShowParameters)
            {
                res.AddRange(children.FindAll(X => X.Type == VEItemType.CS_Parameter));
            }
            children.RemoveAll(X => X.Type == VEItemType.CS_Parameter);
            if (_parameter.ShowFields)
            {
                res.AddRange(children.FindAll(X => X.Type == VEItemType.CS_Field));
            }
            children.RemoveAll(X => X.Type == VEItemType.CS_Field);
            // At this point children holds only types outside the six named ones.
            if (_parameter.ShowOtherElements)
            {
                res.AddRange(children);
            }
            // The caller's list object is emptied and refilled, so GetRecursiveArchitecture sees
            // the filtered contents.
            children.Clear();
            children.AddRange(res);
        }

        #endregion Overrides
    }

    /// <summary>
    /// Options for GetArchitecture, edited through localized property attributes.
    /// </summary>
    public class CSArchitectureConfiguration
    {
        #region Constructors

        /// <summary>
        /// The six member kinds are shown by default, and all other element types are hidden.
        /// </summary>
        public CSArchitectureConfiguration()
        {
            this.ShowParameters = true;
            this.ShowFields = true;
            this.ShowProperties = true;
            this.ShowMethods = true;
            this.ShowEvents = true;
            this.ShowVariables = true;
            this.ShowOtherElements = false;
        }

        #endregion Constructors

        #region Properties

        [LocalizedCategory("DotNetCode")]
        [LocalizedDisplayName("ShowProperties")]
        [LocalizedDescription("ShowProperties")]
        public bool ShowProperties { get; set; }

        [LocalizedCategory("DotNetCode")]
        [LocalizedDisplayName("ShowMethods")]
        [LocalizedDescription("ShowMethods")]
        public bool ShowMethods { get; set; }

        [LocalizedCategory("DotNetCode")]
        [LocalizedDisplayName("ShowEvents")]
        [LocalizedDescription("ShowEvents")]
        public bool ShowEvents { get; set; }

        /// <summary>
        /// The display name and description keys are "GetVariables", while the property is
        /// ShowVariables.
        /// </summary>
        [LocalizedCategory("DotNetCode")]
        [LocalizedDisplayName("GetVariables")]
        [LocalizedDescription("GetVariables")]
        public bool ShowVariables { get; set; }

        [LocalizedCategory("DotNetCode")]
        [LocalizedDisplayName("ShowParameters")]
        [LocalizedDescription("ShowParameters")]
        public bool ShowParameters { get; set; }

        [LocalizedCategory("DotNetCode")]
        [LocalizedDisplayName("ShowFields")]
        [LocalizedDescription("ShowFields")]
        public bool ShowFields { get; set; }

        [LocalizedCategory("Others")]
        [LocalizedDisplayName("ShowOtherElements")]
        [LocalizedDescription("ShowOtherElements")]
        public bool ShowOtherElements { get; set; }

        #endregion Properties
    }
}
