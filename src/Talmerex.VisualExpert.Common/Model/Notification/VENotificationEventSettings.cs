/*
 * Holds one notification event's settings: name, optional group, type, channel and three nullable
 * delivery flags for in-app, popup and email. Only those three flags raise PropertyChanged when
 * set. IsGroup reports whether EventGroup is set, and Events holds nested settings of the same
 * type.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Common.Model.Notification
{


    public class VENotificationEventSettings : INotifyPropertyChanged
    {
        public string Name { get; set; }
        public VENotificationEventGroup? EventGroup { get; set; }
        public VENotificationEventType EventType { get; set; }
        public VENotificationChannel Channel { get; set; }

        private bool? _inApp;
        public bool? InApp
        {
            get { return _inApp; }
            // The string passed must match the property name exactly, or bound listeners will not
            // refresh this flag.
            set { _inApp = value; OnPropertyChanged("InApp"); }
        }

        private bool? _popUp;
        public bool? Popup
        {
            get { return _popUp; }
            set { _popUp = value; OnPropertyChanged("Popup"); }
        }

        private bool? _email;
        public bool? Email
        {
            get { return _email; }
            set { _email = value; OnPropertyChanged("Email"); }
        }
        #region Groups systems
        public List<VENotificationEventSettings> Events { get; set; }
        public bool IsGroup
        {
            get
            {
                return EventGroup != null;
            }
        }
        #endregion


        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string propertyName)
        {
            // Skipping the call when nothing is subscribed avoids invoking a null delegate, which
            // would throw.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }





    }
}
