/*
 * Builds the top-level summary for a database. It asks, over one fresh SQL connection, for
 * per-type counts of table, view, synonym, schema, procedure and trigger item types. It then folds
 * those counts into at most six labelled count nodes. The counts come back as NumberRefVEItemType
 * entries and are indexed by Type; each group sums the Number of whichever of its member types
 * were returned. Groups are emitted in a fixed order: Tables, Stored Procedures, Views, Triggers,
 * Synonyms, Schemas. A group with none of its types present is left out, so a database with no
 * matches yields an empty list.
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
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Macros.TransactSQL;

namespace Talmerex.VisualExpert.Macros.Database
{
    /// <summary>
    /// Macro GetDatabaseRoot on sql database.
    /// </summary>
    public class GetDatabaseRoot : CommonMacroBase
    {
        /// <summary>
        /// Passes an empty VEItemType array to the base; ShowIfEmptyResult, CanExecuteOnTheRoot and
        /// Priority are base-class settings fixed here for every instance.
        /// </summary>
        public GetDatabaseRoot() : base("DB_GetDatabaseRoot", VEMacroType.Database, new VEItemType[]{}, null)
        {
            ShowIfEmptyResult = false;
            CanExecuteOnTheRoot = true;
            Priority=2;
        }
        
        /// <summary>
        /// Supplies the Img.add bitmap as this macro's icon.
        /// </summary>
        protected override Bitmap InitImg()
        {
            return Img.add;
        }
        
        /// <inheritdoc/>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            
            // These are the item types whose counts are requested. Every type added here must also
            // be mapped into a group below, or its count is fetched but never shown.
            List<VEItemType> types = new List<VEItemType>();
            
            types.Add(VEItemType.DB_Table);
            types.Add(VEItemType.PL_Table);
            types.Add(VEItemType.TS_Table);
            types.Add(VEItemType.TS_Table);
            types.Add(VEItemType.PlsqlView);
            types.Add(VEItemType.TS_View);
            types.Add(VEItemType.PL_Synonym);
            types.Add(VEItemType.TS_Synonym);
            types.Add(VEItemType.TS_Schema);
            types.Add(VEItemType.DB_Schema);
            types.Add(VEItemType.DB_Procedure);
            types.Add(VEItemType.DB_View);
            types.Add(VEItemType.DB_Trigger);
            
            List<NumberRefVEItemType> veitems = new List<NumberRefVEItemType>();
            using SqlConnection conn = GetNewConnection();
            // Counts are fetched for the given item and the listed types over the connection
            // opened above, which is disposed when the method returns.
            veitems = this.GetVEItemTypeRef(conn, veitem, types);
            Dictionary<VEItemType, NumberRefVEItemType> dctrVeItemTypes = new Dictionary<VEItemType, NumberRefVEItemType>();
            // Indexes the counts by type so each group can look up its members. Dictionary.Add
            // throws ArgumentException if two returned entries share a Type, so this lookup relies
            // on one entry per type.
            veitems.ForEach(X => dctrVeItemTypes.Add(X.Type, X));
            // Scratch list reused for every group: it is filled with the group's present members,
            // summed, then cleared before the next group so counts never carry over.
            List<NumberRefVEItemType> NumberRefInType = new List<NumberRefVEItemType>();
            List<NumberRefVEItemType> retVal = new List<NumberRefVEItemType>();
            

            // With no counts returned, all grouping is skipped and the empty retVal is returned.
            if (0 < dctrVeItemTypes.Count)
            {
                if (dctrVeItemTypes.ContainsKey(VEItemType.DB_Table))
                {
                    NumberRefInType.Add(dctrVeItemTypes[VEItemType.DB_Table]);
                }
                if (dctrVeItemTypes.ContainsKey(VEItemType.TS_Table))
                {
                    NumberRefInType.Add(dctrVeItemTypes[VEItemType.TS_Table]);
                }
                if (dctrVeItemTypes.ContainsKey(VEItemType.PL_Table))
                {
                    NumberRefInType.Add(dctrVeItemTypes[VEItemType.PL_Table]);
                }
                if (dctrVeItemTypes.ContainsKey(VEItemType.TS_Table))
                {
                    NumberRefInType.Add(dctrVeItemTypes[VEItemType.TS_Table]);
                }
                if (0 < NumberRefInType.Count)
                {
                    // The group node's Number is the sum of its members' Number values, e.g.
                    // DB_Table 5 and PL_Table 3 give a Tables node of 8. The node is typed
                    // VEItemType.Table rather than any member type.
                    NumberRefVEItemType Tables = new NumberRefVEItemType(VEItemType.Table, VEDisplayIconType.Table, NumberRefInType.Sum(X => X.Number));
                    Tables.Name = "Tables";
                    retVal.Add(Tables);
                }
                NumberRefInType.Clear();
                if (dctrVeItemTypes.ContainsKey(VEItemType.DB_Procedure))
                {
                    NumberRefInType.Add(dctrVeItemTypes[VEItemType.DB_Procedure]);
                }
                // A group is emitted as soon as one member type is present, even if its count is
                // zero; only absence from the returned list drops it.
                if (0 < NumberRefInType.Count)
                {
                    // Stored Procedures keep DB_Procedure as both type and icon, whereas Tables
                    // and Views switch to the broader Table and View types.
                    NumberRefVEItemType SPs = new NumberRefVEItemType(VEItemType.DB_Procedure, VEDisplayIconType.DB_Procedure, NumberRefInType.Sum(X => X.Number));
                    SPs.Name = "Stored Procedures";
                    retVal.Add(SPs);
                }
                NumberRefInType.Clear();

                if (dctrVeItemTypes.ContainsKey(VEItemType.DB_View))
                {
                    NumberRefInType.Add(dctrVeItemTypes[VEItemType.DB_View]);
                }
                if (dctrVeItemTypes.ContainsKey(VEItemType.PlsqlView))
                {
                    NumberRefInType.Add(dctrVeItemTypes[VEItemType.PlsqlView]);
                }
                if (dctrVeItemTypes.ContainsKey(VEItemType.TS_View))
                {
                    NumberRefInType.Add(dctrVeItemTypes[VEItemType.TS_View]);
                }
                if (0 < NumberRefInType.Count)
                {
                    // Views merge DB_View, PlsqlView and TS_View into one VEItemType.View node.
                    NumberRefVEItemType Views = new NumberRefVEItemType(VEItemType.View, VEDisplayIconType.View, NumberRefInType.Sum(X => X.Number));
                    Views.Name = "Views";
                    retVal.Add(Views);
                }
                NumberRefInType.Clear();

                if (dctrVeItemTypes.ContainsKey(VEItemType.DB_Trigger))
                {
                    NumberRefInType.Add(dctrVeItemTypes[VEItemType.DB_Trigger]);
                }
                if (0 < NumberRefInType.Count)
                {
                    // Triggers count only DB_Trigger and are typed VEItemType.Trigger.
                    NumberRefVEItemType Triggers = new NumberRefVEItemType(VEItemType.Trigger, VEDisplayIconType.Trigger, NumberRefInType.Sum(X => X.Number));
                    Triggers.Name = "Triggers";
                    retVal.Add(Triggers);
                }
                NumberRefInType.Clear();

                if (dctrVeItemTypes.ContainsKey(VEItemType.PL_Synonym))
                {
                    NumberRefInType.Add(dctrVeItemTypes[VEItemType.PL_Synonym]);
                }
                if (dctrVeItemTypes.ContainsKey(VEItemType.TS_Synonym))
                {
                    NumberRefInType.Add(dctrVeItemTypes[VEItemType.TS_Synonym]);
                }
                if (0 < NumberRefInType.Count)
                {
                    // Synonyms are grouped under DB_Synonym, a type that is not itself requested
                    // above.
                    NumberRefVEItemType Synonyms = new NumberRefVEItemType(VEItemType.DB_Synonym, VEDisplayIconType.DB_Synonym, NumberRefInType.Sum(X => X.Number));
                    Synonyms.Name = "Synonyms";
                    retVal.Add(Synonyms);
                }
                NumberRefInType.Clear();

                if (dctrVeItemTypes.ContainsKey(VEItemType.TS_Schema))
                {
                    NumberRefInType.Add(dctrVeItemTypes[VEItemType.TS_Schema]);
                }
                if (dctrVeItemTypes.ContainsKey(VEItemType.DB_Schema))
                {
                    NumberRefInType.Add(dctrVeItemTypes[VEItemType.DB_Schema]);
                }
                if (0 < NumberRefInType.Count)
                {
                    // Schemas sum TS_Schema with DB_Schema and use the GenericSchema icon.
                    NumberRefVEItemType schemaId = new NumberRefVEItemType(VEItemType.Schema, VEDisplayIconType.GenericSchema, NumberRefInType.Sum(X => X.Number));
                    schemaId.Name = "Schemas";
                    retVal.Add(schemaId);
                }
                NumberRefInType.Clear();
            }
            
            // Copies the entries into a List<VEItemUI>, since a List<NumberRefVEItemType> cannot
            // be returned as List<VEItemUI> directly.
            return new List<VEItemUI>(retVal);
        }
    }
}
