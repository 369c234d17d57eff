/*
 * Holds one log message (title, text, time and event-log severity) for display. One constructor
 * takes every value. One stamps the current local time. One formats an exception's message and
 * stack trace into the text and marks it as an error.
 */
using Talmerex.VisualExpert.UI.Globalization;
using System;
using System.Diagnostics;
using System.ComponentModel;

namespace Talmerex.VisualExpert.UI.Model
{
    public class MessageLogData : INotifyPropertyChanged
    {
        public string Title
        {
            get;
            set;
        }

        public string Message
        {
            get;
            set;
        }

        public DateTime Date
        {
            get;
            set;
        }

        public EventLogEntryType Status
        {
            get;
            set;
        }

        public MessageLogData(string title, string message, DateTime date, EventLogEntryType status)
        {
            Title = title;
            Message = message;
            Date = date;
            Status = status;
        }

        /// <summary>
        /// Fills Date with DateTime.Now, which is local time, not UTC.
        /// </summary>
        public MessageLogData(string title, string message, EventLogEntryType status): this(title, message, DateTime.Now, status)
        {
        }

        /// <summary>
        /// Joins the exception's message and stack trace around a dashed separator, stamps local
        /// time, and always uses the Error status.
        /// </summary>
        public MessageLogData(string title, Exception ex)
        {
            Title = title;
            Message = string.Format("Message: {0} \n -------------- \nStackTrace: {1}", ex.Message, ex.StackTrace);
            Date = DateTime.Now;
            Status = EventLogEntryType.Error;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
    }
}
