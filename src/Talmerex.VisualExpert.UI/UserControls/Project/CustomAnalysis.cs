/*
 * Wraps an engine Analyse record as a bindable row for the UI. Update copies the record into
 * change-notifying properties, turning start and end dates into a duration text and the size into
 * a readable byte string, and reads a line count from the record's serialized Data. Every setter
 * raises PropertyChanged through OnPropertyChanged. LineOfCode also raises notifications for the
 * two text properties derived from it. FormatTimeSpan and GetBytesReadable are static and keep no
 * state.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.API;
using System;
using System.ComponentModel;

namespace Talmerex.VisualExpert.UI.UserControls.Project
{
	public class CustomAnalysis : INotifyPropertyChanged
	{
		private int id = 0;
		private string status;
		private DateTime? endDate;
		private string duration;
		private string size;
		private string parserVersion;
		private bool isDeletable;
		private string name;
		private long lineOfCode;

		public event PropertyChangedEventHandler PropertyChanged;

		public int Id
		{
			get { return id; }
			set
			{
				id = value;
				OnPropertyChanged("Id");
			}
		}

		public string Status
		{
			get { return status; }
			set
			{
				status = value;
				OnPropertyChanged("Status");
			}
		}

		public DateTime? EndDate
		{
			get { return endDate; }
			set
			{
				endDate = value;
				OnPropertyChanged("EndDate");
			}
		}

		public string Duration
		{
			get { return duration; }
			set
			{
				duration = value;
				OnPropertyChanged("Duration");
			}
		}

		public string Size
		{
			get { return size; }
			set
			{
				size = value;
				OnPropertyChanged("Size");
			}
		}

		public string ParserVersion
		{
			get { return parserVersion; }
			set
			{
				parserVersion = value;
				OnPropertyChanged("ParserVersion");
			}
		}

		public bool IsDeletable
		{
			get => isDeletable;
			set
			{
				isDeletable = value;
				OnPropertyChanged("IsDeletable");
			}
		}
		public string Name
		{
			get => name;
			set
			{
				name = value;
				OnPropertyChanged("Name");
			}
		}

		/// <summary>
		/// Set by Update to the last record passed in; it is a plain field, so bindings are not
		/// told when it changes.
		/// </summary>
		public Analyse CurrentAnalysis = null;

		public long LineOfCode
		{
			get => lineOfCode;
			set
			{
				lineOfCode = value;
				OnPropertyChanged("LineOfCode");
				// The two derived text properties have no setters, so their change notifications
				// are raised here.
				OnPropertyChanged("DisplayLineOfCode");
				OnPropertyChanged("LineOfCodeTooltip");
			}
		}

		/// <summary>
		/// Zero means no line count was computed, not an empty codebase; this property raises no
		/// change notification of its own, so the LineOfCode setter raises it.
		/// </summary>
		public string DisplayLineOfCode
		{
			get
			{
				if (lineOfCode == 0)
				{
					return "No Computation";
				}
				else
					return ((decimal)lineOfCode).ConvertToThousandFormatWithCulture();
			}
		}

		public string LineOfCodeTooltip
		{
			get
			{
				// The count is appended unformatted, unlike DisplayLineOfCode; for example 12345
				// lines gives the translated label followed by " : 12345".
				return Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.Translate("VEU_RibbonControlPageCategory_CodeReview_LineOfCode").ToString() + " : " + this.LineOfCode;
			}
		}

		public void OnPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Update the analysis
		/// </summary>
		public void Update(Analyse ana)
		{
			this.Id = ana.Id;
			this.Status = ana.Status;
			this.EndDate = ana.EndDate;
			this.Duration = FormatTimeSpan(ana.StartDate, ana.EndDate);
			// Size is taken as kilobytes and converted to bytes first; for example 2048 becomes
			// 2097152 bytes, which GetBytesReadable renders as "2 MB".
			this.Size = GetBytesReadable(ana.Size * 1024);
			this.ParserVersion = ana.ParserVersion;
			this.CurrentAnalysis = ana;
			// The record's IsDeletable must have a value, or reading Value throws.
			this.IsDeletable = ana.IsDeletable.Value;
			this.Name = ana.Name;

			// When Data is null or does not deserialize, LineOfCode keeps whatever value it had
			// before this call.
			if (ana.Data != null)
			{
				VEAnalysisInfo ap = VECommonSerializeHelper.TryDeserialize<VEAnalysisInfo>(ana.Data);

				if (ap != null)
				{
					LineOfCode = ap.LineOfCode;
				}
			}
		}

		/// <summary>
		/// Format the duration of an analysis
		/// </summary>
		public static String FormatTimeSpan(DateTime? startdate, DateTime? enddate)
		{
			// A missing start or end date is replaced by the current time, so an unfinished
			// analysis shows the time elapsed so far.
			var d1 = startdate ?? DateTime.Now;
			var d2 = enddate ?? DateTime.Now;
			// Duration() makes the span positive, so the order of the two dates does not matter.
			TimeSpan t = (d1 - d2).Duration();
			// Whole hours are not wrapped at 24; a span of 26 h 5 min 3 s gives "26 hh: 05 mm: 03
			// ss".
			int hour = (int)t.TotalHours;
			string timeSpan = String.Format("{0:D2} hh: {1:D2} mm: {2:D2} ss", hour, t.Minutes, t.Seconds);
			return timeSpan;
		}

		/// <summary>
		/// Each branch shifts the value down to one unit below the chosen suffix, and the final
		/// division by 1024 adds the fraction; a null input skips every branch and returns "0 ".
		/// </summary>
		public static string GetBytesReadable(long? ab)
		{
			String readable = string.Empty;

			string suffix = string.Empty;
			long i = 0;
			double d = 0;

			if (ab.HasValue)
			{
				i = ab.Value;
				d = (i < 0 ? -i : i);
				readable = (i < 0 ? "-" : "");

				if (i >= 0x1000000000000000) // Exabyte
				{
					suffix = "EB";
					d = (double)(i >> 50);
				}
				else if (i >= 0x4000000000000) // Petabyte
				{
					suffix = "PB";
					d = (double)(i >> 40);
				}
				else if (i >= 0x10000000000) // Terabyte
				{
					suffix = "TB";
					d = (double)(i >> 30);
				}
				else if (i >= 0x40000000) // Gigabyte
				{
					suffix = "GB";
					d = (double)(i >> 20);
				}
				else if (i >= 0x100000) // Megabyte
				{
					suffix = "MB";
					d = (double)(i >> 10);
				}
				else if (i >= 0x400) // Kilobyte
				{
					suffix = "KB";
					// For example, 1536 bytes stays 1536 here and becomes "1.5 KB" after the
					// division.
					d = (double)i;
				}
				else
				{
					// Values under 1024 return early as whole bytes, for example "512 B", and skip
					// the division below.
					return i.ToString(readable + "0 B"); // Byte
				}
			}

			// The shifts drop low bits before this division. 1500000 bytes becomes 1464 after the
			// shift, then 1.4296875, and prints as "1.43 MB" with at most three decimals.
			d /= 1024.0;
			return readable + d.ToString("0.### ") + suffix;
		}
	}
}
