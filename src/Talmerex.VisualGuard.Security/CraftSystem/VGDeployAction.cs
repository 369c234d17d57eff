/*
 * Three deploy choices; CreateDeployFile is 0, so an unset field holds CreateDeployFile.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.CraftSystem
{
    public enum VGDeployAction
    {
        CreateDeployFile,
        ExecuteDeployActions,
        None,
    }
}
