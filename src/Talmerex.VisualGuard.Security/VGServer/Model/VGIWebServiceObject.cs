/*
 * Declares no members, so implementing it adds nothing to a type.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.VGServer.Model
{
    public interface VGIWebServiceObject
    {
    }
}
