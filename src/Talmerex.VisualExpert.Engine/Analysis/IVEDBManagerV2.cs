using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.Engine.Analysis
{
    /// <summary>
    /// Represents the contract for an advanced database manager V2 that provides functionalities for source code analysis and management.
    /// </summary>
    /// <remarks>This interface extends the basic database manager V2 by adding advanced features related to
    /// source code parsing, analysis, and recording. It includes properties and methods to manage analysis setups, perform
    /// source code location queries, and handle recording operations with progress reporting. Implementations of this interface
    /// are expected to provide mechanisms for asynchronous operations and cancellation support where applicable.</remarks>
    public interface IVEDBManagerV2Advanced : IVEDBManagerV2
    {
        /// <summary>
        /// Record queues items asynchronously; call WaitAllRecording before relying on recorded
        /// data, and WaitEmptyRecording to drain pending reference updates.
        /// </summary>
        AnalyzeSetup AnalyzeSetupInfo { get; set; }

        void SqlCleanCache();

        /// <summary>
        /// Waits for all parsing items to be recorded in the database.
        /// </summary>
        /// <param name="progressReport">The progress report helper used to report the current recording progress status.</param>
        void WaitAllRecording(VEProgressReportingHelper progressReport);

        /// <summary>
        /// Gets or sets a value indicating whether the current operation is in the parsing step.
        /// </summary>
        bool InParsingStep { get; set; }

        /// <summary>
        /// Get the list of source code location having csForms result
        /// </summary>
        List<VESourceCodeParserLocation> GetSourceCodeLocationsV2(SourceCodeLocation currentApp, VEParserItemBase appNode);

        /// <summary>
        /// Wait while there is reference update waiting in the cache.
        /// </summary>
        void WaitEmptyRecording(VEProgressReportingHelper progressReport);

        /// <summary>
        /// Record a parsing item in the database asynchronously.
        /// </summary>
        /// <param name="item">The parsing item to be recorded.</param>
        void Record(VEItemRecorder item);
    }

    /// <summary>
    /// Provider variant exposing the advanced manager, with its recording and parsing-step members.
    /// </summary>
    public interface IVEProviderAdvanced : IVEProvider
    {
        /// <summary>
        /// Get-only; the implementing provider decides which manager instance is returned.
        /// </summary>
        IVEDBManagerV2Advanced DB2 { get; }
    }
}
