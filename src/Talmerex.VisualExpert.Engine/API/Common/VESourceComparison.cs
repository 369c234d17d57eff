/*
 * Pairs a source and a target location, with the project id of each, and raises PropertyChanged on
 * every assignment to these four properties so bound views refresh. SourceComparison is a plain
 * property and raises no notification.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;
using System.ComponentModel;

namespace Talmerex.VisualExpert.Engine.API.Common
{
    public class VESourceComparison : INotifyPropertyChanged
    {
        public VESourceComparison() { }

        private VESourceCodeLocation source;
        public VESourceCodeLocation Source
        {
            get { return source; }
            // Notifies even when the new value equals the old one.
            set { source = value; OnPropertyChanged("Source"); }
        }
        private VESourceCodeLocation target;
        public VESourceCodeLocation Target
        {
            get { return target; }
            set { target = value; OnPropertyChanged("Target"); }
        }


        private int source_ProjectId;
        public int Source_ProjectId
        {
            get { return source_ProjectId; }
            set { source_ProjectId = value; OnPropertyChanged("Source_ProjectId"); }
        }

        private int target_ProjectId;
        public int Target_ProjectId
        {
            get { return target_ProjectId; }
            set { target_ProjectId = value; OnPropertyChanged("Target_ProjectId"); }
        }

        public SourceComparison SourceComparison { get; set; }

        /// <summary>
        /// Public, so any caller can raise a notification for any property name; nothing happens
        /// when no handler is subscribed.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
