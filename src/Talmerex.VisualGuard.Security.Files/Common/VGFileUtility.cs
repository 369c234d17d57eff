using System;
using System.IO;
using System.Text;
using Talmerex.VisualGuard.Security.Repository;

namespace Talmerex.VisualGuard.Security.Files.Common
{
	/// <summary>
	/// File names and statistics of the items kept in a repository folder.
	/// </summary>
	internal static class VGFileUtility
	{
		/// <summary>
		/// File name (without extension) of an item id: characters a file name can not hold, the
		/// dot (the caller sets the extension) and '%' itself are written as %XX, so two ids never
		/// share a file.
		/// </summary>
		internal static string GetFileName(string id)
		{
			char[] invalid = Path.GetInvalidFileNameChars();
			StringBuilder name = new StringBuilder(id.Length);
			foreach (char c in id)
			{
				if (c == '%' || c == '.' || c < ' ' || Array.IndexOf(invalid, c) >= 0 || c == '\\' || c == '/' || c == ':' || c == '*' || c == '?' || c == '"' || c == '<' || c == '>' || c == '|')
					name.AppendFormat("%{0:X2}", (int)c);
				else
					name.Append(c);
			}
			return name.ToString();
		}

		/// <summary>
		/// Count and last write time of the files of one extension in the repository folder.
		/// </summary>
		internal static VGTableStatistic GetStatistic(string repositoryPath, string fileExtension)
		{
			DateTime now = DateTime.Now;
			FileInfo[] files = new DirectoryInfo(repositoryPath).GetFiles("*." + fileExtension);
			int count = 0;
			DateTime lastModified = VGTableStatistic.MinValue;
			foreach (FileInfo file in files)
			{
				// "*.pri" also matches longer extensions such as ".prix"
				if (!file.Extension.Equals("." + fileExtension, StringComparison.OrdinalIgnoreCase))
					continue;
				count++;
				if (file.LastWriteTime > lastModified)
					lastModified = file.LastWriteTime;
			}
			return new VGTableStatistic(count, lastModified, now);
		}
	}
}
