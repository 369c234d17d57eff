/*
 * Supplies the values a documentation template shows for one database column. Name, icon, data
 * type, nullability and identity are all read from the underlying VEItem and its attributes, and
 * Description replaces the item's own text for primary and foreign key columns.
 */
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database
{
    public class DBColumnData : VEDocDataTemplate
    {
        public static VEDataTemplateType GlobalId = VEDataTemplateType.DBColumnData;

        private string _name = null;
        private string _dataType = null;
        private bool _key = false;
        private string _maxLength = null;
        private bool _allowNull = false;
        private string _identity = null;
        private string _description = null;

        /// <summary>
        /// Returns a new, empty instance and copies nothing from this one.
        /// </summary>
        public override VEIDocDataTemplate Clone()
        {
            return new DBColumnData();
        }

        public override VEDataTemplateType Id => GlobalId;

        public bool Key => _key;

        public VEDisplayIconType DisplayIconType => VEItem.DisplayIcon;

        public string Name => VEItem.Name;

        /// <summary>
        /// Attribute values come back as strings, so DataType, AllowNull and Identity pass on
        /// whatever text the item stores for them.
        /// </summary>
        public string DataType => VEItem.GetAttribute(VEAttributeType.DataType);

        public string MaxLength => _maxLength;

        public string AllowNull => VEItem.GetAttribute(VEAttributeType.DB_AllowNull);
        public string Identity => VEItem.GetAttribute(VEAttributeType.TS_IDENTITY_COLUMN);

        public string Description
        {
            get
            {
                // Key columns are labelled by their icon, so a column showing the primary key icon
                // reads "Primary Key" even if the item has its own description text.
                if (VEItem.DisplayIcon == VEDisplayIconType.TS_Primary_Key || VEItem.DisplayIcon == VEDisplayIconType.TS_Primary_Key)
                    return "Primary Key";
                if (VEItem.DisplayIcon == VEDisplayIconType.TS_Foreign_Key || VEItem.DisplayIcon == VEDisplayIconType.TS_Foreign_Key)
                    return "Foreign Key";
                return VEItem.Description;
            }

        }

    }
}
