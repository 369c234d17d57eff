/*
 * Tree nodes for a view, serialized with protobuf-net, where each node raises change notifications
 * for its state and keeps its children in an observable collection. The two registered subclasses
 * supply Clone, IsVEItem and ItemNodeType. The Notify methods replace the children collection
 * instead of editing it. The extension methods flatten, filter and deep-copy the child list.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using ProtoBuf;

namespace Talmerex.VisualExpert.Engine.API.Common;

[ProtoContract]
[ProtoInclude(2, typeof(VEItemUI))]
[ProtoInclude(3, typeof(VEItemMacroUI))]
public abstract class VETreeviewItem : INotifyPropertyChanged, IDisposable
{
    public const string ProtoBufVersion = ".dataV4";

    /// <summary>
    /// Unlike the two flags below, Name raises PropertyChanged on every set, even when the value is
    /// unchanged.
    /// </summary>
    [ProtoMember(20)] public string Name { get => _name; set { _name = value; OnPropertyChanged(nameof(Name)); } }

    [ProtoMember(21)]
    public bool IsToggle
    {
        get => _isToggle;
        set
        {
            if (_isToggle == value) return;
            _isToggle = value;
            OnPropertyChanged(nameof(IsToggle));
        }
    }

    [ProtoMember(22)]
    public bool IsExpanded
    {
        get => _isExpanded;
        set
        {
            if (_isExpanded == value) return;
            _isExpanded = value;
            OnPropertyChanged(nameof(IsExpanded));
        }
    }

    [ProtoMember(23)] public ObservableCollection<VETreeviewItem> Children { get; set; }
    /// <summary>
    /// Filters a snapshot copy of Children, so the result holds only VEItemUI entries and is not
    /// affected by later edits to the collection.
    /// </summary>
    public IEnumerable<VEItemUI> VeItemChildren => Children.ToList().FindAll(X => X is VEItemUI).Cast<VEItemUI>();
    
    public abstract bool IsVEItem { get; }

    public abstract ItemNodeType ItemNodeType { get; set; }

    protected void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this,
        new PropertyChangedEventArgs(propertyName));

    public event PropertyChangedEventHandler? PropertyChanged;

    private string _name = string.Empty;

    private bool _isToggle;

    private bool _isExpanded;

    public VETreeviewItem()
    {
        Children = new ObservableCollection<VETreeviewItem>();
    }

    public abstract VETreeviewItem Clone();

    /// <summary>
    /// The old collection is cleared first, so anything still bound to it sees it empty, and then a
    /// new collection is installed. A binding on Children only picks up the new instance if
    /// notifyChange is true.
    /// </summary>
    public void NotifyChildrenCollectionChanged(List<VEItemUI> child, bool notifyChange = true)
    {
        Children.Clear();
        Children = new ObservableCollection<VETreeviewItem>(child);
        if(notifyChange) OnPropertyChanged(nameof(Children));
    }

    public void NotifyChidrenChanged(List<VETreeviewItem> children)
    {
        Children.Clear();
        Children = new ObservableCollection<VETreeviewItem>(children);
        OnPropertyChanged(nameof(Children));
    }

    public void Dispose()
    {
        Children.Clear();
        Children = null!;
    }
}

public static class VETreeviewItemExt
{
    public static List<VETreeviewItem> GetChildren(this VETreeviewItem item)
    {
        return item
            .Children
            .Cast<VETreeviewItem>()
            .ToList();
    }

    public static List<VEItemUI> GetVEItems(this VETreeviewItem item)
    {
        return item
            .GetChildren()
            .FindAll(X => X is VEItemUI)
            .Cast<VEItemUI>()
            .ToList();
    }

    /// <summary>
    /// Clone copies this node, then each child is deep-copied the same way and appended, so the
    /// whole subtree is duplicated depth-first.
    /// </summary>
    public static VETreeviewItem CloneTotal(this VETreeviewItem item)
    {
        var root = item.Clone();
        item.GetChildren().ForEach(X => root.Children.Add(X.CloneTotal()));
        return root;
    }
}
