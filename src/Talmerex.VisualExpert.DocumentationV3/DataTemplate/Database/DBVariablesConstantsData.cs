/*
 * Supplies the values shown for a database variable or constant: its name, a readable type name
 * derived from its display icon, and its default value attribute. FillData only runs the impact
 * analysis macro, tagged with the impact analysis template id, and creates no report node of its
 * own. ImpactAnalysis reads that result back under the same macro name and caches it.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database
{
    public class DBVariablesConstantsData : VEDocDataTemplate, VEIDocGetData
    {
        public static VEDataTemplateType GlobalId = VEDataTemplateType.DBVariablesConstantsData;

        private List<DBImpactAnalysisData> _impactAnalysis;

        public override VEIDocDataTemplate Clone()
        {
            return new DBVariablesConstantsData();
        }

        public override VEDataTemplateType Id
        {
            get { return GlobalId; }
        }

        public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
        {
            cxt.ExecuteMacro(item, "DB_Doc_GetImpactAnalysis", DBImpactAnalysisData.GlobalId);
        }

        public string Name
        {
            get
            {
                return VEItem.Name;
            }
        }

        /// <summary>
        /// The type is not read as stored text, but is derived by mapping the item's display icon
        /// to a readable name through the helper.
        /// </summary>
        public string Type
        {
            get
            {
                return VEUserFriendlynessHelper.GetUserFriendlyDisplayIconTypeName(VEItem.DisplayIcon);
            }
        }

        public string Value
        {
            get
            {
                return VEItem.GetAttribute(VEAttributeType.PL_DEFAULT_VALUE);
            }
        }

        public List<DBImpactAnalysisData> ImpactAnalysis
        {
            get
            {
                // A null result is not cached, so the lookup repeats on each read until data comes
                // back.
                if (_impactAnalysis == null)
                {
                    _impactAnalysis = this.GetData<DBImpactAnalysisData>("DB_Doc_GetImpactAnalysis");
                }
                return _impactAnalysis;
            }
        }
    }
}
