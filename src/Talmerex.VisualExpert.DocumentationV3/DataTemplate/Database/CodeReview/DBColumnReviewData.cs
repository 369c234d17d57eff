/*
 * Supplies the values a column code-review report entry shows for one database column item.
 * FillData adds the report node and runs two macros, impact analysis and unused index
 * documentation, each tagged with the template id of the rows it yields. The ImpactAnalysis and
 * UnusedIndex getters later read those results back under the same macro names and cache them.
 * Name, data type, nullability and identity come straight from the item, while Description puts
 * fixed text in place of the description for key columns.
 */
using Talmerex.VisualExpert.Common.Model;
using System.Collections.Generic;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database.CodeReview
{
    public class DBColumnReviewData : VEDocDataTemplate, VEIDocGetData
    {
        public static VEDataTemplateType GlobalId = VEDataTemplateType.DBColumnReviewData;

        private string _name = null;
        private string _dataType = null;
        private string _maxLength = null;
        private string _identity = null;
        private string _description = null;
        private bool _key;
        private bool _allowNull;
        private List<DBImpactAnalysisData> _impactAnalysis = null;
        private List<DBIndexData> unusedIndexes = null;

        public DBColumnReviewData()
        {
        }

        /// <summary>
        /// Returns a new, empty instance, so the lists this instance has cached do not carry over.
        /// </summary>
        public override VEIDocDataTemplate Clone()
        {
            return new DBColumnReviewData();
        }

        public override VEDataTemplateType Id
        {
            get { return GlobalId; }
        }

        public bool Key
        {
            get { return _key; }
        }

        public VEDisplayIconType DisplayIconType
        {
            get { return VEItem.DisplayIcon; }
        }

        public string Name
        {
            get { return VEItem.Name; }
        }

        public string DataType
        {
            get { return VEItem.GetAttribute( VEAttributeType.DataType); }
        }

        public string MaxLength
        {
            get { return _maxLength; }
        }

        public string AllowNull
        {
            get { return VEItem.GetAttribute( VEAttributeType.DB_AllowNull); }
        }

        public string Identity
        {
            get { return VEItem.GetAttribute( VEAttributeType.TS_IDENTITY_COLUMN); }
        }

        /// <summary>
        /// The label is chosen from the display icon: a primary key icon yields "Primary Key", a
        /// foreign key icon yields "Foreign Key", and any other icon falls back to the item's own
        /// description.
        /// </summary>
        public string Description
        {
            get
            {
                if ( VEItem.DisplayIcon == VEDisplayIconType.TS_Primary_Key || VEItem.DisplayIcon == VEDisplayIconType.TS_Primary_Key)
                {
                    return "Primary Key";
                }
                else if ( VEItem.DisplayIcon == VEDisplayIconType.TS_Foreign_Key || VEItem.DisplayIcon == VEDisplayIconType.TS_Foreign_Key)
                {
                    return "Foreign Key";
                }
                else return VEItem.Description;             
            }
        }

        /// <summary>
        /// Runs the two macros whose results UnusedIndex and ImpactAnalysis read back by name, so a
        /// macro name changed here must be changed in the matching getter too.
        /// </summary>
        public void FillData( VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
        {
            // The column is added under parentNode as a column review report node, and
            // DisplayInTreeview is left as CreateNode set it.
            VEDocNode itemNode = parentNode.CreateNode(item, VEReportType.DBColumnReviewReport, false);
            cxt.ExecuteMacro(item, "DB_Doc_GetImpactAnalysis", DBImpactAnalysisData.GlobalId);
            cxt.ExecuteMacro(item, "DB_GetUnusedIndexDocumentation", DBIndexData.GlobalId);
        }

        public List<DBIndexData> UnusedIndex
        {
            get
            {
                // Only a non-null result is cached, so if GetData returns null the lookup is
                // repeated on the next read.
                if (unusedIndexes == null)
                {
                    unusedIndexes = this.GetData<DBIndexData>("DB_GetUnusedIndexDocumentation");
                }
                return unusedIndexes;
            }
        }

        public List<DBImpactAnalysisData> ImpactAnalysis
        {
            get
            {
                if (_impactAnalysis == null)
                {
                    _impactAnalysis = this.GetData<DBImpactAnalysisData>("DB_Doc_GetImpactAnalysis");
                }
                return _impactAnalysis;
            }
        }
    }
}
