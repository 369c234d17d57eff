/*
 * Holds one statistic per entity kind in a dictionary keyed by VGEntityStorage. Set inserts or
 * replaces an entry, Get returns null for an absent key, and serialization goes through the base
 * dictionary.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Repository;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Membership
{
  /// <summary>
  /// This class manage informations about database statistics.
  /// </summary>
  [Serializable]
  public sealed class VGTableStatistics : Dictionary<VGEntityStorage, VGTableStatistic>, ISerializable
  {
    [NonSerialized]
    internal VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

    public void Set( VGEntityStorage entity, VGTableStatistic data )
    {
      // Add throws on a key that is already present, so an existing entry is overwritten through
      // the indexer instead.
      if( !ContainsKey( entity ) )
      {
        Add( entity, data );
      }
      else
      {
        this[entity] = data;
      }
    }

    public bool HasKey( VGEntityStorage entity )
    {
      return ContainsKey( entity );
    }

    public VGTableStatistic Get( VGEntityStorage entity )
    {
      if( !HasKey( entity ))
        return null;

      return this[entity];
    }

    public VGTableStatistics() : base()
    {

    }

    /// <summary>
    /// The base constructor restores the entries. The versioning helper is built from info, but no
    /// values are read from it here.
    /// </summary>
    protected VGTableStatistics( SerializationInfo info, StreamingContext context ) : base(info, context)
    {
      _serializationValues = new VGSerializationVersionning( info );
    }

    /// <summary>
    /// Only the base dictionary data is written. Nothing from _serializationValues is added to
    /// info.
    /// </summary>
    public void GetObjectData( SerializationInfo info, StreamingContext context )
    {
      base.GetObjectData( info, context );
    }
  }

}
