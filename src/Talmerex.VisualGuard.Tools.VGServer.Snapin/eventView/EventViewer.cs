/*
 * Shows the entries of a given event log in a details list. With a source, the title names it and
 * only entries written by that source are listed; without one, every entry is shown.
 */
using System.Diagnostics;
using System.Windows.Forms;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.eventView
{
	/// <summary>
	/// Entries of the VGServer event log, all or those of one server (its event source).
	/// </summary>
	public class EventViewer : Form
	{
		public EventViewer(EventLog eventLog) : this(eventLog, null)
		{
		}

		public EventViewer(EventLog eventLog, string source)
		{
			Text = "Event Viewer" + (source == null ? "" : " - " + source);
			Width = 700;
			Height = 400;
			ListView list = new ListView { Dock = DockStyle.Fill, View = System.Windows.Forms.View.Details, FullRowSelect = true };
			list.Columns.Add("Type", 90);
			list.Columns.Add("Date", 140);
			list.Columns.Add("Source", 120);
			list.Columns.Add("Message", 330);
			foreach (EventLogEntry entry in eventLog.Entries)
			{
				// The != comparison on strings is ordinal, so the source must match exactly,
				// including case.
				if (source != null && entry.Source != source) continue;
				list.Items.Add(new ListViewItem(new[] { entry.EntryType.ToString(), entry.TimeGenerated.ToString(), entry.Source, entry.Message }));
			}
			Controls.Add(list);
		}
	}
}
