/*
 * Draws a text progress bar on the console and redraws it about eight times a second from a
 * one-shot timer that each tick re-arms. Progress arrives either through Report or, when
 * ProgressInfo is set and its Primary has a positive TotalStep, from that step count on each tick.
 * New entries in ProgressInfo.Infos are printed as framed blocks below the bar. Each redraw writes
 * only the changed tail of the line by backspacing over the previous text. The tick handler and
 * Dispose share a lock on the timer, and disposed stops further drawing.
 */
using System;
using System.Text;
using System.Threading;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.UI.Managers
{
    public class ProgressBar : IDisposable, IProgress<double>
    {
        /// <summary>
        /// Number of cells in the bar, so each cell stands for 10%.
        /// </summary>
        private const int blockCount = 10;
        private const string animation = @"|/-\";

        /// <summary>
        /// 1/8 second, which is 125 ms between redraws.
        /// </summary>
        private readonly TimeSpan animationInterval = TimeSpan.FromSeconds(1.0 / 8);
        private readonly Timer timer;

        /// <summary>
        /// Progress fraction, kept in [0..1] by Report.
        /// </summary>
        private double currentProgress = 0;
        /// <summary>
        /// Text currently shown on the console line; UpdateText diffs against it to decide how many
        /// characters to backspace.
        /// </summary>
        private string currentText = string.Empty;
        private bool disposed = false;
        private int animationIndex = 0;

        /// <summary>
        /// Percentage drawn on the previous tick; when it differs from the current one, the bar is
        /// fully rewritten.
        /// </summary>
        private int prevPercentage=0;
        /// <summary>
        /// Index of the last Infos entry already printed; -1 means none has been printed yet.
        /// </summary>
        private int lastInfoIndex=-1;
        public VEProgressReportingHelper ProgressInfo { get; set; }

        public ProgressBar()
        {
            timer = new Timer(TimerHandler);

            //A progress bar is only for temporary display in a console window.
            //If the console output is redirected to a file, draw nothing.
            //Otherwise, we'll end up with a lot of garbage in the target file.
            if (!Console.IsOutputRedirected)
            {
                ResetTimer();
            }
        }

        public void Report(double value)
        {
            // Make sure value is in [0..1] range
            value = Math.Max(0, Math.Min(1, value));
            // Report may be called from threads other than the timer's, so the value is written
            // atomically.
            Interlocked.Exchange(ref currentProgress, value);
        }

        private void TimerHandler(object state)
        {
            // Serializes the tick with Dispose, so a tick that starts after Dispose sees disposed
            // set and draws nothing.
            lock (timer)
            {
                if (disposed) return;

                // The null-conditional comparison is false when Primary is null, so progress then
                // comes only from Report.
                if (ProgressInfo!=null && ProgressInfo.Primary?.TotalStep > 0)
                {
                    Report((double)ProgressInfo.Primary.CurrentStep / ProgressInfo.Primary.TotalStep);
                }

                // Example: progress 0.37 gives 3 filled cells and 37%, drawn as "[###-------]  37%
                // |" with the percentage padded to width 3.
                int progressBlockCount = (int)(currentProgress * blockCount);
                int percent = (int)(currentProgress * 100);
                
                // animationIndex++ modulo 4 cycles through the four spinner characters on
                // successive ticks.
                string text = string.Format(
                    "[{0}{1}] {2,3}% {3}",
                    new string('#', progressBlockCount),
                    new string('-', blockCount - progressBlockCount),
                    percent,
                    animation[animationIndex++ % animation.Length]);

                // "......" shares no prefix with the bar, which starts with '[', so the next
                // UpdateText call rewrites the whole bar rather than only its tail.
                if (!(prevPercentage==percent))
                UpdateText("......");                

                UpdateText(text);

                // Without ProgressInfo there are no info entries to print.
                int tempLastInfoIndex=ProgressInfo!=null ? ProgressInfo.Infos.Count-1 : lastInfoIndex;

                if(!(lastInfoIndex==tempLastInfoIndex))
                {
                    string sep=Environment.NewLine + "---------------------------------------------------------------" + Environment.NewLine;
                    // The upper bound is inclusive, so the newest info entry is printed in
                    // this pass.
                    for(int index=lastInfoIndex+1;index<=tempLastInfoIndex;index++)
                    {

                        VEProgressInformation info= ProgressInfo.Infos[index];
                        string tempText = sep;
                        tempText+="Title:"+info.Title;
                        tempText+=Environment.NewLine + "------" + Environment.NewLine;
                        tempText+="Status:"+ info.Status +Environment.NewLine;
                        tempText+="Message:"+info.Message+ Environment.NewLine ;
                        tempText+=sep;
                        Console.Write(tempText);
                        // The block just printed moved the cursor off the bar line, so the next
                        // UpdateText must write the full bar instead of backspacing into the
                        // printed text.
                        currentText = string.Empty;

                    }
                    lastInfoIndex=tempLastInfoIndex;
                }

                prevPercentage=percent;
                // The timer is one-shot, so the next tick is scheduled only after this one
                // finishes, and ticks never overlap.
                ResetTimer();
            }
        }

        /// <summary>
        /// Rewrites the console line from currentText to text in place. Example: old "ab12" and new
        /// "ab3" share the prefix "ab", so the output is two backspaces, then "3", then one space
        /// and one backspace to erase the leftover character.
        /// </summary>
        private void UpdateText(string text)
        {
            // Get length of common portion
            int commonPrefixLength = 0;
            int commonLength = Math.Min(currentText.Length, text.Length);
            while (commonPrefixLength < commonLength && text[commonPrefixLength] == currentText[commonPrefixLength])
            {
                commonPrefixLength++;
            }

            // Backtrack to the first differing character
            StringBuilder outputBuilder = new StringBuilder();
            outputBuilder.Append('\b', currentText.Length - commonPrefixLength);

            // Output new suffix
            outputBuilder.Append(text.Substring(commonPrefixLength));

            // If the new text is shorter than the old one: delete overlapping characters
            int overlapCount = currentText.Length - text.Length;
            if (overlapCount > 0)
            {
                outputBuilder.Append(' ', overlapCount);
                outputBuilder.Append('\b', overlapCount);
            }

            Console.Write(outputBuilder);
            currentText = text;
        }

        private void ResetTimer()
        {
            // An infinite period (-1 ms) makes the timer fire once; the handler calls this again
            // to continue the animation.
            timer.Change(animationInterval, TimeSpan.FromMilliseconds(-1));
        }

        /// <summary>
        /// Shows 100% internally, marks the bar disposed under the lock, then erases the drawn text
        /// by diffing it against an empty string.
        /// </summary>
        public void Dispose()
        {
            lock (timer)
            {
                Report(1);
                disposed = true;
                UpdateText(string.Empty);
                timer.Dispose();
            }
        }
    }
}
