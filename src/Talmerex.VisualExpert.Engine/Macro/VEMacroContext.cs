using Talmerex.VisualExpert.Engine.Tools;
using System.Collections.Concurrent;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Tools;

namespace Talmerex.VisualExpert.Engine.Macro
{
    /// <summary>
    /// VEMacroContext.
    /// </summary>
    public class VEMacroContext
    {

        /// <summary>
        /// Gets or sets the result columns.
        /// </summary>
        /// <value>The result columns.</value>
        public string[] ResultColumns
        {
            // Column names of the result set; nothing in this file fills or reads it.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the has ve link start index.
        /// </summary>
        /// <value><c>true</c> if [has ve link start index]; otherwise, <c>false</c>.</value>
        public bool HasVELinkStartIndex
        {
            // Plain flag with no logic; false until a caller sets it.
            get;
            set;
        }

    }
}
