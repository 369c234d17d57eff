/*
 * Converts objects to and from JSON, Base64-wrapped JSON and binary-formatter bytes, and maps
 * binary-serialized type names onto types in a macros assembly loaded from the plugin folder. The
 * static constructor builds the shared JSON settings and the single formatter that
 * BinaryDeserialize reuses. VersionConfigToNamespaceAssemblyObjectBinder is a separate binder. It
 * finds its types through GetMacrosAssembly, which caches the loaded assembly in a static field on
 * first success.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Engine.Tools
{
    public class VESerializeHelper
    {
        /// <summary>
        /// Runs once, before any static member is first used, so the shared settings and the
        /// formatter are ready before any caller reaches them. TypeNameHandling.Auto writes a $type
        /// entry only where the runtime type differs from the declared one. The Simple assembly
        /// format drops version, culture and key from that entry.
        /// </summary>
        static VESerializeHelper()
        {
            VEFilterNodeJsonSettings = new JsonSerializerSettings()
            {
                ContractResolver = new CamelCasePropertyNamesContractResolver(),
                TypeNameHandling = TypeNameHandling.Auto,
                TypeNameAssemblyFormatHandling = TypeNameAssemblyFormatHandling.Simple,
                Converters = { new VEFilterNodeConverter() }
            };

            JsonAutoTypeSettingWithAssembly = new JsonSerializerSettings()
            {
                ContractResolver = new CamelCasePropertyNamesContractResolver(),
                TypeNameHandling = TypeNameHandling.Auto,
                TypeNameAssemblyFormatHandling = TypeNameAssemblyFormatHandling.Simple
            };


            // One formatter instance serves every BinaryDeserialize call, and it resolves types
            // through the binder set on the next line.
            _binaryFormatter = new BinaryFormatter();
            _binaryFormatter.Binder = new VEVersioningDeserializationBinder();
        }
        private static BinaryFormatter _binaryFormatter;

        /// <summary>
        /// The cast throws InvalidCastException when the root object read from data is not a T.
        /// Errors from the formatter or its binder reach the caller unchanged.
        /// </summary>
        public static T BinaryDeserialize<T>(byte[] data)
        {
            using (MemoryStream memoryStream = new MemoryStream(data))
            {
                return (T)_binaryFormatter.Deserialize(memoryStream);
            }
        }

        /// <summary>
        /// These are shared instances, so changing a property on either one affects every later
        /// caller. The properties below build new settings on each get.
        /// </summary>
        public static readonly JsonSerializerSettings VEFilterNodeJsonSettings;
        public static readonly JsonSerializerSettings JsonAutoTypeSettingWithAssembly;

        /// <summary>
        /// Returns a fresh object on each get, so callers may alter it freely. Type names read from
        /// $type are resolved through VEJsonTypeBinder.
        /// </summary>
        public static JsonSerializerSettings JsonAutoTypeSetting
        {
            get
            {
                return new JsonSerializerSettings()
                {
                    ContractResolver = new CamelCasePropertyNamesContractResolver(),
                    TypeNameHandling = TypeNameHandling.Auto,
                    // to avoid breaking in backward compatibility (when received assembly name from client end)
                    SerializationBinder = new VEJsonTypeBinder()
                };
            }
        }

        /// <summary>
        /// Settings for readable output: indented, camel-case, and members whose value is null are
        /// left out.
        /// </summary>
        public static JsonSerializerSettings JsonOutputSetting
        {
            get 
            {
                return new JsonSerializerSettings()
                {
                    ContractResolver = new CamelCasePropertyNamesContractResolver(),
                    NullValueHandling = NullValueHandling.Ignore,
                    Formatting = Formatting.Indented,
                };
            }
        }

        /// <summary>
        /// Writes camel-case names, no $type entries, and keeps members whose value is null. A new
        /// settings object is built on each call.
        /// </summary>
        public static string JsonSerialize<T>(T obj)
        {
            JsonSerializerSettings settings = new JsonSerializerSettings();

            settings.ContractResolver = new CamelCasePropertyNamesContractResolver();

            return JsonConvert.SerializeObject(obj, settings);
        }

        /// <summary>
        /// When settings is null, the default contract resolver is used, so member names keep their
        /// declared casing.
        /// </summary>
        public static string JsonSerialize<T>(T obj, JsonSerializerSettings settings)
        {
            return JsonConvert.SerializeObject(obj, settings ?? new JsonSerializerSettings());
        }

        /// <summary>
        /// No settings are passed, so $type entries are not honoured. Json.NET matches property
        /// names case-insensitively, which lets camel-case output from JsonSerialize read back.
        /// </summary>
        public static T JsonDeserialize<T>(string txt)
        {
            return JsonConvert.DeserializeObject<T>(txt);
        }

        public static T JsonDeserialize<T>(string txt, JsonSerializerSettings settings)
        {
            return JsonConvert.DeserializeObject<T>(txt, settings ?? new JsonSerializerSettings());
        }

        /// <summary>
        /// Produces the same JSON as JsonSerialize, then encodes its UTF-8 bytes as Base64. For
        /// example, "{}" becomes bytes 7B 7D and then "e30=".
        /// </summary>
        public static string JsonSerializeToBase64String<T>(T obj)
        {
            JsonSerializerSettings settings = new JsonSerializerSettings();

            settings.ContractResolver = new CamelCasePropertyNamesContractResolver();

            string jsonContent = JsonConvert.SerializeObject(obj, settings);

            return Convert.ToBase64String(Encoding.UTF8.GetBytes(jsonContent));
        }

        /// <summary>
        /// Reverses JsonSerializeToBase64String. Malformed Base64 throws FormatException before any
        /// JSON is parsed.
        /// </summary>
        public static T JsonDeserializeFromBase64String<T>(string txt)
        {
            string jsonContent = Encoding.UTF8.GetString(Convert.FromBase64String(txt));

            return JsonConvert.DeserializeObject<T>(jsonContent);
        }

        /// <summary>
        /// Scans the entries with an ordinal, case-sensitive name comparison and stops at the first
        /// match. This lets a caller test for a field before calling GetValue, which throws for a
        /// missing name. Any exception during the scan, such as from a null info, yields false.
        /// </summary>
        public static bool IsSerializationInfoContainsField(SerializationInfo info, string fieldName)
        {
            bool isFieldExist = false;

            try
            {
                SerializationInfoEnumerator sEnumerator = info.GetEnumerator();

                while (sEnumerator.MoveNext())
                {
                    if (sEnumerator.Name == fieldName)
                    {
                        isFieldExist = true;

                        break;
                    }
                }
            }
            catch (Exception)
            {
                isFieldExist = false;
            }

            return isFieldExist;
        }
    }

    /// <summary>
    /// Resolves type names only against types defined in the macros assembly, whatever assembly
    /// name is passed in. A null result means no type there matched.
    /// </summary>
    internal sealed class VersionConfigToNamespaceAssemblyObjectBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            Type typeToDeserialize = null;
            try
            {
                string currentAssembly = assemblyName.Split(new[] { ',' })[0];

                string[] nameSpaceElements = typeName.Split('.');

                // Only the last dot-separated segment is kept, so "A.B.VEMacroSave" gives
                // "VEMacroSave".
                string typeSimpleUnspecifiedName = nameSpaceElements[nameSpaceElements.Length - 1];

                // VEMacroSave is matched by its simple name, so it is found under any namespace.
                // Every other type must match FullName exactly.
                if (typeSimpleUnspecifiedName == "VEMacroSave")
                {
                    // If the macros assembly could not be loaded, GetMacrosAssembly returns null
                    // and this call throws. The failure then reaches the formatter as an exception
                    // rather than as a null type.
                    foreach (Type item in GetMacrosAssembly().GetTypes())
                    {
                        if (item.Name == typeSimpleUnspecifiedName)
                        {
                            typeToDeserialize = item;
                            break;
                        }
                    }                    
                }
                else
                {
                    foreach (Type item in GetMacrosAssembly().GetTypes())
                    {
                        if (item.FullName == typeName)
                        {
                            typeToDeserialize = item;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return typeToDeserialize;
        }


        /// <summary>
        /// Shared by all binder instances. It stays null until a load succeeds, so a failed load is
        /// attempted again on the next call.
        /// </summary>
        private static Assembly _macrosAssembly;

        private Assembly GetMacrosAssembly()
        {
            if (_macrosAssembly != null)
            {
                return _macrosAssembly;
            }

            Assembly assembly = null;

            string macrosAssemblyFilename = "Talmerex.VisualExpert.Macros.dll";
            string installMacroPath = System.IO.Path.Combine(Talmerex.VisualExpert.Common.Tools.VEFileSystemHelper.GetFolderInstallation(), macrosAssemblyFilename);
            // When the installation folder holds the macros DLL, that copy overwrites the one in
            // the plugin folder, so the scan below picks up the installed build.
            if (System.IO.File.Exists(installMacroPath))
            {
                Console.WriteLine("------------------------------------------- >>>>>>>>>>>>>>>>>  Deploy macro in DataFolder !!!");
                var destMacroPath = System.IO.Path.Combine(Talmerex.VisualExpert.Common.Tools.VEFileSystemHelper.GetPlugingFolder(), macrosAssemblyFilename);
                System.IO.File.Copy(installMacroPath, destMacroPath, true);
                Talmerex.VisualExpert.Common.Tools.VEFileSystemHelper.SetFileSecurity(destMacroPath);
            }

            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
            list.Add(Talmerex.VisualExpert.Common.Tools.VEFileSystemHelper.GetPlugingFolder());

            foreach (string directoryPath in list)
            {
                foreach (string path in System.IO.Directory.GetFiles(directoryPath))
                {
                    // Matches any path ending with "Macros.dll", compared case-sensitively. When
                    // several files match, each one is loaded and the last to load without error
                    // is kept.
                    if (new System.IO.FileInfo(path).ToString().EndsWith("Macros.dll"))
                    {
                        try
                        {
                            Talmerex.VisualExpert.Engine.Tools.VETraceHelper.Write(string.Format("<MacroManager> Load assembly path:{0}", path));                            

                            AssemblyName assemblyName = AssemblyName.GetAssemblyName(path);

                            Talmerex.VisualExpert.Engine.Tools.VETraceHelper.Write(string.Format("<MacroManager> Get Assembly Name:{0}", assemblyName.FullName));

                            var data = System.IO.File.ReadAllBytes(path);
                            // Loading from a byte array means the runtime does not keep the file
                            // open, so the file can still be overwritten while the assembly is in
                            // use.
                            var loadedAsm = AppDomain.CurrentDomain.Load(data);
                            assembly = loadedAsm;

                            Talmerex.VisualExpert.Engine.Tools.VETraceHelper.Write("<MacroManager> AssemblyName is loaded");
                        }
                        catch (Exception ex)
                        {
                            // A load failure is logged and the scan continues with the next file.
                            Talmerex.VisualExpert.Engine.Tools.VETraceHelper.WriteException(ex);
                        }
                    }
                }
            }
            _macrosAssembly = assembly;
            return assembly;
        }
    }


}
