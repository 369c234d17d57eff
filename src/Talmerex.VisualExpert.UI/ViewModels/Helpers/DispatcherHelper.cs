/*
 * Pumps a nested dispatcher frame on the current thread until an operation queued at the given
 * priority runs and ends that frame, letting pending work the dispatcher orders ahead of it finish
 * first.
 */
using System.Windows.Threading;

namespace Talmerex.VisualExpert.UI.ViewModels.Helpers
{
    class DispatcherHelper
    {
        internal static void WaitForPriority(DispatcherPriority priority)
        {
            DispatcherFrame frame = new DispatcherFrame();
            DispatcherOperation dispatcherOperation =
                Dispatcher.CurrentDispatcher.BeginInvoke(priority, new
                DispatcherOperationCallback(ExitFrameOperation), frame);
            Dispatcher.PushFrame(frame);
            if (dispatcherOperation.Status !=
                DispatcherOperationStatus.Completed)
            {
                // Drops the callback from the queue if the frame ended without it running.
                dispatcherOperation.Abort();
            }
        }

        private static object ExitFrameOperation(object obj)
        {
            ((DispatcherFrame)obj).Continue = false;
            return null;
        }
    }
}
