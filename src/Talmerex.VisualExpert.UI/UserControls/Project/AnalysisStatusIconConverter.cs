/*
 * Turns an analysis status string into a status icon for WPF bindings. Convert maps four known
 * statuses to an image resource in the Talmerex.VisualExpert.Console assembly, records that image
 * in a static dictionary keyed by status, and returns it. Any other string, or a value that is not
 * a string, gives null. ConvertBack is not supported, so bindings using this converter must be
 * one-way.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Talmerex.VisualExpert.UI.UserControls.Project
{
	public class AnalysisStatusIconConverter : IValueConverter
	{
		/// <summary>
		/// Shared by every converter instance; each entry holds the image most recently created for
		/// that status.
		/// </summary>
		private static Dictionary<string, ImageSource> Images = new Dictionary<string, ImageSource>();

		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if (value is string)
			{
				string imagesrc = string.Empty;

				switch ((string)value)
				{
					case "Aborted":
						imagesrc = "/Talmerex.VisualExpert.Console;component/Images/Settings/Status_abort.png";
						break;
					case "Error":
						imagesrc = "/Talmerex.VisualExpert.Console;component/Images/Settings/Status_error.png";
						break;
					case "Completed":
						imagesrc = "/Talmerex.VisualExpert.Console;component/Images/Settings/Status_completed.png";
						break;
					case "Deleted":
						imagesrc = "/Talmerex.VisualExpert.Console;component/Images/Settings/Status_deleted.gif";
						break;
				}

				// Statuses outside the four cases, such as an empty or unknown string, fall
				// through with an empty path and show no image.
				if (string.IsNullOrEmpty(imagesrc))
				{
					return null;
				}
				else
				{
					// The path uses the WPF "/Assembly;component/path" form, so the image is
					// loaded from the Talmerex.VisualExpert.Console assembly's resources.
					BitmapImage image = new BitmapImage(new Uri(imagesrc, UriKind.Relative));
					Images[(string)value] = image;
					return image;
				}
			}
			else
				return null;
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
