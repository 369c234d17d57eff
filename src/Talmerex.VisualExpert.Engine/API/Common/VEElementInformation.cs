/*
 * Holds UI hint data. VEElementInformation carries an element's tooltip and icon tooltip, and the
 * internal VEToolTipInformation gathers item details such as library, ancestor, container, data
 * object, data type and initial value.
 */
using Newtonsoft.Json;

namespace Talmerex.VisualExpert.Engine.API.Common
{
    public class VEElementInformation
    {
        public VEElementInformation()
        {
            ToolTip = "";
        }

        public string ToolTip { get; set; }
        /// <summary>
        /// Unlike ToolTip, this starts null because the constructor leaves it unset.
        /// </summary>
        public string IconToolTip { get; set; }
    }

    internal class VEToolTipInformation
    {
        internal VEToolTipInformation()
        {
            this.PBLName = string.Empty;
            this.AncestorName = string.Empty;
            this.ContainerName = string.Empty;
            this.DataObject = string.Empty;
            this.DBParents = string.Empty;
            this.Datatype = string.Empty;
            this.InitialValue = string.Empty;
            this.UpdatedTableNameForDW = string.Empty;
            this.StoredProcNamesForDW = string.Empty;
        }

        internal string PBLName { get; set; }

        internal string AncestorName { get; set; }

        internal string ContainerName { get; set; }

        internal string DataObject { get; set; }

        /// <summary>
        /// The only member here that the constructor leaves unset, so it starts null while the
        /// others start empty.
        /// </summary>
        internal string FirstParent { get; set; }

        internal string DBParents { get; set; }

        internal string Datatype { get; set; }

        internal string InitialValue { get; set; }

        internal string UpdatedTableNameForDW { get; set; }

        internal string StoredProcNamesForDW { get; set; }
    }
}
