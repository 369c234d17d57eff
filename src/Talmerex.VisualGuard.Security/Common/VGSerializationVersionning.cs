namespace Talmerex.VisualGuard.Security.Common
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Holds serialization entries independently of the serialized version.
    /// </summary>        
    internal class VGSerializationVersionning : IDisposable
    {
        private string ClassName
        {
            get
            {
                return "VGSerializationVersionning";
            }
        }

        private Dictionary<string, VGSerializationEntry> _infos = new Dictionary<string, VGSerializationEntry>();
        public VGSerializationVersionning(SerializationInfo info)
        {
            SerializationInfoEnumerator enums = info.GetEnumerator();
            while (enums.MoveNext())
            {
                SerializationEntry ser = enums.Current;
                VGSerializationEntry entry = new VGSerializationEntry(ser.Name, ser.Value, ser.ObjectType);
                this._infos.Add(enums.Name, entry);
            }
        }

        public VGSerializationVersionning()
        {
        }

        /// <summary>
        /// Return true if the object contains an entry key.
        /// </summary>
        public bool ContainsKey(string key)
        {
            return this._infos.ContainsKey(key);
        }

        /// <summary>
        /// Get a value.
        /// </summary>
        public object GetValue(string name)
        {
            if (this._infos.ContainsKey(name))
            {
                return this._infos[name].Value;
            }
            return null;
        }

        /// <summary>
        /// Gets a value.
        /// </summary>
        public T GetValue<T>(string name)
        {
            if (this._infos.ContainsKey(name))
            {
                return (T)this._infos[name].Value;
            }
            throw new Exception("NO FOUND DATA name:" + name);
        }

        /// <summary>
        /// Sets a value.
        /// </summary>
        public void SetValue<T>(string name, T obj)
        {
            VGSerializationEntry vgse = new VGSerializationEntry(name, obj, typeof(T));
            if (this._infos.ContainsKey(name))
            {
                this._infos[name] = vgse;
            }
            else
            {
                this._infos.Add(name, vgse);
            }
        }

        public void LoadSerializationInfo(SerializationInfo info)
        {
            try
            {
                Dictionary<string, VGSerializationEntry> cpy = new Dictionary<string, VGSerializationEntry>(this._infos);
                foreach (VGSerializationEntry vgse in cpy.Values)
                {
                    info.AddValue(vgse.Name, vgse.Value, vgse.ObjectType);
                }
            }
#pragma warning disable 0168
            catch (ArgumentNullException exe)
#pragma warning restore 0168
            {
                // TRACE THE UNDEFINED ENTRY:
                foreach (KeyValuePair<string, VGSerializationEntry> kv in this._infos)
                {
                    if (null == kv.Key)
                    {
                        string undefType = "<UndefineType>";
                        if (null != kv.Value.ObjectType)
                        {
                            undefType = kv.Value.ObjectType.ToString();
                        }
                        VGTrace.WriteError("Entry of type: " + undefType + " is NULL.", this.ClassName, "LoadSerializationInfo");
                    }
                    else
                    {
                        info.AddValue(kv.Value.Name, kv.Value.Value, kv.Value.ObjectType);
                    }
                }
            }
            catch (Exception e)
            {
                throw VGTrace.TraceException(e);
            }
        }

        public void Dispose()
        {
            if (null != this._infos)
                this._infos.Clear();

            this._infos = null;
        }

        /// <summary>
        /// Entry for serialization data.
        /// </summary>
        private struct VGSerializationEntry
        {
            private Type m_type;
            private object m_value;
            private string m_name;

            /// <summary> 
            /// Gets the entry values.
            /// </summary>
            /// <value>Returns the entry values.</value>
            public object Value
            {
                get
                {
                    return this.m_value;
                }
            }

            /// <summary> 
            /// Gets the entry member name.
            /// </summary>
            /// <value>Returns the entry member name.</value>
            public string Name
            {
                get
                {
                    return this.m_name;
                }
            }

            /// <summary> 
            /// Gets the entry data member types.
            /// </summary>
            /// <value>Returns the entry data items types.</value>
            public Type ObjectType
            {
                get
                {
                    return this.m_type;
                }
            }

            /// <summary>
            /// Initializes a new instance of the VGSerializationEntry class
            /// </summary>
            /// <param name="entryName">Name of the entry</param>
            /// <param name="entryValue">Value of the entry</param>
            /// <param name="entryType">Type of the entry</param>
            public VGSerializationEntry(string entryName, object entryValue, Type entryType)
            {
                this.m_value = entryValue;
                this.m_name = entryName;
                this.m_type = entryType;
            }
        }
    }
}
