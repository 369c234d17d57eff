/*
 * Holds search parameters in a dictionary keyed by the integer value of a VGCraftFinderParamType,
 * each value stored with an encryption flag. Values go in through Set, which unpacks a
 * VGCraftFinderSubParams, and come out through Get<U>, which casts the stored object back. Under
 * ISerializable, the dictionary travels in a VGSerializationVersionning store under the name
 * "Params".
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;

using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Common;

namespace Talmerex.VisualGuard.Security.CraftSystem
{
    #region VGCraftParams
    [Serializable]
    public class VGCraftParams : ISerializable
    {
        #region Serializable member attributes

        [NonSerialized]
        internal VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        private Dictionary<int, InternalStorage> _params =
            new Dictionary<int, InternalStorage>();
        #endregion

        #region Constructor

        public VGCraftParams() : base() 
        {
        }
        #endregion

        #region Serialization

        /// <summary>
        /// Deserialization constructor. It rebuilds the versioned store from info and takes the
        /// dictionary from it under "Params"; derived classes then read their own values from the
        /// same store.
        /// </summary>
        public VGCraftParams(SerializationInfo info, StreamingContext context)
        {
            // Versionned* serialization value handling
            _serializationValues = new VGSerializationVersionning(info);

            _params = _serializationValues.GetValue<Dictionary<int, InternalStorage>>("Params");
        }

        /// <summary>
        /// Puts the dictionary into the store first and then calls LoadSerializationInfo, so any
        /// values a derived class set before calling this method are in the store at that point
        /// too.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Manage Serialization value
            _serializationValues.SetValue("Params", _params);

            // Load serialization info
            _serializationValues.LoadSerializationInfo(info);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Replaces the entry if the key is present and adds it otherwise. Setting the same
        /// parameter twice keeps only the last value and flag.
        /// </summary>
        private void SetParam(VGCraftFinderParamType key, object value, bool isEncrypted)
        {
            InternalStorage paramInStorage = new InternalStorage(value, isEncrypted);

            int intKey = (int)key;
            if (_params.ContainsKey((int)key))
            {
                _params[intKey] = paramInStorage;
            }
            else
            {
                _params.Add(intKey, paramInStorage);
            }
        }

        /// <summary>
        /// Returns true only when every listed key is present. A call with no keys returns true,
        /// because the loop never runs.
        /// </summary>
        public bool HasParam(params VGCraftFinderParamType[] keys)
        {
            foreach (VGCraftFinderParamType key in keys)
            {
                if (!this.HasParam(key))
                {
                    return false;
                }
            }

            return true;
        }

        public bool HasParam(VGCraftFinderParamType key)
        {
            int intKey = (int)key;
            return _params.ContainsKey(intKey);
        }

        private U GetParam<U>(VGCraftFinderParamType key)
        {
            return (U)_params[(int)key].Obj;
        }
        #endregion

        #region Implicit Methods
        public void Set(VGCraftFinderSubParams param)
        {
            this.SetParam(param.ParamType, param.Value, param.IsEncrypted);
        }

        /// <summary>
        /// Finds the key through Convert.ToInt32, which gives the same integer as the cast used
        /// when storing. For a value type the cast is an unboxing, so the stored type must match
        /// exactly. A value stored as int and read with Get&lt;long&gt; throws
        /// InvalidCastException, and a missing key throws InvalidOperationException with the key's
        /// name.
        /// </summary>
        public U Get<U>(VGCraftFinderParamType key)
        {
            if (this._params.ContainsKey(Convert.ToInt32(key)))
            {
                return (U)this._params[Convert.ToInt32(key)].Obj;
            }
            else
                throw new InvalidOperationException("Visual-guard does not found a param"+key.ToString());

        }
        #endregion
    }
    #endregion
}
