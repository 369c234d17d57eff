// Written for the build (not shipped): the arguments of a page's FreezeControlProcess event.
using System;

namespace Talmerex.VisualGuard.VGAzureWebAppSetup
{
    public class FreeControlEventArgs : EventArgs
    {
        public FreeControlEventArgs(FreezeControl freezeControlMode)
        {
            FreezeControlMode = freezeControlMode;
        }

        public FreezeControl FreezeControlMode { get; private set; }
    }
}
