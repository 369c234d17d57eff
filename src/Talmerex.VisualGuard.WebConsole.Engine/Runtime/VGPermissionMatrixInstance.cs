/*
 * Builds a pivot permission matrix for the given members and writes it into a new in-memory
 * stream, which the caller receives through the out parameter.
 */
namespace Talmerex.VisualGuard.WebConsole.Engine.Runtime;

using System;
using System.Collections.Generic;
using System.IO;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Tools.Documentation;
using Talmerex.VisualGuard.Security.Tools.Documentation.PivotMatrix;
#pragma warning disable RS0030
public sealed class VGPermissionMatrixInstance: VGWebConsoleRuntimeBase
{
    public void GeneratePermissionMatrix(List<VGIPermissionAuditSupported> members, VGPivotMatrixSettings settings, out Stream stream)
    {
      try
      {
        stream = new MemoryStream();
        // A new manager is made on each call and pairs VGSecurityManager.Runtime with the caller's
        // settings.
        var manager = new VGPivotMatrixManager(VGSecurityManager.Runtime, settings);
        manager.GeneratePivotMatrix(stream, members);
        }

      catch (Exception)
      {
        throw; 
        
      }

      }
}
