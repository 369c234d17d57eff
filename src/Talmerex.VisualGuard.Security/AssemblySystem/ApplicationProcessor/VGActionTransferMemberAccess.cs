/*
 * Member access levels numbered 0 to 5 in sequence, not as bits, so values don't combine.
 */
using System;

namespace Talmerex.VisualGuard.Security.AssemblySystem.ApplicationProcessor;

[Serializable]
public enum VGActionTransferMemberAccess
{
    None = 0,
    Private = 1,            //  private
    Internal = 2,           //  internal
    Public = 3,             //  public
    Protected = 4,          //  protected
    InternalProtected = 5
}
