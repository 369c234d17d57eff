/*
 * Builds the three left margins for each editor view and keeps the most recently built
 * CustomMargin and PerformanceProfileMargin, so the rest of the UI can reach them through the
 * factory. Every CreateMargins call replaces those references, so the forwarding properties and
 * methods always act on the newest view's margins. Before the first call, the properties fall back
 * to empty lists, empty text or true and ignore writes, while both Apply methods need the margins
 * to exist already.
 */
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using ActiproSoftware.Windows.Controls.SyntaxEditor.Margins;
using Talmerex.VisualExpert.Engine.API.Common;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.UI.LineIndicators
{
   
    public class CustomMarginFactory : IEditorViewMarginFactory
    {
     
        /// <summary>
        /// Called once per view; the margins are added in the order line numbers, search
        /// indicators, performance profile.
        /// </summary>
        public IEditorViewMarginCollection CreateMargins(IEditorView view)
        {
            LineCustomMargin lineIndicatorMargin = new LineCustomMargin(view);
            CustomMargin indicatingCustomMargin = new CustomMargin(view);
            // The previous margin is kept only so its search text can be copied below.
            CustomMargin previousCustomMargin = MyCustomMargin;
            MyCustomMargin = indicatingCustomMargin;
            PerformanceProfileMargin myPerformanceProfileMargin = new PerformanceProfileMargin(view);
            MyPerformanceProfileMargin = myPerformanceProfileMargin; 

            
            IEditorViewMarginCollection viewMargins = new EditorViewMarginCollection();
            viewMargins.Add(lineIndicatorMargin);
            viewMargins.Add(indicatingCustomMargin);
            viewMargins.Add(myPerformanceProfileMargin);

            // TextToSearch is carried over from the previous margin, when there was one.
            if (previousCustomMargin != null)
                indicatingCustomMargin.TextToSearch = previousCustomMargin.TextToSearch;
            return viewMargins;
        }
        /// <summary>
        /// The public setter lets callers point the forwarding members at a margin built elsewhere.
        /// </summary>
        public  CustomMargin MyCustomMargin
        {
            get;
            set;
        }

        public PerformanceProfileMargin MyPerformanceProfileMargin
        {
            get;
            private set;
        }

        /// <summary>
        /// With no margin yet, the getter returns a new empty list on each call, so items added to
        /// it are not kept.
        /// </summary>
        public List<Talmerex.VisualExpert.Engine.API.Common.VEItemUI> ReferencesToSearch
        {
            get
            { return MyCustomMargin == null ? new List<Talmerex.VisualExpert.Engine.API.Common.VEItemUI>() : MyCustomMargin.ReferencesToSearch; }
            set { if (MyCustomMargin != null) MyCustomMargin.ReferencesToSearch = value; }
        }

        public List<Talmerex.VisualExpert.Engine.API.Common.VEItemUIPerf> PerformanceLines
        {
            get
            { return MyPerformanceProfileMargin == null ? new List<Talmerex.VisualExpert.Engine.API.Common.VEItemUIPerf>() : MyPerformanceProfileMargin.PerformanceLines; }
            set { if (MyPerformanceProfileMargin != null) MyPerformanceProfileMargin.PerformanceLines = value; }
        }

        public List<int> PerformanceLineNumbersForCurrentView
        {
            get
            { return MyPerformanceProfileMargin == null ? new List<int>() : MyPerformanceProfileMargin.PerformanceLineNumbersForCurrentView; }
        }

        public string TextToSearch
        {
            get { return MyCustomMargin == null ? string.Empty : MyCustomMargin.TextToSearch; }
            set { if (MyCustomMargin == null)  return;  MyCustomMargin.TextToSearch = value; }
        }



        /// <summary>
        /// The list reference is handed over as is; its property metadata asks for no repaint, so
        /// the lines appear the next time the draw element repaints, for example on the view's next
        /// text-area layout.
        /// </summary>
        public void SetDisplayLines(List<int> lines)
        {
            if (MyCustomMargin == null)  return; 

            MyCustomMargin.Searched_LineNumbers = lines;
        }

        public List<int> DisplayLines
        {
            get
            {
                if (MyCustomMargin == null)  return new List<int>(); else return MyCustomMargin.Searched_LineNumbers;
            }
        }

        public List<int> SearchedLineNumbersInCurrentView
        {
            get { return MyCustomMargin == null ? new List<int>() : MyCustomMargin.Searched_LineNumbersForCurrentView; }
        }

        public bool IsTextSearchInAction
        {
            // Reports true when no margin exists yet.
            get { return MyCustomMargin == null ?  true : MyCustomMargin.IsTextSearchInAction; }
            set { if (MyCustomMargin == null)  return; MyCustomMargin.IsTextSearchInAction = value; }
        }

        public void ApplyPerformanceProfileHighlighting()
        {
            // Writes the current view line's text back unchanged (empty if it was null) and then
            // forces a layout pass; this throws NullReferenceException if CreateMargins has not
            // run.
            MyPerformanceProfileMargin.view.CurrentViewLine.Text = MyCustomMargin.view.CurrentViewLine.Text ?? "";
            MyPerformanceProfileMargin.UpdateLayout();
        }

        public void ApplyLineIndicatingForTextAndReferences()
        {
            MyCustomMargin.view.CurrentViewLine.Text = MyCustomMargin.view.CurrentViewLine.Text ?? "";
            // Same write-back and layout pass as above, applied to the search indicator margin; it
            // also needs CreateMargins to have run.
            MyCustomMargin.UpdateLayout();
        }
    }

}
