/*
 * Holds chart points as date and value pairs with an optional color code, groups them into named
 * series, and supplies a DevExpress chart aggregate that reduces each group of points to its last
 * value.
 */
using DevExpress.Xpf.Charts;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Talmerex.VisualExpert.UI.UserControls
{
    public class DataPointOverDate
    {
        public DateTime Argument
        {
            get;
            set;
        }

        public double Value
        {
            get;
            set;
        }

        public String ColorCode
        {
            get; private set;
        }

        public DataPointOverDate(DateTime argument, double value, string colorCode)
        {
            this.Argument = argument;
            this.Value = value;
            this.ColorCode = colorCode;
        }

        /// <summary>
        /// ColorCode stays null when this overload is used.
        /// </summary>
        public DataPointOverDate(DateTime argument, double value)
        {
            this.Argument = argument;
            this.Value = value;
        }
    }

    public class DataSeries
    {
        public String Name
        {
            get; set;
        }

        public ObservableCollection<DataPointOverDate> Values
        { get; set; }
    }

    public class VECustomAggregateFunction : CustomAggregateFunction
    {
        /// <summary>
        /// Returns a one-element array holding the group's last value, or 0 when Values1 is null or
        /// empty, because LastOrDefault yields 0 and new double[1] is zero-filled.
        /// </summary>
        public override double[] Calculate(GroupInfo groupInfo)
        {
            if (groupInfo.Values1 != null)
            {
                return new double[] { groupInfo.Values1.LastOrDefault() };
            }
            else return new double[1];
        }
    }
}
