/*
 * Writes a plain-text dump of two link collections, each grouped by a string key, to a new
 * timestamped file in a fixed folder. WriteToFile makes sure the folder exists, gets the whole
 * text from GetDumpData, and writes it in one call. The file is opened with FileShare.Read, so
 * others can read it while it is being written.
 */
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Talmerex.VisualExpert.ParserManagerV2
{
	public class DumpLogger
	{		
		public static void WriteToFile(Dictionary<string, List<VESqlServerColumnLink>> columnLinks, Dictionary<string, List<VESqlServerLink>> links)
		{ 
			string cachePath = @"c:\ProgramData\Talmerex\Sonata\GenericSQLLinks";
			// Folder creation is outside the try block, so a failure here reaches the caller,
			// while write failures below are swallowed silently.
			if (!Directory.Exists(cachePath))
				Directory.CreateDirectory(cachePath);

			// The "HH" hour format is 24-hour, so morning and afternoon times give different names;
			// FileMode.Create would still overwrite an earlier dump with the same name.
			// Milliseconds make a clash unlikely but still possible.
			string dumpFileName = "Dump" + DateTime.Now.ToString("yy-MM-dd-HH-mm-ss-fff") + ".txt";
			string dumpFilePath = Path.Combine(cachePath, dumpFileName);

			try
			{
				using (var stream = new StreamWriter(new FileStream(dumpFilePath, FileMode.Create, FileAccess.Write, FileShare.Read)))
				{
					stream.Write(GetDumpData(columnLinks, links));
					stream.Close();
				}
			}
			catch
			{ 				
			}
		}
		
		/// <summary>
		/// Builds two sections. Column links come first: each link shows its table count and table
		/// names and ends with a dashed line. Plain links follow, shown only by ToString. Group
		/// numbers run across a section and restart for the second one, and link numbers restart in
		/// each group. Example: key "dbo" holding one link with two tables gives "Group : 1||dbo",
		/// a blank line, "Link : 1==…", "Tables : 2", both names, then dashes. A null dictionary
		/// throws on Count.
		/// </summary>
		private static string GetDumpData(Dictionary<string, List<VESqlServerColumnLink>> columnLinks, Dictionary<string, List<VESqlServerLink>> links)
		{
			StringBuilder sb= new StringBuilder(512);

			sb.Append("======================= Column Links : ");
			sb.AppendLine(columnLinks.Count.ToString());

			sb.Append('=', 30);
			sb.AppendLine();
			sb.AppendLine();

			int gCount = 1;
			foreach (var grp in columnLinks)
			{
				sb.Append("Group : ");
				sb.Append(gCount++);
				sb.Append("||");
				sb.AppendLine(grp.Key);
				
				sb.AppendLine();

				int itemsCount = 1;
				foreach (var column in grp.Value)
				{
					sb.Append("Link : ");
					sb.Append(itemsCount++);
					sb.Append("==");
					sb.AppendLine(column.Link.ToString());
					sb.Append("Tables : ");
					sb.AppendLine(column.Tables.Count.ToString());
					foreach(var table in column.Tables)
					{
						sb.AppendLine(table);
					}
						
					sb.AppendLine("----------------");
				}
			}

			sb.AppendLine();
			sb.AppendLine();
			
			sb.Append("------------------- Links : ");
			sb.AppendLine(links.Count.ToString());

			sb.Append('-', 30);
			sb.AppendLine();
			sb.AppendLine();

			gCount = 1;
			foreach (var grp in links)
			{
				sb.Append("Group : ");
				sb.Append(gCount++);
				sb.Append("||");
				sb.AppendLine(grp.Key);

				sb.AppendLine();

				int itemsCount = 1;
				foreach (var column in grp.Value)
				{
					sb.Append("Link : ");
					sb.Append(itemsCount++);
					sb.Append("==");
					sb.AppendLine(column.ToString());
				}
			}
			return sb.ToString();
		}
}
}
