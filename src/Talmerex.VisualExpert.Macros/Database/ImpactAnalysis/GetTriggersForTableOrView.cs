/*
 * Lists triggers tied to a table or view and describes each by event and table. It fetches
 * destination items together with their ObjectName and ObjectProperty attributes, keeps those
 * whose type is among CommonMacroBaseExt.AllTriggersTypes, then closes the connection. Each kept
 * item is marked ReadWithCallingReference and, when both attributes hold text, gets a lower-case
 * description of the form "event ; table".
 */
using System.Collections.Generic;
using System.Drawing;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using Microsoft.Data.SqlClient;

namespace Talmerex.VisualExpert.Macros.Database.ImpactAnalysis
{
    public class GetTriggersForTableOrView : CommonMacroBase
    {
        public GetTriggersForTableOrView()
            : base("DB_GetTriggersForTableOrView", VEMacroType.ImpactAnalysis, new VEItemType[] { }, null)
        {
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_calling;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();

            using (SqlConnection conn = GetNewConnection())
            {
                result = this.GetVEItemsByDestination(conn, veitem, new[] { VEAttributeType.ObjectName, VEAttributeType.ObjectProperty });

                // AllTriggersTypes is called once for each item tested.
                result = result.FindAll(x => CommonMacroBaseExt.AllTriggersTypes(this).Contains(x.Type));
            }
            result.ForEach( X => X.LinkType = LinkInfo.ReadWithCallingReference);
            string eventType, tableName;
            foreach(VEItemUI item in result)
            {
                eventType = string.Empty;
                tableName = string.Empty;
                // An item with no attributes, or with either attribute null or empty, keeps its
                // existing Description.
                if (item.Attributes.Count > 0)
                {
                    if (item.Attributes[VEAttributeType.ObjectProperty] != null) eventType = Convert.ToString(item.Attributes[VEAttributeType.ObjectProperty]);
                    if (item.Attributes[VEAttributeType.ObjectName] != null) tableName = Convert.ToString(item.Attributes[VEAttributeType.ObjectName]);
                    if (!string.IsNullOrEmpty(eventType) && !string.IsNullOrEmpty(tableName))
                    {
                        eventType = eventType.Trim().ToLower();
                        // A result above zero means a newline after the first character; after
                        // trimming, the name is cut at the first newline, so "orders\nfor each
                        // row" gives "orders".
                        if (tableName.IndexOf("\n") > 0)
                        {
                            tableName = tableName.Trim().ToLower();
                            if (tableName.IndexOf("\n") > 0) tableName = tableName.Substring(0, tableName.IndexOf("\n"));
                        }
                        else
                        {
                            tableName = tableName.Trim().ToLower();
                            // Without such a newline, the name is cut before the first " on", so
                            // "ORDERS on update" is lowered to "orders on update" and cut at index
                            // 6 to "orders".
                            if (tableName.IndexOf(" on") >= 0) tableName = tableName.Substring(0, tableName.IndexOf(" on"));
                        }
                        item.Description = string.Format("{0} ; {1}", eventType, tableName);
                    }
                }
            }
            return result;
        }

    }
}
