/*
 * Lists the trigger headers under an entry point and gives each one a short description built from
 * its trigger type and triggering event attributes. The single-item GetResultCore opens a
 * connection and fetches the headers together with those two attributes. It then rewrites
 * DescriptionDisplay on each header that has both attributes and returns the others untouched. The
 * protected constructor lets derived macros reuse this lookup under their own id and supported
 * item types.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.PLSQL.Description
{
    public class GetAllTriggers : CommonMacroBase
    {
        /// <summary>
        /// Registers the macro for entry points and adds that type to the default execution types,
        /// which the protected constructor does not do.
        /// </summary>
        public GetAllTriggers()
            : base("Plsql_GetAllTriggers", VEMacroType.Description, new VEItemType[] { VEItemType.EntryPoint }, null) //Triggers
        {
            Priority = 111;
            DefaultExecutionTypes.Add(VEItemType.EntryPoint);
        }

        /// <summary>
        /// Used by derived macros so they can run the same trigger lookup from other item types
        /// under another id.
        /// </summary>
        public GetAllTriggers(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters)
            : base(Id, macroType, SupportedVEItems, Parameters)
        { }

        protected override Bitmap InitImg()
        {
            return Img.ve_all;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> temp = new List<VEItemUI>();
            using (SqlConnection conn = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();
                // The two attribute types are requested here so the loop below can read them from
                // each returned item's Attributes.
                temp = this.GetAllVEItemListByType(conn, veitem, VEItemType.TriggerHeader, new[] { VEAttributeType.PL_TRIGGER_TYPE, VEAttributeType.PL_TRIGGER_EVENT });

                foreach (VEItemUI item in temp)
                {
                    string strTriggerType = String.Empty;
                    string strTriggeringEvent = String.Empty;

                    if (item.Attributes.Count > 0)
                    {
                        if (item.Attributes[VEAttributeType.PL_TRIGGER_TYPE] != null) strTriggerType = Convert.ToString(item.Attributes[VEAttributeType.PL_TRIGGER_TYPE]);
                        if (item.Attributes[VEAttributeType.PL_TRIGGER_EVENT] != null) strTriggeringEvent = Convert.ToString(item.Attributes[VEAttributeType.PL_TRIGGER_EVENT]);

                        // Both values must be non-empty; if either is missing, the item keeps
                        // whatever DescriptionDisplay it already had.
                        if (!String.IsNullOrEmpty(strTriggerType) && !String.IsNullOrEmpty(strTriggeringEvent))
                        {
                            strTriggerType = strTriggerType.Trim().ToLower();
                            // Multi-line event text is cut at its first newline, and single-line
                            // text is cut before " on". A newline at index 0 fails the > 0 test,
                            // so that text is trimmed and handled by the " on" branch instead.
                            if (strTriggeringEvent.IndexOf("\n") > 0)
                            {
                                strTriggeringEvent = strTriggeringEvent.Trim().ToLower();
                                int newLineIndex = strTriggeringEvent.IndexOf("\n");
                                // The search is repeated after Trim, so a newline that only
                                // trailed the text is gone, and the guard then leaves the string
                                // whole.
                                if (newLineIndex >= 0) strTriggeringEvent = strTriggeringEvent.Substring(0, newLineIndex);
                            }
                            else
                            {
                                strTriggeringEvent = strTriggeringEvent.Trim().ToLower();
                                int onIndex = strTriggeringEvent.IndexOf(" on");
                                if (onIndex >= 0) strTriggeringEvent = strTriggeringEvent.Substring(0, onIndex);
                            }
                            // Example: type "BEFORE EACH ROW " with event "INSERT OR UPDATE ON
                            // EMP" takes the " on" branch and gives "before each row ; insert or
                            // update".
                            item.DescriptionDisplay = String.Format("{0} ; {1}", strTriggerType, strTriggeringEvent);
                        }
                    }
                }

            }

            return temp;
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }
    }
}
