using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Talmerex.VisualExpert.Engine.Tools
{
    /// <summary>
    /// Writes rows of a CSV file (comma separated, RFC 4180 quoting: a value holding a comma, a
    /// quote or a line break is quoted and its quotes doubled).
    /// </summary>
    public class CsvFileWriter : IDisposable
    {
        private readonly StreamWriter _writer;

        public CsvFileWriter(string filePath)
        {
            _writer = new StreamWriter(filePath, false, new UTF8Encoding(true));
        }

        public void WriteRow(List<string> columns)
        {
            _writer.WriteLine(string.Join(",", columns.Select(Escape)));
        }

        private static string Escape(string value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            if (value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0)
            {
                return "\"" + value.Replace("\"", "\"\"") + "\"";
            }
            return value;
        }

        public void Dispose()
        {
            _writer.Dispose();
        }
    }
}
