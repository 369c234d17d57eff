/*
 * Keeps UI settings as string pairs in a protobuf-serialized dictionary stored in ui.veconfig
 * under the config folder. Keys are upper-cased, so lookups ignore case. The dictionary is loaded
 * once into a static field on first use, and every change rewrites the whole file.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.IO;
using Talmerex.VisualExpert.Common.Tools;

namespace Talmerex.VisualExpert.UI.UIHelper
{
    public class VGConfigAccess
    {

        private static Dictionary<string, string> _values;

        public static string GetValue(string key)
        {
            var values = GetDic();
            key = key.ToUpperInvariant();
            if (!values.ContainsKey(key))
            {
                // An unknown key is stored with a null value and saved, so the call returns null
                // and the key stays in the file from then on.
                values.Add(key, null);
                Save();
            }
            return values[key];
        }

        public static void SetValue(string key, string value)
        {
            key = key.ToUpperInvariant();
            var values = GetDic();

            if (values.ContainsKey(key))
            {
                values[key] = value;
            }
            else
            {
                values.Add(key, value);
            }

            Save();
        }

        private static Dictionary<string, string> GetDic()
        {
            if (_values == null)
            {
                string path = GetPath();
                // File.OpenRead throws if the file is missing, so the first access needs the file
                // to exist.
                using (var file = File.OpenRead(path))
                {
                    _values = Serializer.Deserialize<Dictionary<string, string>>(file);
                }
            }
            return _values;
        }

        private static void Save()
        {
            string path = GetPath();
            using (var file = File.Create(path))
            {
                Serializer.Serialize(file, _values);
            }
        }

        private static string GetPath()
        {
            return Path.Combine(VEFileSystemHelper.GetConfigFolder(), "ui.veconfig");
        }
    }
}
