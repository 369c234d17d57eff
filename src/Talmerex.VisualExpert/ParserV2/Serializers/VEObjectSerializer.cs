/*
 * Reads one object from a binary file with BinaryFormatter, joining a directory and a file name
 * when given separately. Any failure returns null instead of an exception.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Talmerex.VisualExpert.ParserV2.Serializers
{
    public class VEObjectSerializer
    {
        public object Desearialize(string directoryName, string fileName)
        {
            string file = Path.Combine(directoryName, fileName);
            return Desearialize(file);
        }

        public object Desearialize(string file)
        {
            try
            {
                using (FileStream stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    BinaryFormatter binaryFormatter = new BinaryFormatter();
                    return binaryFormatter.Deserialize(stream);
                }
            }
            catch { }

            // Reached when opening, reading or deserializing fails; callers must check for null.
            return null;
        }
    }
}
