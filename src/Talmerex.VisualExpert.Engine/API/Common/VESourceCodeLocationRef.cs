/*
 * Keeps a read-only copy of the name, source type, description and language of one
 * SourceCodeLocationRef's target, taken at construction. Later changes to the target are not seen
 * through these properties, although the ref stays reachable internally through SourceRef.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;
using System.IO;

namespace Talmerex.VisualExpert.Engine.API.Common
{
    /// <summary>
    /// VESourceCodeLocationの依存配下
    /// </summary>
    public class VESourceCodeLocationRef
    {
        /// <summary>
        /// These placeholders are overwritten from the target by the only constructor.
        /// </summary>
        private string _name = "<undefine>";
        private string _sourceType = "<undefine>";
        private string _description = "<undefine>";
        private VELanguage _veLanguage = VELanguage.Unknown;

        internal VESourceCodeLocationRef(SourceCodeLocationRef sourceRef)
        {
            SourceRef = sourceRef;
            _name = SourceRef.Target.Name;
            _sourceType = SourceRef.Target.SourceType;
            _description = SourceRef.Target.Description;
            // The target's language value is cast to the VELanguage enum.
            _veLanguage = (VELanguage)SourceRef.Target.VELanguage;       
        }

        public string Name
        {
            get
            {
                // Strips any directory part, as VESourceCodeLocation.Name does.
                return Path.GetFileName(_name);
            }
        }
     
        public string SourceType
        {
            get
            {
                return _sourceType;
            }
        }
        public string Description
        {
            get
            {
                return _description;
            }
        }

        public VELanguage VELanguage
        {
            get
            {
                return _veLanguage;
            }
        }
        /// <summary>
        /// Constant true for every instance.
        /// </summary>
        public bool Dependent
        {
            get
            {
                return true;
            }
        }

        internal SourceCodeLocationRef SourceRef { get; set; }
    }
}
