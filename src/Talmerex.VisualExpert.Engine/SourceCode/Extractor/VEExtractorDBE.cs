/*
 * Wraps a source's raw bytes as one extracted source and publishes it through the base class's
 * Getting event as a one-item list. It decodes with the shared current encoding, copies id and
 * metadata, and leaves the extractor id empty and the parser type unknown.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;

namespace Talmerex.VisualExpert.Engine.SourceCode.Extractor
{
    public class VEExtractorDBE : VESourceCodeExtractorBase
    {
        #region Constructor

        /// <summary>
        /// Creates a new extractor for DBE files.
        /// </summary>
        public VEExtractorDBE(IVEProgressInformationReporterAddInfo reporter)
            : base(reporter)
        {
        }

        #endregion


        /// <summary>
        /// Transforms.
        /// </summary>
        /// <param name="SourceCode">Source code.</param>
        public override void Transform(VESourceCode SourceCode)
        {
            var sce = new VESourceCodeExtracted();

            // Ignores any encoding in the metadata, and with no try block a decoding failure
            // propagates to the caller.
            sce.SourceCode = VESourceCodeLocationBase.CurrentEncoding.GetString(SourceCode.Data);
            sce.SourceCodeId = SourceCode.Id;
            sce.Metadata = SourceCode.Metadata;
            sce.ExtractorID = string.Empty;
            sce.ParserType = (int)VEParserType.Unknown;

            AddSourceCodeExtracted(sce);
        }

    }
}
