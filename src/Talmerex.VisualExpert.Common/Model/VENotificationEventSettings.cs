/*
 * A tree of notification preferences for a settings view. A node with EventGroup set is a group
 * holding child Events; other nodes stand for single event types with channel flags. The InApp,
 * Popup, Email and AvailableInApp setters raise PropertyChanged so bound controls refresh, while
 * Name, EventGroup, EventType, Channel and Events do not.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Talmerex.VisualExpert.Common.Model
{
    public class VENotificationEventSettings : INotifyPropertyChanged
    {
        public string Name { get; set; }

        public VENotificationEventGroup? EventGroup { get; set; }

        public VENotificationEventType EventType { get; set; }

        public VENotificationChannel Channel { get; set; }

        /// <summary>
        /// Nullable, so each channel flag has an unset state besides true and false.
        /// </summary>
        private bool? _inApp;
        public bool? InApp
        {
            get { return _inApp; }
            set
            {
                _inApp = value;
                OnPropertyChanged("InApp");
            }
        }

        private bool? _popUp;
        public bool? Popup
        {
            get { return _popUp; }
            set
            {
                _popUp = value;
                OnPropertyChanged("Popup");
            }
        }

        private bool? _email;
        public bool? Email
        {
            get { return _email; }
            set
            {
                _email = value;
                OnPropertyChanged("Email");
            }
        }

        private bool _availableInApp = true;
        public bool AvailableInApp
        {
            get { return _availableInApp; }
            set
            {
                _availableInApp = value;
                OnPropertyChanged("AvailableInApp");
            }
        }

        public List<VENotificationEventSettings> Events { get; set; }

        /// <summary>
        /// Derived from EventGroup alone; a non-null Events list does not make a node a group.
        /// </summary>
        public bool IsGroup => EventGroup.HasValue;

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// With no subscriber attached, the setters just store the value and raise nothing.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
