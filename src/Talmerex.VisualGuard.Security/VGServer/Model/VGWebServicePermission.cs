/*
 * Declares no members: an instance carries no data or behaviour.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.VGServer.Model
{
    public class VGWebServicePermission
    {
    }
}
