/*
 * Defines a documentation macro that takes theme items and produces theme-detail items, shows the
 * undefined image and returns false from CanSupportedVeItem. GetResultCore opens a connection,
 * branches on the item type, and returns the collected list after cleaning each description.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Images;
using Microsoft.Data.SqlClient;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.Documentation
{
    public class GetCodeReviewSummary : CommonMacroBase
    {
        public GetCodeReviewSummary() : base("PS_Doc_GetCodeReviewSummary", VEMacroType.Documentation, new[] { VEItemType.VeItem_V3_Documentation_Theme }, VEItemType.VeItem_V3_Documentation_ThemeDetail)
        {
        }

        protected override Bitmap InitImg()
        {
            return Img.Undefined;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return false;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> resultsList = new List<VEItemUI>();
            using (SqlConnection connexion = GetNewConnection())
            {
                switch (veitem.Type)
                {
                    case VEItemType.VeItem_V3_Documentation_Theme:
                        break;

                    case VEItemType.VeItem_V3_Documentation_ThemeDetail:
                        
                        break;

                    default:
                        break;
                }
            }
            // Every tab is removed from each result's DescriptionDisplay, so "a<tab>b" becomes
            // "ab"; an empty list passes through unchanged.
            resultsList.ForEach(X => X.DescriptionDisplay = X.DescriptionDisplay.Replace("\t", ""));
            return resultsList;
        }
    }
}
