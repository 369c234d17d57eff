/*
 * Hands a whole library source to a PBReader, which returns a list of extracted sources, and
 * publishes that list through the base class's Getting event. Unlike the file extractor, it does
 * no name check first. Exceptions are traced and then reported, and nothing is published.
 */
using System;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Tools;
using PBReader;

namespace Talmerex.VisualExpert.Engine.SourceCode.Extractor
{
    class VEExtractorPBL : VESourceCodeExtractorBase
    {
        #region Constructor

        /// <summary>
        /// Creates a new extractor for PBL files.
        /// </summary>
        public VEExtractorPBL(IVEProgressInformationReporterAddInfo reporter)
            : base(reporter)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Transforms.
        /// </summary>
        /// <param name="sourceCode">Source code.</param>
        public override void Transform(VESourceCode sourceCode)
        {
            try
            {
                var pbReader = new PBReader.PBReader();

                var code = pbReader.GetAllSourceCodeExtracted(sourceCode, Reporter);
                // The list goes to listeners exactly as the reader returned it, without copying.
                AddSourceCodeExtracted(code);
            }
            catch (System.Exception ex)
            {
                VETraceHelper.WriteException(ex);
                WriteException(ex);
            }
        }

        #endregion
    }
}
