using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.Engine.SourceCode.Extractor
{
    /// <summary>
    /// Basic implementation of IVESourceCodeExtractor.
    /// </summary>
    public abstract class VESourceCodeExtractorBase : IVESourceCodeExtractor
    {

        #region Constructor

        public VESourceCodeExtractorBase(IVEProgressInformationReporterAddInfo reporter)
        {
            Reporter = reporter;
        }
        /// <summary>
        /// Reports to the progress reporter when one exists, otherwise to the trace; if the
        /// reporter itself fails, the trace is used instead.
        /// </summary>
        protected void WriteException(System.Exception ex)
        {
            try
            {
                if (Reporter != null)
                {
                    Reporter.AddInfo(new VEProgressInformation(ex));
                }
                else
                {
                    VETraceHelper.WriteException(ex);
                }
            }
            catch (System.Exception)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        #endregion

        #region Methods
        public IVEProgressInformationReporterAddInfo Reporter { get; private set; }
        /// <summary>
        /// Transforms.
        /// </summary>
        /// <param name="SourceCode">Source code.</param>
        public abstract void Transform(VESourceCode SourceCode);

        #endregion
        /// <summary>
        /// Occurs when an entities are readed.
        /// </summary>
        private void OnGetting(List<VESourceCodeExtracted> sourceCodes)
        {
            // With no subscriber the extracted sources are dropped.
            if (Getting != null)
            {
                Getting(sourceCodes);
            }
        }

        /// <summary>
        /// Occurs when an entities are readed.
        /// </summary>
        public event GettingHandler Getting;
        /// <summary>
        /// Add a source code extracted.
        /// </summary>
        protected void AddSourceCodeExtracted(VESourceCodeExtracted code)
        {
            // A single source is wrapped in a list so subscribers always receive batches.
            List<VESourceCodeExtracted> codes = new List<VESourceCodeExtracted>();

            codes.Add(code);
            OnGetting(codes);
        }

        /// <summary>
        /// Add a list of source code extracted.}
        /// </summary>
        /// <param name="code"></param>
        protected void AddSourceCodeExtracted(List<VESourceCodeExtracted> code)
        {
            OnGetting(code);
        }
    }
}
