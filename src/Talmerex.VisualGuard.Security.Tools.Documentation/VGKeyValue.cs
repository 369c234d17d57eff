/*
 * Holds one key, used as the row label and sort key, and one value of any type, used as a row in
 * rendered sections.
 */
namespace Talmerex.VisualGuard.Security.Tools.Documentation
{
    public sealed class VGKeyValue
    {
        string _key = string.Empty;
        object _value = string.Empty;

        public VGKeyValue(string key, object value)
        {
            _key = key;
            _value = value;
        }
        public string Key { get => _key; set => _key = value; }
        public object Value { get => _value; set => _value = value; }
    }
}
