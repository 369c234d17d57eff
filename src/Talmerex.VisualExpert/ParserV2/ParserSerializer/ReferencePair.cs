/*
 * Stands in for KeyValuePair during protobuf serialization. ParserItemSerializer registers it as
 * the surrogate, the implicit operators convert in both directions, and both members are tagged
 * AsReference so that shared keys and values keep their identity within a stream.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.ParserV2.ParserSerializer
{
    [Serializable, ProtoContract]
    public struct ReferencePair<TKey, TValue>
    {
        [ProtoMember(1, AsReference = true)]
        public TKey Key { get; private set; }
        [ProtoMember(2, AsReference = true)]
        public TValue Value { get; private set; }

        /// <summary>
        /// Chaining to this() lets the struct's auto-properties be assigned inside the constructor.
        /// </summary>
        public ReferencePair(TKey key, TValue value)
            : this()
        {
            Key = key;
            Value = value;
        }

        public static implicit operator KeyValuePair<TKey, TValue>(ReferencePair<TKey, TValue> val)
        {
            return new KeyValuePair<TKey, TValue>(val.Key, val.Value);
        }

        public static implicit operator ReferencePair<TKey, TValue>(KeyValuePair<TKey, TValue> val)
        {
            return new ReferencePair<TKey, TValue>(val.Key, val.Value);
        }
    }
}
