/*
 * For a selected C# method or event, this macro finds the items it is linked to as source through
 * the CSMethodExtendsCSMethod link, reading each item's CSExtendsType attribute. GetResultCore
 * opens a connection and clones the item with ResetClone. GetNextAncestorModified fills that
 * clone's children, and the children are returned as the result. The lookup runs once, so only one
 * level of links is returned. Items whose attribute marks them abstract get a distinct description
 * and no template option.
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
    public class GetAncestorHierarchy : VECSharpMacroBase
    {
        #region Constructors

        /// <summary>
        /// Registered for CS_Method and CS_Event items only, and shown in the context menu.
        /// </summary>
        public GetAncestorHierarchy() : base("CS_GetAncestorHierarchy",  VEMacroType.Architecture,  new VEItemType[] {VEItemType.CS_Method, VEItemType.CS_Event}, null)
        {
            IsContextMenu = true;
            Priority = 326;
            TotalStepDefault = 4;
            IsLimitedMacro = true;
        }

        #endregion Constructors

        #region Overrides

        protected override Bitmap InitImg()
        {
            return Img.ve_ancestor;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Number-reference items are refused even when the base check accepts them.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var results = new List<VEItemUI>();
            try
            {
                using (SqlConnection conn = GetNewConnection())
                {
                    IVEProgressReporterHelper.SetIncrease(Progress);
                    CancelToken.ThrowIfCancellationRequested();

                    // The lookup attaches results to this clone, and they are read back from its
                    // VeItemChildren.
                    var unique = veitem.ResetClone();
                    GetNextAncestorModified(conn, unique);
                    results = unique.VeItemChildren.ToList();
                }
            }
            catch (Exception e)
            {
                // Any failure, including cancellation, is passed to VETraceHelper.WriteException,
                // and the exception it returns is thrown.
                throw VETraceHelper.WriteException(e);
            }
            IVEProgressReporterHelper.SetIncrease(Progress);
            return results;
        }

        private void GetNextAncestorModified(SqlConnection conn, VEItemUI veitem)
        {
            this.CancelToken.ThrowIfCancellationRequested();

            List<VEItemUI> veItemsRes = this.GetVEItemsBySource(conn, veitem, VELinkType.CSMethodExtendsCSMethod, new[] { VEAttributeType.CSExtendsType });

            this.CancelToken.ThrowIfCancellationRequested();

            foreach (var vcls in veItemsRes)
            {
                vcls.DescriptionDisplay = vcls.FullName;
                if (vcls.Attributes.Count > 0)
                {
                    // Only the first attribute is examined. A value of "public, abstract" splits
                    // into ["public", " abstract"], and index 1 lowercased and trimmed matches. A
                    // value without a comma, such as "Abstract", is lowercased whole.
                    var extendType = vcls.Attributes.First().Value.Split(',');
                    String type = String.Empty;
                    if (extendType.Length > 1)
                        type = extendType[1].ToLower();
                    else
                        type = vcls.Attributes.First().Value.ToLower();

                    if (type.Trim() == "abstract")
                    {
                        vcls.DescriptionDisplay = string.Format("Overriden by descendant script - {0}", vcls.FullName);
                        vcls.TemplateOption = VEItemTemplateOptions.None;
                        
                    }
                }
            }

            // Descriptions are set before the items are attached, so the children carry their
            // final text.
            veItemsRes.ForEach(X => veitem.Children.Add(X));
        }

        #endregion Overrides
    }
}
