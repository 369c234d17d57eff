/*
 * Mirrors the ancestor macro, but in the other direction. For a selected C# method or event, it
 * finds the items that link to it as destination through CSMethodExtendsCSMethod, reading their
 * CSOverrideType attribute. GetResultCore clones the item with ResetClone, and
 * GetNextDescendantsModified attaches one level of results to the clone. Those children are
 * returned. Any item carrying an attribute loses its template option, and "override" and "new"
 * values also get their own descriptions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Engine.API;

namespace Talmerex.VisualExpert.Macros.CSharp.Architecture
{
    public class GetDescendantHierarchy : VECSharpMacroBase
    {
        #region Constructors

        public GetDescendantHierarchy() :base("CS_GetDescendantHierarchy",  VEMacroType.Architecture,  new VEItemType[] {VEItemType.CS_Method, VEItemType.CS_Event}, null)
        {
            IsContextMenu = true;
            Priority = 325;
            TotalStepDefault = 4;
            IsLimitedMacro = true;
        }

        #endregion Constructors

        #region Overrides

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_descendant;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var results = new List<VEItemUI>();
            try
            {
                using (SqlConnection conn = GetNewConnection())
                {
                    // Progress is increased once here and once more after the connection closes.
                    IVEProgressReporterHelper.SetIncrease(Progress);
                    CancelToken.ThrowIfCancellationRequested();

                    var unique = veitem.ResetClone();
                    GetNextDescendantsModified(conn, unique);
                    results = unique.VeItemChildren.ToList();
                }
            }
            catch (Exception e)
            {
                // Failures, including cancellation, are routed through
                // VETraceHelper.WriteException, and the returned exception is thrown.
                throw VETraceHelper.WriteException(e);
            }
            IVEProgressReporterHelper.SetIncrease(Progress);
            return results;
        }

        private void GetNextDescendantsModified(SqlConnection conn, VEItemUI veitem)
        {
            this.CancelToken.ThrowIfCancellationRequested();

            var res = this.GetVEItemsByDestination(conn, veitem, VELinkType.CSMethodExtendsCSMethod, new[] { VEAttributeType.CSOverrideType });

            this.CancelToken.ThrowIfCancellationRequested();

            foreach (var vItem in res)
            {
                if (vItem.Attributes.Count > 0)
                {
                    // The value is lowercased but not trimmed, so it must read exactly "override"
                    // or "new".
                    if (vItem.Attributes.First().Value.ToLower() == "override")
                    {
                        vItem.DescriptionDisplay = string.Format("Overrides an ancestor script - {0}", vItem.FullName);
                    }
                    if (vItem.Attributes.First().Value.ToLower() == "new")
                    {
                        vItem.DescriptionDisplay = string.Format("Overriden - {0}", vItem.FullName);
                    }
                    // This runs for every item with at least one attribute, whatever its value,
                    // unlike the ancestor macro.
                    vItem.TemplateOption = VEItemTemplateOptions.None;

                }
            }

            // Results are attached to the clone whose VeItemChildren GetResultCore returns.
            res.ForEach(X => veitem.Children.Add(X));
        }

        #endregion Overrides
    }
}
