/*
 * Carries per-run state for PowerBuilder rule processing. The constructor stores the global data,
 * setup and recorder, creates the per-rule timing dictionary, and gives each global variable an
 * empty VECodeRuleProcessingData. Set then points the request at one source item and its loaded
 * container before each call to Start.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.VERuleEngine.Debug;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.DataRecorder;
using Talmerex.VisualExpert.ParserV2.ParserSerializer;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPBCodeRuleRequest
    {
        public VEPBCodeRuleRequest(PowerBuilderParserGlobalData data, AnalyzeSetup setup, PowerBuilderDataRecorder pbDataRecorder)
        {
            Data = data;
            Setup = setup;
            DataRecorder = pbDataRecorder;
            GlobalVariables = new Dictionary<VEParserItemBase, VECodeRuleProcessingData>();
            RuleWiseProcessingTime = new Dictionary<string, VEDebugTimeSpan>();
            // Fill must run after GlobalVariables has been created, because it adds entries to it.
            Fill();
        }

        /// <summary>
        /// Later calls overwrite the id and container, so one request can be reused item by item
        /// while its timings and global-variable data carry over.
        /// </summary>
        public void Set(int sourceCodeExractedId, PowerBuilderStorageDataContainer currentlyLoadedContainer)
        {
            SourceCodeExractedId = sourceCodeExractedId;
            CurrentlyLoadedContainer = currentlyLoadedContainer;
        }

        public int SourceCodeExractedId { get; private set; }
        public PowerBuilderParserGlobalData Data { get; private set; } 
        public PowerBuilderStorageDataContainer CurrentlyLoadedContainer { get; private set; }
        public AnalyzeSetup Setup { get; private set; }
        public PowerBuilderDataRecorder DataRecorder { get; private set; }
        public Dictionary<VEParserItemBase, VECodeRuleProcessingData> GlobalVariables { get; private set; }
        public Dictionary<string, VEDebugTimeSpan> RuleWiseProcessingTime { get; private set; }
        
        /// <summary>
        /// Keys are the item objects themselves. Calling Fill again would add the same objects a
        /// second time, and Dictionary.Add rejects a key that is already present.
        /// </summary>
        public void Fill()
        {
            if (Data == null) return;

            foreach (var objectItem in Data.GlobalVariables.Values)
            {
                GlobalVariables.Add(objectItem, new VECodeRuleProcessingData());
            }
        }
    }
}
