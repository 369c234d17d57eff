/*
 * Holds the title, message and display options for one notification as virtual properties, in the
 * form the DevExpress POCOViewModel attribute expects. SetColors picks a background brush from
 * TraceLevel and uses black text for every level.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using System.Diagnostics;
using System.Windows.Media;

namespace Talmerex.VisualExpert.UI.ViewModels
{
    [POCOViewModel]
    public class CustomNotificationViewModel
    {
        public virtual string Title { get; set; }
        public virtual string Message { get; set; }
        public virtual bool IsPersisted { get; set; }
        public virtual EventLogEntryType TraceLevel { get; set; }
        public virtual SolidColorBrush BackGroundColor { get; set; }
        public virtual SolidColorBrush ForeGroundColor { get; set; }

        public virtual int MaxNoOfMessagesToShow { get; set; }

        /// <summary>
        /// Call this after TraceLevel is set; the brushes are not updated if TraceLevel changes
        /// later. Information and every level not listed, such as the audit entry types, share the
        /// same background.
        /// </summary>
        internal void SetColors()
        {
            switch (this.TraceLevel)
            {
                case EventLogEntryType.Error:
                    this.BackGroundColor = (SolidColorBrush)new BrushConverter().ConvertFrom("#FBEDE9");
                    this.ForeGroundColor = Brushes.Black;
                    break;
                case EventLogEntryType.Information:
                    this.BackGroundColor = (SolidColorBrush)new BrushConverter().ConvertFrom("#E7EFF9");
                    this.ForeGroundColor = Brushes.Black;
                    break;
                case EventLogEntryType.Warning:
                    this.BackGroundColor = (SolidColorBrush)new BrushConverter().ConvertFrom("#FDF8EA");
                    this.ForeGroundColor = Brushes.Black;
                    break;
                default:
                    this.BackGroundColor = (SolidColorBrush)new BrushConverter().ConvertFrom("#E7EFF9");
                    this.ForeGroundColor = Brushes.Black;
                    break;
            }
        }
    }
}
