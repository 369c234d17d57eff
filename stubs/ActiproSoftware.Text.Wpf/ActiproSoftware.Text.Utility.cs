// Compile stand-in for Actipro's text/document library (ActiproSoftware.Text.Wpf, not served): only the types and members the VisualExpert UI (032) uses.
// Namespace ActiproSoftware.Text.Utility.
namespace ActiproSoftware.Text.Utility
{
    public interface IKeyedObject
    {
        string Key { get; }
    }

    public interface IOrderable : IKeyedObject
    {
        System.Collections.Generic.IEnumerable<Ordering> Orderings { get; }
    }

    public enum OrderPlacement { After, Before }

    /// <summary>Places an ordered object before or after the object of the given key.</summary>
    public class Ordering
    {
        public Ordering(string key) : this(key, OrderPlacement.Before) { }

        public Ordering(string key, OrderPlacement placement)
        {
            Key = key;
            Placement = placement;
        }

        public string Key { get; }

        public OrderPlacement Placement { get; }
    }

}
