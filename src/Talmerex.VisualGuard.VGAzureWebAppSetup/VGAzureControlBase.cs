// Written for the build (not shipped): base of the wizard's pages. A page validates before it runs its
// step, freezes itself and asks frmMain to freeze the footer while it works, and runs UI work from its
// background worker on the UI thread.
using System;
using System.Windows.Forms;

namespace Talmerex.VisualGuard.VGAzureWebAppSetup
{
    public class VGAzureControlBase : UserControl
    {
        public event EventHandler<FreeControlEventArgs> FreezeControlProcess;

        /// <summary>Runs the page's step; the base validates the page's input.</summary>
        public virtual void ExecuteStep()
        {
            ValidateStep();
        }

        /// <summary>Throws when the page's input is not complete.</summary>
        public virtual void ValidateStep()
        {
        }

        protected virtual void FreezeControls()
        {
            OnProcessFreeze(this, FreezeControlMode.Freeze);
            FreezeControlProcess?.Invoke(this, new FreeControlEventArgs(FreezeControl.FreezeButton));
        }

        protected virtual void UnFreezeControls()
        {
            OnProcessFreeze(this, FreezeControlMode.UnFreeze);
            FreezeControlProcess?.Invoke(this, new FreeControlEventArgs(FreezeControl.UnFreezeButton));
        }

        public virtual void OnProcessFreeze(object sender, FreezeControlMode mode)
        {
            this.UseWaitCursor = mode == FreezeControlMode.Freeze;
        }

        /// <summary>Runs the method on the thread that owns the control and waits for it.</summary>
        protected void InvokeMethodSync(Action method)
        {
            if (this.InvokeRequired)
                this.Invoke(method);
            else
                method();
        }
    }
}
