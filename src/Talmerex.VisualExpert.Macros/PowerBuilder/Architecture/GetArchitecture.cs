/*
 * Produces the architecture tree of a PowerBuilder item from the VEArchitecture stored procedure.
 * GetResultCore turns the GetArchitectureConfiguration options into 1/-1 procedure flags and reads
 * every returned row into a flat list tagged with its ParentId. Afterwards it throws if the server
 * sent a message starting with ERROR. Function rows are then dropped and TransformToHierarchy
 * rebuilds the tree. Rows whose parent is the selected item form the top level, and
 * TranformRecursive moves the remaining rows under PbScript items level by level, removing each
 * from the shared flat list once it is placed.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Data.Common;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Macros.Global;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Engine.API.Common;
using System.Collections.Concurrent;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Architecture
{
	/// <summary>
	/// CPBAR001.1R - Nouvelle fenetre Application A : Macro sur une fenetre PB
	/// </summary>
    public class GetArchitecture : CommonMacroBase
    {
        /// <summary>
        /// Passes an empty type list to the base class; CanSupportedVeItem adds forms through their
        /// PBForm display icon.
        /// </summary>
        public GetArchitecture()
            : base("PB_GetArchitecture", VEMacroType.Architecture, new VEItemType[] { }, null)
        {
        }


        /// <summary>
        /// Set from Parameters at the start of each GetResultCore call and read when the procedure
        /// flags are built.
        /// </summary>
        GetArchitectureConfiguration _parameter;
        protected override System.Drawing.Bitmap InitImg() { return Img.ve_architecture; }
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Accepts an item either by its PBForm display icon or by the base check, and rejects
            // NumberRefVEItemType items in both cases.
            return (veItem.DisplayIcon == VEDisplayIconType.PBForm || base.CanSupportedVeItem(veItem)) && !(veItem is NumberRefVEItemType);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            _parameter = (GetArchitectureConfiguration)Parameters;
            Exception exc = null;
            List<VEItemUI> result = new List<VEItemUI>();
            // Rewrites the ProjectCS property with a 240-second connect timeout before the
            // connection is opened; the change remains on ProjectCS after this call.
            SqlConnectionStringBuilder scs = new SqlConnectionStringBuilder(ProjectCS);
            scs.ConnectTimeout = 240;
            ProjectCS = scs.ConnectionString;
            using (var connection = GetNewConnection())
            {

                // Server messages arrive through InfoMessage rather than as exceptions. Any
                // message starting with ERROR, in any letter case, is recorded in exc and thrown
                // once the reader is consumed. When several such messages arrive, the last one is
                // kept.
                connection.InfoMessage += (obj, e) =>
                {
                   
                    if (e.Message.ToUpperInvariant().StartsWith("ERROR"))
                        {
                            exc = VETraceHelper.WriteException(new InvalidOperationException(e.Message));
                        }
                    
                };
                IVEProgressReporterHelper.SetIncrease(Progress);

                using (SqlCommand sqlCommand = connection.CreateCommand())
                {
                    VECommonHelper.SetCommandTimeout(sqlCommand, connection, 240);
                    sqlCommand.CommandType = CommandType.StoredProcedure;
                    sqlCommand.CommandText = "[dbo].[VEArchitecture]";

                    sqlCommand.Parameters.AddWithValue("@analyseId", AnalyseId);
                    sqlCommand.Parameters.AddWithValue("@veItemId", Convert.ToString(veitem.HierarchyId));
                    sqlCommand.Parameters.AddWithValue("@ItemLevel", veitem.Level);

                    // Each option becomes 1 when enabled and -1 when disabled; for example,
                    // EventsRequired=true with LocalVarsRequired=false sends @eventsRequired=1 and
                    // @localVarRequired=-1.
                    sqlCommand.Parameters.AddWithValue("@eventsRequired", _parameter.EventsRequired ? 1 : -1);
                    sqlCommand.Parameters.AddWithValue("@functionsRequired", _parameter.FunctionsRequired ? 1 : -1);
                    sqlCommand.Parameters.AddWithValue("@localVarRequired", _parameter.LocalVarsRequired ? 1 : -1);
                    sqlCommand.Parameters.AddWithValue("@attributesRequired", _parameter.AttributesRequired ? 1 : -1);
                    sqlCommand.Parameters.AddWithValue("@commentsRequired", _parameter.CommentsRequired ? 1 : -1);
                    sqlCommand.Parameters.AddWithValue("@ShowAncestorControls", _parameter.ShowAncestorControls ? 1 : -1);
                    sqlCommand.Parameters.AddWithValue("@ShowMenu", _parameter.ShowMenu ? 1 : -1);


                    // The procedure starts at recursion level 0, with the selected item passed as
                    // the parent.
                    sqlCommand.Parameters.AddWithValue("@RecursionLevel", 0);
                    sqlCommand.Parameters.AddWithValue("@parentId", Convert.ToString(veitem.HierarchyId));

                    IVEProgressReporterHelper.SetIncrease(Progress);
                    CancelToken.ThrowIfCancellationRequested();
                    // MacroCancel.New receives the token and the command and is held for as long
                    // as the command runs.
                    using (MacroCancel.New(CancelToken, sqlCommand))
                    {
                        using (SqlDataReader reader = sqlCommand.ExecuteReader())
                        {
                            CancelToken.ThrowIfCancellationRequested();
                            if (reader.HasRows)
                            {

                                // Column names are lowercased once and shared through
                                // VEMacroContext with every Transform call.
                                var resCol = Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetName(i).ToLower()).ToArray();
                                VEMacroContext vemi = new VEMacroContext() { ResultColumns = resCol };
                                while (reader.Read())
                                {
                                    CancelToken.ThrowIfCancellationRequested();
                                    var resultItem = this.Transform(reader, vemi, false);
                                    // ParentId is read from each row so the flat list can be
                                    // rebuilt into a tree afterwards.
                                    resultItem.ParentId = Convert.ToString(reader["ParentId"]);
                                    result.Add(resultItem);
                                }
                            }

                        }
                    }

                }

                // The recorded server error is thrown only after the reader and command have been
                // disposed, and before any transformation.
                if (exc != null) throw exc;

                // Rows with the PBFunction display icon are removed before the tree is built; rows
                // parented to them can then find no parent either.
                result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.PBFunction);
                 result = TransformToHierarchy(connection, result, veitem); 
                IVEProgressReporterHelper.SetIncrease(Progress);
                return result;

            } // using (var connection = GetNewConnection())
        }

        private List<VEItemUI> TransformToHierarchy(
            SqlConnection conn,
            List<VEItemUI> result,
            VEItemUI veitem)
        {
            // The top level is made of rows whose ParentId equals the selected item's HierarchyId.
            // They are removed from the flat list, so only unplaced rows remain for
            // TranformRecursive.
            List<VEItemUI> finalResult = new List<VEItemUI>();
            finalResult.AddRange(result.FindAll(X => X.ParentId == veitem.HierarchyId));
            result.RemoveAll(X => X.ParentId == veitem.HierarchyId);
            TranformRecursive(finalResult, result, veitem);

            // Only the top level is sorted here, by StartIndex, since deeper levels were sorted as
            // they were attached. Each top-level item also gets VeItemMacroOrigin set to its own
            // HierarchyId, as nested items did.
            finalResult = finalResult.OrderBy(x => x.StartIndex).ToList();
            finalResult.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);

            return finalResult;
        }

        /// <summary>
        /// Example: the flat rows are A (parent is the selected item), B (parent A) and C (parent
        /// B). A is already in finalResult; if A is a PbScript, B is attached under A and removed
        /// from the list. The call on A's children then attaches C under B if B is a PbScript. A
        /// row whose parent is not a placed PbScript stays in result and is not returned. The Count
        /// check ends the recursion once every row has been placed.
        /// </summary>
        private void TranformRecursive(List<VEItemUI> finalResult, List<VEItemUI> result, VEItemUI veitem)
        {
            if (result.Count > 0)
            {
                foreach (VEItemUI item in finalResult.FindAll(X => X.Type == VEItemType.PbScript))
                {
                    // One script's children are sorted by StartIndex and given VeItemMacroOrigin
                    // before they are attached.
                    var fr = result.FindAll(X => X.ParentId == item.HierarchyId).OrderBy(x => x.StartIndex).ToList();
                    fr.ForEach(X =>{X.VeItemMacroOrigin = X.HierarchyId;  item.Children.Add(X);});
                    result.RemoveAll(X => X.ParentId == item.HierarchyId);
                    
                    // Recurses over a copy of the item's VeItemChildren while the shared flat list
                    // keeps shrinking.
                    if (item.Children.Count > 0)
                        TranformRecursive(item.VeItemChildren.ToList(), result, veitem);
                }
            }
        }
    }

	/// <summary>
	/// Option set read by GetArchitecture; each Boolean is sent to VEArchitecture as 1 when true
	/// and -1 when false.
	/// </summary>
	[Serializable]
	public class GetArchitectureConfiguration
	{
		/// <summary>
		/// EventsRequired, FunctionsRequired and ShowMenu start true; the other options keep the
		/// bool default of false.
		/// </summary>
		public GetArchitectureConfiguration() { EventsRequired = true; FunctionsRequired = true; ShowMenu = true; }

        [LocalizedCategory("Architecture")]
        [DefaultValue(false)]
        [LocalizedDisplayName("ShowAncestorControls")]
        [LocalizedDescription("ShowAncestorControls")]
        public Boolean ShowAncestorControls { get; set; }

        [LocalizedCategory("Architecture")]
        [DefaultValue(false)]
        [LocalizedDisplayName("ShowMenu")]
        [LocalizedDescription("ShowMenu")]
        public Boolean ShowMenu { get; set; }

        [LocalizedCategory("Architecture")]
        [DefaultValue(true)]
        [LocalizedDisplayName("EventsRequired")]
        [LocalizedDescription("EventsRequired")]
        public Boolean EventsRequired { get; set; }

        [LocalizedCategory("Architecture")]
        [DefaultValue(true)]
        [LocalizedDisplayName("FunctionsRequired")]
        [LocalizedDescription("FunctionsRequired")]
        public Boolean FunctionsRequired { get; set; }

        [LocalizedCategory("Architecture")]
        [DefaultValue(false)]
        [LocalizedDisplayName("LocalVarsRequired")]
        [LocalizedDescription("LocalVarsRequired")]
        public Boolean LocalVarsRequired { get; set; }

        [LocalizedCategory("Architecture")]
        [DefaultValue(false)]
        [LocalizedDisplayName("AttributesRequired")]
        [LocalizedDescription("AttributesRequired")]
        public Boolean AttributesRequired { get; set; }

        [LocalizedCategory("Architecture")]
        [DefaultValue(false)]
        [LocalizedDisplayName("CommentsRequired")]
        [LocalizedDescription("CommentsRequired")]
        public Boolean CommentsRequired { get; set; }

    }
}
