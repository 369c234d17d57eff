/*
 * Exposes a database table trigger item to documentation templates as read-only properties, with
 * Name and Description read from the VEItem held by the VEDocDataTemplate base on every access
 * rather than stored here.
 */
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PLSQL
{
    public class DBTableTriggersData : VEDocDataTemplate
    {

        public string Name
        {
            get
            {
                return this.VEItem.Name;
            }
        }

        public string ANSINullsOn { get { return _aNSINullsOn; } }

        public string QuotedIdentifierOn { get { return _quotedIdentifierOn; } }

        public string On { get { return _on; } }

        public string Description
        {
            get
            {
                return this.VEItem.DescriptionDisplay;
            }
        }

        private string _name = null;
        private string _aNSINullsOn = null;
        private string _quotedIdentifierOn = null;
        private string _on = null;
        private string _description = null;

        /// <summary>
        /// Template type value that identifies this data class among the documentation data
        /// templates.
        /// </summary>
        public static VEDataTemplateType GlobalId= VEDataTemplateType.DBTableTriggersData;
    }
}
