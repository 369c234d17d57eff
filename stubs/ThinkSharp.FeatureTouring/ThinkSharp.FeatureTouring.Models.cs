// Compile stand-in for ThinkSharp.FeatureTouring (guided tours; not served): only the types and members the VisualExpert UI (032) uses.
// Namespace ThinkSharp.FeatureTouring.Models.
namespace ThinkSharp.FeatureTouring.Models
{
    public class Step
    {
        public string ElementID { get; set; }
        public string ID { get; set; }
        public string Name { get; set; }
    }

    public class Tour
    {
        public object CurrentlyRunningTourId { get; set; }
        public object DisableAccess(params object[] args) { return null; }
        public object DisablePreviousNextWindowTransition(params object[] args) { return null; }
        public object EnableAccess(params object[] args) { return null; }
        public object GetStepByElementId(params object[] args) { return null; }
        public object IsValidNextStepElement(params object[] args) { return null; }
        public string Name { get; set; }
        public object OnManualTourStepExecution { get; set; }
        public object OnTourExited { get; set; }
        public object ShowNextButtonDefault(params object[] args) { return null; }
        public object ShowPreviousButton(params object[] args) { return null; }
        public object ShowTourPopup(params object[] args) { return null; }
        public object Start(params object[] args) { return null; }
        public System.Collections.IList Steps { get; set; }
        public object TranslationManager { get; set; }
        public object UCEffectsMessageBoxLocation { get; set; }
        public object UpdateStep(params object[] args) { return null; }
    }

    public class UIViewSettings
    {

    }

}
