// Compile stand-in for Actipro's syntax editor (ActiproSoftware.SyntaxEditor.Wpf, not served): only the types and members the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Adornments.Implementation: a layer holding adornments (elements or draw callbacks at bounds) and the manager base that adds one per tag.
namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Adornments.Implementation
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;

    /// <summary>The adornments of one layer of a view.</summary>
    public class AdornmentLayer
    {
        private readonly List<Adornment> adornments = new List<Adornment>();

        public IEnumerable<IAdornment> Adornments { get { return adornments; } }

        public IAdornment AddAdornment(AdornmentChangeReason reason, UIElement element, Point location, object tag, ITextViewLine viewLine,
            ActiproSoftware.Text.TextSnapshotRange snapshotRange, ActiproSoftware.Text.TextRangeTrackingModes trackingModes, AdornmentRemovedCallback removedCallback)
        {
            var size = element is FrameworkElement fe ? new Size(double.IsNaN(fe.Width) ? 0 : fe.Width, double.IsNaN(fe.Height) ? 0 : fe.Height) : Size.Empty;
            return Add(new Adornment(location, size, tag, element, null, removedCallback));
        }

        public IAdornment AddAdornment(AdornmentChangeReason reason, DrawAdornmentCallback draw, Rect bounds, object tag, ITextViewLine viewLine,
            ActiproSoftware.Text.TextSnapshotRange snapshotRange, ActiproSoftware.Text.TextRangeTrackingModes trackingModes)
        {
            return Add(new Adornment(bounds.Location, bounds.Size, tag, null, draw, null));
        }

        public IAdornment AddAdornment(AdornmentChangeReason reason, DrawAdornmentCallback draw, Rect bounds, object tag, AdornmentRemovedCallback removedCallback)
        {
            return Add(new Adornment(bounds.Location, bounds.Size, tag, null, draw, removedCallback));
        }

        private IAdornment Add(Adornment adornment) { adornments.Add(adornment); return adornment; }

        public IAdornment[] FindAdornments(object tag) { return adornments.Where(a => Equals(a.Tag, tag)).ToArray(); }

        public void RemoveAllAdornments(AdornmentChangeReason reason = AdornmentChangeReason.Other)
        {
            var removed = adornments.ToList();
            adornments.Clear();
            foreach (var a in removed) a.Removed?.Invoke(a);
        }

        /// <summary>Runs the draw callbacks of the layer's adornments.</summary>
        public void Draw(ActiproSoftware.Windows.Controls.SyntaxEditor.Implementation.TextViewDrawContext context)
        {
            foreach (var a in adornments.ToList()) a.Draw?.Invoke(context, a);
        }

        private sealed class Adornment : IAdornment
        {
            public Adornment(Point location, Size size, object tag, UIElement element, DrawAdornmentCallback draw, AdornmentRemovedCallback removed)
            {
                Location = location; Size = size; Tag = tag; VisualElement = element; Draw = draw; Removed = removed;
            }

            public Point Location { get; }
            public Size Size { get; }
            public object Tag { get; }
            public UIElement VisualElement { get; }
            public DrawAdornmentCallback Draw { get; }
            public AdornmentRemovedCallback Removed { get; }
        }
    }

    /// <summary>Creates an adornment manager of type T0 (constructed with the view) for each view of the language.</summary>
    public class AdornmentManagerProvider<T0>
    {
        private readonly System.Type managerType;

        public AdornmentManagerProvider(System.Type managerType) { this.managerType = managerType ?? typeof(T0); }

        public object CreateManager(IEditorView view) { return System.Activator.CreateInstance(managerType, view); }
    }

    /// <summary>Base of the managers that draw an adornment for each tag of TTag in the view's visible lines.</summary>
    public class DecorationAdornmentManagerBase<T0, T1> where T1 : ActiproSoftware.Text.Tagging.ITag
    {
        protected DecorationAdornmentManagerBase(T0 view, AdornmentLayerDefinition layerDefinition)
        {
            View = view;
            LayerDefinition = layerDefinition;
            AdornmentLayer = new AdornmentLayer();
        }

        public T0 View { get; }
        public AdornmentLayerDefinition LayerDefinition { get; }
        public AdornmentLayer AdornmentLayer { get; }

        /// <summary>The tracking modes an adornment's range takes (named here for the managers' use).</summary>
        public static class TextRangeTrackingModes
        {
            public const ActiproSoftware.Text.TextRangeTrackingModes Default = ActiproSoftware.Text.TextRangeTrackingModes.Default;
            public const ActiproSoftware.Text.TextRangeTrackingModes PreserveAll = ActiproSoftware.Text.TextRangeTrackingModes.PreserveAll;
        }

        protected virtual void AddAdornment(AdornmentChangeReason reason, ITextViewLine viewLine, ActiproSoftware.Text.Tagging.TagSnapshotRange<T1> tagRange, TextBounds bounds)
        {
        }

        protected virtual void OnClosed()
        {
            AdornmentLayer.RemoveAllAdornments();
        }

        public void Close() { OnClosed(); }
    }
}
