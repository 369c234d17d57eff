/*
 * Plain holder for one dashboard row: rule name, number of findings, icon, target page and
 * description, all filled by GetDashboardItems.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.Engine.API.Common;
using System;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate
{
    public class VEDashboardItem
    {
        public VEDashboardItem(String name)
        {
            Name = name;
        }

        public String Name
        {
            get;
            set;
        }

        /// <summary>
        /// Number of findings; GetDashboardItems only creates rows with Count of at least 1.
        /// </summary>
        public int Count
        {
            get;
            set;
        }

        public VEDisplayIconType DisplayIcon
        {
            get;
            set;
        }

        public String HyperlinkLocation
        {
            get;
            set;
        }

        public String Description
        {
            get;
            set;
        }
    }
}
