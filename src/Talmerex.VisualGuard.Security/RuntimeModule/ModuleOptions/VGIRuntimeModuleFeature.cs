/*
 * Declares a member-less interface; implementing it adds no required code.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.RuntimeModule.ModuleOptions
{
    public interface VGIRuntimeModuleFeature
    {
    }
}
