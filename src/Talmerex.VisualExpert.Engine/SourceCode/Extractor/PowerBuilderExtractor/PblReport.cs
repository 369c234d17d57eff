/*
 * Helpers that open every .pbl file directly inside a folder with a non-Japanese PblReader. They
 * either write tab-separated listings or unpack libraries into folders. Subfolders are not
 * searched.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;

namespace Talmerex.VisualExpert.Engine.SourceCode.Extractor.PowerBuilderExtractor
{
	public static class PblReport
	{
		/// <summary>
		/// Writes one line per DataWindow and data object taken from /srd/report/dataobject in the
		/// parsed XML. A DataWindow with no data object gets an empty third column, and any parse
		/// error skips that DataWindow without output.
		/// </summary>
		public static void SrdXrefReport(string pblPath, TextWriter writer)
		{
			foreach (var pbl in Directory.GetFiles(pblPath, "*.pbl"))
			{
				var pblReader = new PblReader(pbl, false);

				var pblName = Path.GetFileNameWithoutExtension(pbl);
				// The suffix match is case-sensitive, so names ending in .SRD are left out.
				var datawindows = pblReader.Entries.Where(a => a.ObjectName.EndsWith(".srd"));

				foreach (var dw in datawindows)
				{
					try
					{
						var hasDataObject = false;
						var srd = SrdParser.Parse(pblReader.GetContentAsString(dw));
						var dwName = Path.GetFileNameWithoutExtension(dw.ObjectName);

						foreach (var dataobject in srd.SelectNodes("/srd/report/dataobject").Cast<XmlNode>().Select(a => a.InnerText))
						{
							writer.WriteLine(pblName + "\t" + dwName + "\t" + dataobject);
							hasDataObject = true;
						}

						if (!hasDataObject)
						{
							writer.WriteLine(pblName + "\t" + dwName + "\t");
						}
					}
					catch
					{
						//skip dw in error while parsing
					}
				}
			}
		}

		/// <summary>
		/// Lists entries sorted by name; the third column is the library's header comment, repeated
		/// on every row.
		/// </summary>
		public static void DirectoryReport(string pblPath, TextWriter writer)
		{
			foreach (var pbl in Directory.GetFiles(pblPath, "*.pbl"))
			{
				var pblReader = new PblReader(pbl, false);
				foreach (var entry in pblReader.Entries.OrderBy(a => a.ObjectName))
				{
					var commentRow = pblReader.Comments;
					writer.WriteLine("{0}\t{1}\t{2}", pblReader.Name, entry.ObjectName, commentRow);
				}
			}
		}

		/// <summary>
		/// Deletes and recreates a folder named after the library file, extension included, then
		/// writes each source entry as text. Every entry name is printed to the console, whether or
		/// not it was written.
		/// </summary>
		public static void ExtractPbl(string _pblFileName, string _extractFolder)
		{
			var pblReader = new PblReader(_pblFileName, false);
			var targetFolder = Path.Combine(_extractFolder, pblReader.Name);
			if (Directory.Exists(targetFolder))
			{
				Directory.Delete(targetFolder, true);
			}

			Directory.CreateDirectory(targetFolder);

			foreach (var e in pblReader.Entries)
			{
				if (e.IsSource)
				{
					// Overwrites any existing file, and a name that resolves outside the folder
					// throws.
					using (var outputStreamWriter = new StreamWriter(CombineInFolder(targetFolder, e.ObjectName), false))
					{
						outputStreamWriter.Write(pblReader.GetContentAsString(e));
					}
				}

				Console.WriteLine("{0}\t{1}", pblReader.Name, e.ObjectName);
			}
		}

		private static string CombineInFolder(string folder, string name)
		{
			var root = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
			var path = Path.GetFullPath(Path.Combine(root, name));
			var prefix = Path.EndsInDirectorySeparator(root) ? root : root + Path.DirectorySeparatorChar;
			if (!path.StartsWith(prefix, StringComparison.Ordinal))
			{
				throw new InvalidDataException(String.Format("Invalid entry name '{0}'.", name));
			}
			return path;
		}

		/// <summary>
		/// Stops at the first library that throws.
		/// </summary>
		public static void ExtractAllPbl(string _pblFolder, string _extractFolder)
		{
			foreach (string fileName in Directory.GetFiles(_pblFolder, "*.pbl"))
			{
				ExtractPbl(fileName, _extractFolder);
			}
		}
	}
}
