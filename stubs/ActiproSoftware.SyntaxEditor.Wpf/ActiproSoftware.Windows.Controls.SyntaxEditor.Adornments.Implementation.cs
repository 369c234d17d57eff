// Compile stand-in for Actipro's SyntaxEditor for WPF (not served): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Adornments.Implementation.
namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Adornments.Implementation
{
    public class AdornmentLayer
    {
        public object AddAdornment(params object[] args) { return null; }
        public object FindAdornments(params object[] args) { return null; }
        public object RemoveAllAdornments(params object[] args) { return null; }
    }

    public class AdornmentManagerProvider<T0>
    {

    }

    /// <summary>Base of the managers that draw an adornment for each tag of TTag in the view's visible lines.</summary>
    public class DecorationAdornmentManagerBase<T0, T1> where T1 : ActiproSoftware.Text.Tagging.ITag
    {
        protected DecorationAdornmentManagerBase(T0 view, ActiproSoftware.Windows.Controls.SyntaxEditor.Adornments.AdornmentLayerDefinition layerDefinition)
        {
            View = view;
            AdornmentLayer = new AdornmentLayer();
        }

        public T0 View { get; }

        public AdornmentLayer AdornmentLayer { get; }

        public ActiproSoftware.Text.TextRangeTrackingModes TextRangeTrackingModes { get; set; }

        protected virtual void AddAdornment(ActiproSoftware.Windows.Controls.SyntaxEditor.Adornments.AdornmentChangeReason reason, ActiproSoftware.Windows.Controls.SyntaxEditor.ITextViewLine viewLine, ActiproSoftware.Text.Tagging.TagSnapshotRange<T1> tagRange, ActiproSoftware.Windows.Controls.SyntaxEditor.TextBounds bounds)
        {
        }

        protected virtual void OnClosed()
        {
            AdornmentLayer.RemoveAllAdornments();
        }
    }

}
