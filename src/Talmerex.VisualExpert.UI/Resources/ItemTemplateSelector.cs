/*
 * Chooses tree item templates for Employee data. An employee with no reports gets ItemTemplate,
 * one with reports gets SubItemTemplate, and any other item goes to the base selector. RecentItem
 * is a plain record with no change notification.
 */
using System.Windows;
using System.Windows.Controls;

namespace Talmerex.VisualExpert.UI.Resources
{
    public class ItemTemplateSelector : DataTemplateSelector
    {

        public System.Windows.DataTemplate ItemTemplate { get; set; }
        public System.Windows.DataTemplate SubItemTemplate { get; set; }
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            Employee emp = item as Employee;
            // A null Reporties list counts as a leaf, the same as an empty one.
            if (emp == null)
                return base.SelectTemplate(item, container);
            else if (emp.Reporties == null || emp.Reporties.Count == 0)
                return this.ItemTemplate;
            else
                return this.SubItemTemplate;
        }
    }

    public class RecentItem
    {
        public int Number { get; set; }
        public string FileName { get; set; }
        public string LastModifiedOn { get; set; }
    }

}
