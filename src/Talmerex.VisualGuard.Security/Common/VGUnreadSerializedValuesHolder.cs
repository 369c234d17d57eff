/*
 * Keeps a fixed array of serialization entries and copies each one into a SerializationInfo with
 * its name, value and type. If a name is already present there, AddValue throws.
 */
namespace Talmerex.VisualGuard.Security.Common
{
    using System.Runtime.Serialization;

    internal class VGUnreadSerializedValuesHolder
    {
        private SerializationEntry[] values;

        internal VGUnreadSerializedValuesHolder(SerializationEntry[] values)
        {
            this.values = values;
        }

        internal void AddUnreadValues(SerializationInfo info)
        {
            foreach (SerializationEntry entry in this.values)
            {
                info.AddValue(entry.Name, entry.Value, entry.ObjectType);
            }
        }
    }
}
