using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.Common.Serializer
{
    /// <summary>
    /// A class which manages add and get extented object properties.
    /// </summary>
    public class VGExtendedSerializeManager
    {
        /// <summary>
        /// Private field of dictionary which is used to manage the extetend object.
        /// </summary>
        private readonly Dictionary<string, object> _infos = new Dictionary<string, object>();

        /// <summary>
        /// Gets the property value of extend informations.
        /// </summary>
        /// <typeparam name="T">The type of result.</typeparam>
        /// <param name="name">The name of object which is stored to extend informations.</param>
        /// <returns>The value of object named to argument "name".</returns>
        public T GetPropertyValue<T>(string name)
        {
            VGArgumentValidation.CheckForEmptyString(name, "name");

            // Keys are stored upper-cased with the invariant culture, so "Color" and "COLOR" read
            // and write the same entry.
            name = name.ToUpperInvariant();

            if (_infos.TryGetValue(name, out var value))
            {
                // A direct cast: a stored value of another type throws InvalidCastException
                // instead of returning the default.
                return (T)value;
            }

            VGTrace.WriteWarning("Could not find the extended property value for: " + name);

            // A missing name gives default(T), e.g. 0 for int or null for a reference type, so a
            // stored zero or null looks the same as an absent entry.
            return default;
        }

        /// <summary>
        /// Sets the extended information for the specified the object name and object value.
        /// </summary>
        /// <typeparam name="T">Type of extend object.</typeparam>
        /// <param name="name">The name of object which will be added to extend information.</param>
        /// <param name="value">The value of extend object.</param>
        public void SetPropertyValue<T>(string name, T value)
        {
            VGArgumentValidation.CheckForEmptyString(name, "name");

            name = name.ToUpperInvariant();

            // Setting an existing name overwrites it, so the last value for a name wins.
            if (_infos.ContainsKey(name))
            {
                _infos[name] = value;
            }
            else
            {
                _infos.Add(name, value);
            }
        }

        /// <summary>
        /// Set the extended serialize object.
        /// </summary>
        /// <param name="extendedObject">The extend serializer object.</param>
        /// <returns>The extend serialize object.</returns>
        internal VGExtendedSerializeObject Set(VGIExtendedSerializer extendedObject)
        {
            // The object writes its properties into this manager first, so the returned wrapper
            // holds them; the wrapper shares this dictionary instead of holding a copy.
            extendedObject.SetExtendedProperties(this);

            return new VGExtendedSerializeObject { ExtendedProperties = _infos, Object = extendedObject };
        }

        /// <summary>
        /// Gets the object.
        /// </summary>
        /// <param name="extendedObject">The extended serializer object.</param>
        /// <returns>The extend serializer object.</returns>
        internal VGIExtendedSerializer Get(VGExtendedSerializeObject extendedObject)
        {
            if (extendedObject.Object is VGIExtendedSerializer vgIExtendeObject)
            {
                // Incoming entries are merged over existing ones, and GetExtendedProperties runs
                // only when there is at least one entry.
                if (extendedObject.ExtendedProperties != null && 0 < extendedObject.ExtendedProperties.Count)
                {
                    foreach (var vgInfo in extendedObject.ExtendedProperties)
                    {
                        // Keys are copied as they come, without upper-casing; keys written by Set
                        // are already upper-case.
                        _infos[vgInfo.Key] = vgInfo.Value;
                    }

                    vgIExtendeObject.GetExtendedProperties(this);
                }
                else
                {
                    VGTrace.WriteInfo("No extended properties found to Get");
                }

                return vgIExtendeObject;
            }
            else
            {
                // A wrapped object that does not implement VGIExtendedSerializer gives null
                // instead of throwing.
                return null;
            }
        }
    }
}
