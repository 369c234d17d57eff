/*
 * Holds role-finder parameters in one untyped hashtable keyed by parameter type, and serializes
 * it. Callers store values with SetParam and read them back with GetParam using the same type.
 * Serialization writes the whole hashtable under a single key through the versioning helper, and
 * the private constructor reads it back.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Security;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Role
{
  [Serializable]
  public sealed class VGRoleFinderArgs : ISerializable
  {
    /// <summary>
    /// Hashtable containing value
    /// </summary>
    private Hashtable _htValues = new Hashtable();

    [NonSerialized]
    private VGSerializationVersionning _serializationValues =
      new VGSerializationVersionning();

    public VGRoleFinderArgs()
    { }

    public bool ContainsKey(VGRoleFinderParameterTypes key)
    {
      return _htValues.ContainsKey(key);
    }

    /// <summary>
    /// Setting a key that already exists overwrites its value, so each key holds at most one value.
    /// </summary>
    public void SetParam<T>(VGRoleFinderParameterTypes key, T value)
    {
      if (_htValues.ContainsKey(key))
      {
        _htValues[key] = value;
      }
      else
      {
        _htValues.Add(key, value);
      }
    }

    /// <summary>
    /// Throws when the key is absent. The cast throws InvalidCastException when T does not match
    /// the type of the stored value.
    /// </summary>
    public T GetParam<T>(VGRoleFinderParameterTypes key)
    {
      if (_htValues.ContainsKey(key))
      {
        return (T)_htValues[key];
      }
      else
      {
        throw new Exception("Could not find parameter with key: " + key.ToString());
      }
    }

    [SecurityCritical]
    void
    ISerializable.GetObjectData(
    SerializationInfo info,
    StreamingContext context)
    {
      _serializationValues.SetValue(
        "htValues",
        _htValues);

      _serializationValues.LoadSerializationInfo(info);
    }

    private VGRoleFinderArgs(SerializationInfo info, StreamingContext context)
    {
      _serializationValues =
        new VGSerializationVersionning(info);

      // The helper is rebuilt from info first, because the hashtable is read through it.
      _htValues =
        _serializationValues.GetValue<Hashtable>("htValues");
    }
  }



}
