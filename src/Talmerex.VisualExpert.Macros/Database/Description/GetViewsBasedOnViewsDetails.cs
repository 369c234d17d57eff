/*
 * Builds a tree of everything referenced by each view that depends on another view. The same view
 * query as GetViewsBasedOnViews picks the root views. GetStandardResult clones each root, and
 * GetRecursiveHierarchy expands it depth-first by fetching a node's references and recursing into
 * them. One alreadyExplored list of hierarchy ids is shared by every root in a run, so repeats and
 * cycles end as leaves labeled "Already Explored". ViewHierarachyParameter, read from Parameters,
 * decides whether table nodes are kept and whether the list spans the whole run or only the
 * current path.
 */
namespace Talmerex.VisualExpert.Macros.Database.Description
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Talmerex.VisualExpert.Common;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.Engine.API.Common;
    using Talmerex.VisualExpert.Engine.Macro;
    using Microsoft.Data.SqlClient;

    public class GetViewsBasedOnViewsDetails : CommonMacroBase
    {
        /// <summary>
        /// Reassigned in the constructor, and again at the start of each run, to whatever object
        /// Parameters holds.
        /// </summary>
        private ViewHierarachyParameter _parameter = new ViewHierarachyParameter();

        public GetViewsBasedOnViewsDetails() :
          base("Plsql_GetViewsBasedOnViewsDetails", VEMacroType.Description, new VEItemType[] { VEItemType.PL_View }, null)
        {
            this.Priority = 151;
            // SetParam hands the default options to the base, and the cast reads them back, so
            // from here on the field and Parameters name the same object.
            base.SetParam(this._parameter);
            this._parameter = (ViewHierarachyParameter)this.Parameters;
            IsLimitedMacro = true;
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.ve_relationships;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Re-read so this run uses the object Parameters holds now, not the one captured in
            // the constructor.
            this._parameter = (ViewHierarachyParameter)this.Parameters;
            List<VEItemUI> result = new List<VEItemUI>();
            // Shared by all roots of this run. With ExploreAllComponents off, a view expanded
            // under one root shows only as an "Already Explored" leaf under later roots.
            List<string> alreadyExplored = new List<string>();
            List<VEItemUI> temp = new List<VEItemUI>();
            IVEProgressReporterHelper.SetIncrease(this.Progress);

            using (SqlConnection sqlcon = base.GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(this.Progress);

                string query = @"SELECT DISTINCT(VI.Id), VI.Id.ToString() as strng, VI.Name, VI.Description, VI.SourceCodeExtracted_Id, VI.LineNumber, 
                                    VI.StartIndex, VI.EndIndex, VI.CharPositionInLine, VI.VeItemType_Id, VI.DatabaseId,
                                    VI.Fullname, VI.SourceCodeId, VI.ApplicationId, VI.DisplayIcon, VI.Level  
                                FROM [dbo].[VeItem_{0}] as VI WITH (NOLOCK)
                                INNER JOIN
                                (   SELECT DISTINCT(VL.Source_Id) as SourceId
                                    FROM [dbo].[VeLink_{0}] VL WITH (NOLOCK)
		                                INNER JOIN [dbo].[VeItem_{0}] VI1 WITH (NOLOCK) ON VL.Destination_Id = VI1.Id 					
                                    WHERE VI1.VeItemType_Id In ( #VEItemType.PL_View, #VEItemType.TS_View)
                                ) AS A ON A.SourceId = VI.Id
                                WHERE VI.VeItemType_Id In ( #VEItemType.PL_View, #VEItemType.TS_View) {1}";

                string filter = string.Empty;
                List<SqlParameter> sqlParameters = new List<SqlParameter>();
                if (veitem.HierarchyId != "/")
                {
                    filter = " AND VI.Id.IsDescendantOf(@hierarchyId) = 1  ";
                    sqlParameters.Add(new SqlParameter("@hierarchyId", (object)veitem.HierarchyId ?? DBNull.Value));
                }

                query = string.Format(query, this.AnalyseId, filter);
                query = VEMacroBase.PrepareSQLQuery(query);
                CancelToken.ThrowIfCancellationRequested();
                temp = this.ExecuteQuery(sqlcon, query, false, sqlParameters.ToArray());
                IVEProgressReporterHelper.SetIncrease(this.Progress);
                // Each root view adds one step to the progress total, matching the one increase
                // made per root in the loop below.
                this.Progress.TotalStep += temp.Count();
                foreach (var item in temp)
                {
                    IVEProgressReporterHelper.SetIncrease(this.Progress);
                    CancelToken.ThrowIfCancellationRequested();
                    List<VEItemUI> standardResults = GetStandardResult(sqlcon, item, alreadyExplored);
                    result.AddRange(standardResults);
                }
            }
            IVEProgressReporterHelper.SetIncrease(this.Progress);
            return result;
        }

        private List<VEItemUI> GetStandardResult(SqlConnection conn, VEItemUI view, List<string> alreadyExplored)
        {
            VEItemUI clone;
            // The tree is built on a reset clone with a fresh Children collection, so the item
            // from the query stays as it was. The returned list always holds exactly this one
            // root.
            clone = view.ResetClone();
            clone.Children = new System.Collections.ObjectModel.ObservableCollection<VETreeviewItem>();
            this.GetRecursiveHierarchy(conn, clone, view.Type, alreadyExplored);
            List<VEItemUI> results = new List<VEItemUI>();
            results.Add(clone);
            return results;
        }

        private void GetRecursiveHierarchy(SqlConnection conn, VEItemUI clone, VEItemType vEItemType, List<string> alreadyExplored)
        {
            // Records whether this call put the id into alreadyExplored, so that only this call
            // removes it at the end.
            bool addedHere = false;
            if (!alreadyExplored.Contains(clone.HierarchyId))
            {
                alreadyExplored.Add(clone.HierarchyId);
                addedHere = true;
            }

            List<VEItemUI> references = this.GetVEItemsBySource(conn, clone, VEItemOrderByStrategy.DisplayIconType);
            // Items of type Cst_VarGlobale or CobolHost_ItemSql are dropped before any child is
            // added or explored.
            references.RemoveAll(x => x.Type == VEItemType.Cst_VarGlobale || x.Type == VEItemType.CobolHost_ItemSql);
            foreach (var item in references)
            {
                CancelToken.ThrowIfCancellationRequested();
                bool isExplored = false;
                // With ExploreAllComponents, repeats are expanded again wherever they occur;
                // the list then holds only the current path, so cycles are still held back.
                if (this._parameter.ExploreAllComponents) isExplored = alreadyExplored.Contains(item.HierarchyId);
                else isExplored = alreadyExplored.Contains(item.HierarchyId);

                item.LinkType = LinkInfo.Child;

                if (isExplored)
                {
                    item.DescriptionDisplay = "Already Explored";
                }

                // With ShowTables off, table-type references are skipped entirely. When tables are
                // shown, they are added as leaves, because the recursion below never enters a
                // table type.
                if (this.AllTableTypes().ToList().Contains(item.Type) && this._parameter.ShowTables == false)
                {
                    continue;
                }

                clone.Children.Add(item);

                // Example: A references B and B references A. Exploring A gives the list [A]. B is
                // new, so it is explored, giving [A, B]. B's reference to A is then found in the
                // list, so it is added as an "Already Explored" child and not entered.
                if (!isExplored && !this.AllTableTypes().ToList().Contains(item.Type))
                {
                    this.GetRecursiveHierarchy(conn, item, vEItemType, alreadyExplored);
                }
            }

            // In the example above with ExploreAllComponents on, B is removed when its call ends
            // and A when its call ends, so the list is empty again before the next root.
            if (addedHere && this._parameter.ExploreAllComponents)
            {
                alreadyExplored.Remove(clone.HierarchyId);
            }
        }
    }

    [Serializable]
    public class ViewHierarachyParameter
    {
        /// <summary>
        /// By default, tables are shown and the explored list spans the whole run.
        /// </summary>
        public ViewHierarachyParameter()
        {
            this.ShowTables = true;
            this.ExploreAllComponents = false;
        }

        [LocalizedCategory("SQLCode")]
        [LocalizedDisplayName("GetTables")]
        [LocalizedDescription("GetTables")]
        public bool ShowTables
        {
            get;
            set;
        }

        [LocalizedCategory("Options")]
        [LocalizedDisplayName("ExploreAllComponents")]
        [LocalizedDescription("ExploreAllComponents")]
        public bool ExploreAllComponents
        {
            get;
            set;
        }
    }
}
