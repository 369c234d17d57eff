/*
 * Carries the history entry chosen in the source-code history control to handlers of its selection
 * event; it is set once in the constructor.
 */
using System;
using Talmerex.VisualExpert.UI.SourceCodeView;

namespace Talmerex.VisualExpert.UI.UserControls
{
    public class SourceCodeHistoryItemEventArgs : EventArgs
    {
        public SourceCodeHistoryItem SelectedSourceCodeHistoryItem { get; private set; }

        public SourceCodeHistoryItemEventArgs(SourceCodeHistoryItem selectedSourceCodeHistoryItem)
        {
            this.SelectedSourceCodeHistoryItem = selectedSourceCodeHistoryItem;
        }
    }
}
