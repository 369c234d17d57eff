/*
 * Date helpers that find the start of a week, and a converter that turns a WPF bitmap into a PNG
 * data URI string.
 */
using Talmerex.VisualExpert.UI.UIHelper;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Media.Imaging;

namespace Talmerex.VisualExpert.UI.ViewModels.Helpers
{
    public class Utils
    {

        public static DateTime GetFirstDayOfWeek(DateTime date)
        {
            // Counts days back to Monday: Monday (1) gives (0+7)%7 = 0, Wednesday (3) gives 2,
            // Sunday (0) gives (-1+7)%7 = 6.
            DateTime firstDay = date.AddDays(-(((int)date.DayOfWeek - 1 + 7) % 7));
            // When stepping back crosses into the previous year, January 1 of the date's year is
            // returned instead.
            if (firstDay.Year != date.Year)    //year's change while backing to Monday
                firstDay = new DateTime(date.Year, 1, 1);    //in this case the 1st of January is used as the first day

            return firstDay;
        }

        public static DateTime FirstDateOfWeek(int year, int weekOfYear, System.Globalization.CultureInfo ci)
        {
            DateTime jan1 = new DateTime(year, 1, 1);
            // Can be negative: with Monday (1) as first day and January 1 on a Thursday (4), the
            // offset is -3, so firstWeekDay lands three days before January 1.
            int daysOffset = (int)ci.DateTimeFormat.FirstDayOfWeek - (int)jan1.DayOfWeek;

            DateTime firstWeekDay = jan1.AddDays(daysOffset);

            // Use first day of week to get the week number. 
            int firstWeek = ci.Calendar.GetWeekOfYear(jan1, ci.DateTimeFormat.CalendarWeekRule, ci.DateTimeFormat.FirstDayOfWeek);
            // When January 1 is in week 1, or in a week numbered above 50, one week is removed, so
            // week 1 maps to firstWeekDay itself (1 - 1 = 0 weeks added).
            if (firstWeek <= 1 || firstWeek > 50)
            {
                weekOfYear -= 1;
            }
            return firstWeekDay.AddDays(weekOfYear * 7);
        }

        /// <summary>
        /// The image is encoded as PNG in memory, reloaded as a GDI+ Bitmap, copied, and returned
        /// as "data:image/png;base64," followed by the copy's base64 text.
        /// </summary>
        public static string GetImage(BitmapImage bitmapImage)
        {
            using (MemoryStream outStream = new MemoryStream())
            {
                BitmapEncoder enc = new PngBitmapEncoder();
                enc.Frames.Add(BitmapFrame.Create(bitmapImage as BitmapSource));
                enc.Save(outStream);
                using (Bitmap bitmap = new Bitmap(outStream))
                using (Bitmap copy = new Bitmap(bitmap as Image))
                    return @"data:image/png;base64," + BitmapClass.ToBase64String(copy, System.Drawing.Imaging.ImageFormat.Png);
            }
        }

    }
}
