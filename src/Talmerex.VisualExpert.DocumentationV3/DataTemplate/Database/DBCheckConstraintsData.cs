/*
 * Exposes a check constraint to documentation templates through four read-only string properties.
 * Name is read on each access from the VEItem inherited from VEDocDataTemplate. The other three
 * properties do not depend on that item.
 */
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database {

    /// <summary>
    /// Check constraints data
    /// </summary>
    public class DBCheckConstraintsData : VEDocDataTemplate {

        #region Fields

        private string _name = null;
        private string _onColumn = null;
        private string _constraint = null;
        private string _description = null;

        #endregion

        #region Properties

        public string Name { get { return VEItem.Name; } }
        public string OnColumn { get { return ""; } }
        public string Constraint { get { return ""; } }
        public string Description { get { return ""; } }

        #endregion
    }
}
