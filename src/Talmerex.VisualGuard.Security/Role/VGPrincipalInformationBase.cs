/*
 * Base for principal records that owns the claim set and the serialization helper shared with
 * derived classes. A derived GetObjectData must call GetObjectData here first, add its own values,
 * then load the helper into the SerializationInfo. On the way back, the protected serialization
 * constructor creates the helper from the info and restores the claim set if one was stored.
 */
using System;
using System.Runtime.Serialization;
using System.Security;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Role
{
  /// <summary>
  /// VGPrincipalInformationBase
  /// </summary>
  [Serializable]
  public class VGPrincipalInformationBase : ISerializable
  {
    internal VGSerializationVersionning SerializationValues { get { return _serializationValues; } }
    protected VGPrincipalInformationBase() { }

    /// <summary>
    /// Starts as an empty claim set; SetClaimSet swaps in a whole other object.
    /// </summary>
    Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions.VGClaimSet _claims = new Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions.VGClaimSet();

    public Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions.VGClaimSet Claims { get { return this._claims; } }

    [NonSerialized]
    internal VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

    protected void SetClaimSet(Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions.VGClaimSet claimsSet)
    {
      this._claims = claimsSet;
    }

    protected VGPrincipalInformationBase(SerializationInfo info, StreamingContext context)
    {
      _serializationValues = new VGSerializationVersionning(info);
      if (SerializationValues.ContainsKey("UserClaims"))
      {
        _claims = SerializationValues.GetValue<Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions.VGClaimSet>(("UserClaims"));
      }
    }

    [SecurityCritical]
    public void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      // Only records the claim set in the helper under "UserClaims"; nothing reaches info until
      // the caller loads the helper.
      SerializationValues.SetValue<IdentityModule.IdentityInformationOptions.VGClaimSet>("UserClaims", this._claims);
    }
  }
}
