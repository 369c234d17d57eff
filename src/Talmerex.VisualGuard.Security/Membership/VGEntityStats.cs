using System;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Repository;

namespace Talmerex.VisualGuard.Security.Membership
{
  /// <summary>
  /// Statistics relative to entities. 
  /// An entity can be an application , aplication object, module, module instance password, token, user application data. 
  /// see <see cref="VGEntityStorage"/> for a complete description of existings entites.
  /// </summary>
  [Serializable]
  public sealed class VGEntityStats : ISerializable
  {
    public VGTableStatistics Statistics
    {
      get;
      set;
    }

    [NonSerialized]
    internal VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

    public VGEntityStats()
    {
      this.Statistics = new VGTableStatistics();
    }

    protected VGEntityStats( SerializationInfo info, StreamingContext context )
    {
      _serializationValues = new VGSerializationVersionning( info );
      // Statistics is restored under the key "Statistics", which has to match the key written in
      // GetObjectData.
      this.Statistics = _serializationValues.GetValue<VGTableStatistics>( "Statistics" );
    }

    public void GetObjectData( SerializationInfo info, StreamingContext context )
    {
      // The value is stored before LoadSerializationInfo, which copies the collected values into
      // info.
      _serializationValues.SetValue( "Statistics", this.Statistics );
      _serializationValues.LoadSerializationInfo( info );
    }
  }
}
