/*
 * Exposes an index's name, its column list, its uniqueness flag and its display description. The
 * column list and the uniqueness flag are both read as attribute strings from the item.
 */
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database
{
    public class DBIndexData : VEDocDataTemplate
    {
        public static VEDataTemplateType GlobalId = VEDataTemplateType.DBIndexData;

        private string _name = null;
        private string _columns = null;
        private bool _key = false;
        private bool _unique = false;
        private string _description = null;

        public override VEIDocDataTemplate Clone()
        {
            return new DBIndexData();
        }

        public override VEDataTemplateType Id => GlobalId;

        public bool Key => _key;

        public string Name => VEItem.Name;

        /// <summary>
        /// Columns and Unique are returned as the item's stored attribute text, not parsed into
        /// lists or booleans.
        /// </summary>
        public string Columns => VEItem.GetAttribute(VEAttributeType.Columns);

        public string Unique => VEItem.GetAttribute(VEAttributeType.PL_UNIQUE_INDEX);

        public string Description => VEItem.DescriptionDisplay;
    }
}
