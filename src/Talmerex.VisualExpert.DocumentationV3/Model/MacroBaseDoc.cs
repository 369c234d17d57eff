/*
 * MacroBaseDoc is the base for documentation macros. It builds their ids with a fixed prefix and
 * passes each id to VEMacroBase as a Documentation macro. VEReportConfiguration carries the style,
 * export format, translation manager and cancellation token for generating a report.
 */
using Talmerex.VisualExpert.Common.Documentation.Style;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Translation;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System;
using System.Drawing;
using System.Threading;

namespace Talmerex.VisualExpert.DocumentationV3.Model
{
    internal abstract class MacroBaseDoc : VEMacroBase
    {
        #region Methods (3) 

        // Protected Methods (2) 

        protected static string GetId(VEItemType type, string name)
        {
            // Swaps the arguments so the macro name comes before the type name in the id.
            return GetId(name, type.ToString());
        }

        protected static string GetId(string macroName, string typeName)
        {
            // Example: ("MacroAllPBObjInfo", "PBWindow") gives
            // "PB_DOC_MacroAllPBObjInfo_PBWindow". A null typeName throws NullReferenceException.
            return "PB_DOC_" + macroName + "_" + typeName.ToString();
        }

        // Protected Methods (1) 

        protected override Bitmap InitImg()
        {
            // Any call to InitImg on these macros throws.
            throw new NotImplementedException();
        }

        #endregion Methods 

        #region Constructors (1) 

        /// <summary>
        /// Two new GUID strings are made for every instance, so they differ on every construction
        /// even when the id is the same.
        /// </summary>
        public MacroBaseDoc(string id)
            : base(id, Guid.NewGuid().ToString(), Guid.NewGuid().ToString(), VEMacroType.Documentation, new VEItemType[] { }, null){}

        #endregion Constructors 
    }
    /// <summary>
    /// This object contains all required informations needed to generate the documentation
    /// </summary>
    public class VEReportConfiguration
    {
        #region Constructors (1) 

        public VEReportConfiguration(VEReportStyleOption reportStyleOption, VEDocumentationFormat exportFormat, 
            CancellationToken cancelToken, VEDocTranslationManagerV3 translationManager)
        {
            this.ReportStyleOption = reportStyleOption;
            this.ExportType = exportFormat;
            this.TranslationManager = translationManager;
            this.CancelToken = cancelToken;
        }

        #endregion Constructors 

        #region Properties (4) 

        public VEDocumentationFormat ExportType { get; private set; }

        public VEReportStyleOption ReportStyleOption { get; private set; }

        public VEDocTranslationManagerV3 TranslationManager { get; private set; }

        /// <summary>
        /// Unlike the other properties, this one can be replaced after construction.
        /// </summary>
        public CancellationToken CancelToken { get; set; }
     
        #endregion Properties 
    }
}
