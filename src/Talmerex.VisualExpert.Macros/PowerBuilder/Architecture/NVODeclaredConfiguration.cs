/*
 * Holds one option for the NVO declared macro, IncludeScriptNVO, which starts as true.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Architecture
{
    public class NVODeclaredConfiguration
    {
        private bool _includeScriptNVO;
        public NVODeclaredConfiguration()
        {
            IncludeScriptNVO = true;
        }

        /// <summary>
        /// The localized attributes supply the option's category, display name and description
        /// keys.
        /// </summary>
        [LocalizedCategory("Object")]
        [LocalizedDisplayName("IncludeScriptNVO")]
        [LocalizedDescription("IncludeScriptNVO")]
        public bool IncludeScriptNVO
        {
            get { return _includeScriptNVO; }
            set { _includeScriptNVO = value; }
        }
    }
}
