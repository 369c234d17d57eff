/*
 * Defines two bindable data items for WPF views. An employee node holds a first name, birth date,
 * template name, language and a list of direct reports, which form a tree. A template entry holds
 * only a name. Each property setter stores the value and then raises PropertyChanged with the
 * property's name so bound controls refresh. ToString supplies the text that list-style controls
 * show when they have no item template.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Talmerex.VisualExpert.UI.Resources
{
    public class Employee : INotifyPropertyChanged
    {
        public Employee()
        {
            // Starts every employee with an empty report list, so code that reads Reporties.Count,
            // such as ItemTemplateSelector, meets no null unless a caller assigns one.
            this.Reporties = new List<Employee>();
        }
        #region Implementation of Observer and Notify Pattern
        public event PropertyChangedEventHandler PropertyChanged;

        void OnPropertyChanged(string propertyName)
        {
            // The null check stops a NullReferenceException when nothing has subscribed yet; with
            // no subscribers, raising the event does nothing.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region Properties
        private string firstName;
        /// <summary>
        /// Left unset, this holds DateTime.MinValue.
        /// </summary>
        private DateTime birthDate;
        private List<Employee> reporties;
        private string templateName;
        private string language;
        #endregion

        #region Properties

        public string FirstName
        {
            get
            {
                return firstName;

            }
            set
            {
                firstName = value;
                this.OnPropertyChanged("FirstName");
            }
        }

        public DateTime BirthDate
        {
            get
            {
                return birthDate;

            }
            set
            {
                birthDate = value;
                this.OnPropertyChanged("BirthDate");
            }
        }

        public List<Employee> Reporties
        {
            get
            {
                return reporties;

            }
            set
            {
                // Only replacing the whole list raises a change. Adding to or removing from the
                // current list raises nothing, because List<T> sends no change notifications.
                reporties = value;
                this.OnPropertyChanged("Reporties");
            }
        }

        public string TemplateName
        {
            get
            {
                return templateName;

            }
            set
            {
                templateName = value;
                this.OnPropertyChanged("TemplateName");
            }
        }

        public string Language
        {
            get
            {
                return language;

            }
            set
            {
                language = value;
                this.OnPropertyChanged("Language");
            }
        }

        #endregion

        #region ToString override for ListView, ComboBox and ListBox 
        public override string ToString()
        {
            // Returns an empty string when FirstName is null, which is its default.
            return this.firstName ?? string.Empty;
        }
        #endregion
    }


    /// <summary>
    /// Uses the same notify pattern as Employee for a single name. ToString gives that name to list
    /// controls.
    /// </summary>
    public class Template : INotifyPropertyChanged
    {
        #region Implementation of Observer and Notify Pattern
        public event PropertyChangedEventHandler PropertyChanged;

        void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region Properties
        private string templateName;
        #endregion

        #region Properties

        public string TemplateName
        {
            get
            {
                return templateName;

            }
            set
            {
                templateName = value;
                this.OnPropertyChanged("TemplateName");
            }
        }

        #endregion

        #region ToString override for ListView, ComboBox and ListBox 
        public override string ToString()
        {
            // Returns an empty string when TemplateName is null, which is its default.
            return this.templateName ?? string.Empty;
        }
        #endregion
    }
}
