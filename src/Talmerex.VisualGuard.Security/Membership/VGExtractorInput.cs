using System;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// This class contains the information about the extraction to be done and the 
    /// file information.
    /// </summary>
    public class VGExtractorInput
    {
        #region Properties

        /// <summary>
        /// Get or set the file path of the extracted file.
        /// </summary>
        public String FilePath
        {
            get;
            set;
        }

        #endregion
    }
}
