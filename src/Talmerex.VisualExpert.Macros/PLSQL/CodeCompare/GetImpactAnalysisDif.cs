/*
 * Compares the impact analysis of an item between the current analysis and a compared analysis.
 * GetResultCore builds the list of impacted items for the selected item, finds the matching item
 * in the compared analysis and builds the same list there. It then takes set differences keyed on
 * ParserId: items found only now are added, and items found only in the compared analysis are
 * deleted. GetImpactAnalysisResult collects the items that point at the item, adds those pointing
 * at its linked interface or body, and for tables adds triggers matching the table's event type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Engine.API.Common;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Macros.Database.CodeCompare;

namespace Talmerex.VisualExpert.Macros.PLSQL.CodeCompare
{
    public class GetImpactAnalysisDif : VEPLSQLMacroBase, IVEMacroComparaison
    {
        /// <summary>
        /// Registered as a code-compare macro for Table items only.
        /// </summary>
        public GetImpactAnalysisDif()
            : base("Plsql_GetImpactAnalysisDif", VEMacroType.CodeCompare, new VEItemType[] { VEItemType.Table }, null)
        {
        }

        protected CodeCompareFilterParameter _parameter;

        /// <summary>
        /// Level-1 internal procedures and NumberRefVEItemType items are never offered this macro.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            //el campo InternalProdecure no se puede hacer análisis de impacto
            if (veItem.Type == VEItemType.InternalProcedure && veItem.Level == 1)
                return false;

            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.ve_all;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var addVeItems = new List<VEItemUI>();

            //para una fuente no tiene sentido esta macro por eso se devuelve un warning igual al del VB
            if (this.CompareAnalyseId == 0 || this.CompareAnalyseId == this.AnalyseId)
            {
                // With no compared analysis (id 0), or when an analysis is compared with itself, a
                // single warning item is returned instead of a diff.
                var warning = this.CreateWarningItem();
        
                addVeItems.Add(warning);
                return addVeItems;
            }

            using (var conn = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();

                var impactList = GetImpactAnalysisResult(ProjectId, AnalyseId, conn, veitem);
                // The impact list for the compared analysis needs the selected item's counterpart
                // there; if none is found, execution falls through and returns the empty list.
                var veItemIn = this.GetSelectedItemInComparedAnalysis(conn, veitem);
                if (veItemIn != null)
                {
                    var comparedImpactList = this.GetImpactAnalysisResult(ProjectId, this.CompareAnalyseId, conn, veItemIn);

                    // Example: current ParserIds {A,B,C} and compared {B,D} give added A and C and
                    // deleted D, while B, present in both, is left out. No modified state exists
                    // in this comparison.
                    var comparer = new VEItemComparer();
                    var elementsAdded = impactList.Except(comparedImpactList, comparer).ToList();
                    elementsAdded.ForEach(x => x.SetAddedStyle());

                    var elementsDeleted = comparedImpactList.Except(impactList, comparer).ToList();
                    elementsDeleted.ForEach(x => x.SetDeletedStyle());

                    addVeItems.AddRange(elementsAdded);
                    addVeItems.AddRange(elementsDeleted);
                    // Stamps each surviving item with the compared analysis id and a self
                    // reference before filtering and building the hierarchy.
                    addVeItems.ForEach(X =>
                    {
                        X.AddRefHimSelf = true;
                        X.CompareAnalysisId = this.CompareAnalyseId;
                    });

                    var displayCompleteHierarchy = false;

                    if (this.Parameters is CodeCompareFilterParameter filterParameter)
                    {
                        displayCompleteHierarchy = filterParameter.DisplayCompleteHierarchy;

                        if (!filterParameter.DisplayComments)
                        {
                            addVeItems.RemoveAll(x => x.Type == VEItemType.PL_Comment || x.Type == VEItemType.PL_Comment || x.Type == VEItemType.PL_Comment || x.Type == VEItemType.ColumnCheckConstraint);
                        }

                        if (!filterParameter.ShowUndefinedElement)
                            addVeItems.RemoveAll(x => x.Type == VEItemType.ReferenceUnknown);
                    }

                    // Called while the connection is still open, because the hierarchy transform
                    // takes it as an argument.
                    var newlist = this.TransformListToHierarchyForComparision(conn, addVeItems, displayCompleteHierarchy);

                    return newlist;
                }
            }

            return addVeItems;

        }

        /// <summary>
        /// Only interfaces have a body: it follows an Implementation link to the item, takes the
        /// first match and labels it belongsToBODY. Otherwise it returns null.
        /// </summary>
        private VEItemUI GetBody(int analyseId, SqlConnection conn, VEItemUI veitem)
        {
            if (this.IsInterface(veitem))
            {
                var body = this.GetVEItemsByDestination(conn, veitem, VELinkType.Implementation).FirstOrDefault();
                if (body != null)
                {
                    body.LinkType = LinkInfo.belongsToBODY;
                    return body;
                }
            }

            return null;
        }
        /// <summary>
        /// The mirror of GetBody: for a body, it follows the Implementation link outward from the
        /// item to its first interface and labels it belongsToINTERFACE. Otherwise it returns null.
        /// </summary>
        private VEItemUI GetInterface(int projectId, int analyseId, SqlConnection conn, VEItemUI veitem)
        {
            if (this.IsBody(veitem))
            {
                var interfaceItem = this.GetVEItemsBySource(projectId, analyseId, conn, veitem, VELinkType.Implementation).FirstOrDefault();
                if (interfaceItem != null)
                {
                    interfaceItem.LinkType = LinkInfo.belongsToINTERFACE;
                    return interfaceItem;
                }
            }

            return null;
        }

        /// <summary>
        /// Starts from every item pointing at veitem, then widens the result through linked
        /// interface, body or table triggers, and finally removes repeats.
        /// </summary>
        public List<VEItemUI> GetImpactAnalysisResult(int projectId, int analyseId, SqlConnection conn, VEItemUI veitem)
        {
            var addVeItems = this.GetVEItemsByDestination(analyseId, conn, veitem);

            if (this.IsBody(veitem))
            {
                var interfaceTmp = this.GetInterface(projectId, analyseId, conn, veitem);
                if (interfaceTmp != null)
                {
                    var lstTmp = this.GetVEItemsByDestination(analyseId, conn, interfaceTmp);
                    // The body itself points at its interface, so it is removed to keep the
                    // selected item out of its own impact list.
                    lstTmp.RemoveAll(X => X.HierarchyId == veitem.HierarchyId);
                    lstTmp.ForEach(X =>
                    {
                        // Items reached through the interface are tagged with the interface's
                        // hierarchy id, so they display under that origin with children shown.
                        X.VeItemMacroOrigin = interfaceTmp.HierarchyId;
                        X.VeItemMacroOriginDisplayChildren = true;
                    });

                    addVeItems.AddRange(lstTmp);
                }
            }

            if (this.IsInterface(veitem))
            {
                var body = this.GetBody(conn, veitem);
                if (body != null)
                {
                    var lstTmp = this.GetVEItemsByDestination(analyseId, conn, body);
                    lstTmp.ForEach(X =>
                    {
                        X.VeItemMacroOrigin = body.HierarchyId;
                        X.VeItemMacroOriginDisplayChildren = true;
                    });

                    addVeItems.AddRange(lstTmp);
                }
            }

            if (veitem.Type == VEItemType.Table)
            {
                // The table's AttributeType text is cut to its event part. For "BEFORE INSERT OR
                // UPDATE ON EMP" it becomes "before insert or update". For text with a newline, it
                // is the first line in lower case.
                var triggersTypeAttribute = this.GetAttributValue(analyseId, conn, veitem, VEAttributeType.AttributeType);

                if (!string.IsNullOrEmpty(triggersTypeAttribute))
                {
                    if (triggersTypeAttribute.IndexOf("\n") > 0)
                    {
                        triggersTypeAttribute = triggersTypeAttribute.Trim().ToLower();
                        triggersTypeAttribute = triggersTypeAttribute.Substring(0, triggersTypeAttribute.IndexOf("\n"));
                    }
                    else
                    {
                        triggersTypeAttribute = triggersTypeAttribute.Trim().ToLower();
                        triggersTypeAttribute = triggersTypeAttribute.Substring(0, triggersTypeAttribute.IndexOf(" on"));
                    }
                }


                // Follows functional links from the table, then gathers the triggers that point at
                // each destination.
                var tablesDestinations = this.GetVEItemsBySource(projectId, analyseId, conn, veitem, VELinkType.functional);
                foreach (var tableDestination in tablesDestinations)
                {
                    // Each event check is independent: for "before insert or update", destination
                    // triggers with insert icons and update icons are both added, and delete
                    // triggers are skipped.
                    var triggerDestination = this.GetVEItemsByDestination(analyseId, conn, tableDestination).FindAll(X => X.Type == VEItemType.Trigger);

                    //según el tipo de trigger filtrar destino, por ejemplo si el trigger es para un insert mostrar solo triggers que tengan el evento respectivo
                    if (triggersTypeAttribute.IndexOf("insert", StringComparison.InvariantCultureIgnoreCase) > -1)
                        addVeItems.AddRange(triggerDestination.FindAll(X => X.DisplayIcon == VEDisplayIconType.ReferenceForInsert));

                    if (triggersTypeAttribute.IndexOf("update", StringComparison.InvariantCultureIgnoreCase) > -1)
                        addVeItems.AddRange(triggerDestination.FindAll(X => X.DisplayIcon == VEDisplayIconType.ReferenceForUpdate));

                    if (triggersTypeAttribute.IndexOf("delete", StringComparison.InvariantCultureIgnoreCase) > -1)
                        addVeItems.AddRange(triggerDestination.FindAll(X => X.DisplayIcon == VEDisplayIconType.ReferenceForDelete));
                    
                }

            }

            // DistinctBy keeps the first item for each HierarchyId, so items found directly win
            // over copies added later through the interface, body or trigger paths.
            addVeItems = addVeItems.DistinctBy(X => X.HierarchyId).ToList();
            
            var result = addVeItems;

            return result;
        }

        /// <summary>
        /// Treats two items as equal when their ParserId values match. The hash comes from the text
        /// form of ParserId, so equal items always hash alike, which Except relies on.
        /// </summary>
        class VEItemComparer : IEqualityComparer<VEItemUI>
        {
            public bool Equals(VEItemUI x, VEItemUI y)
            {
                var retour = false;

                // comparison based only on ParserId
                if (x.ParserId == y.ParserId)
                {
                    retour = true;
                }
                
                return retour;
            }

            public int GetHashCode(VEItemUI obj)
            {
                return string.Format("{0}",obj.ParserId).GetHashCode();
            }
        }

    }
}
