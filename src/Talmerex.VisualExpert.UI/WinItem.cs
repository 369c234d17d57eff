/*
 * Pairs a display name with an arbitrary tag object; ToString returns the name, so list controls
 * that show the item display that name.
 */
namespace Talmerex.VisualExpert.UI
{
    public class WinItem
    {
        public WinItem(string name, object tag)
        {
            _name = name;
            _tag = tag;
        }

        private string _name;
        private object _tag;


        public object Tag
        {
            get { return _tag; }
        }

        public T GetTag<T>()
        {
            // Direct cast: throws InvalidCastException when the tag is not a T.
            return (T)_tag;
        }

        public override string ToString()
        {
            return _name;
        }
    }
}
