/*
 * Adds a reader extension that returns a column's text, or an empty string if the column is DB
 * null or reading it throws.
 */
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Data.Common;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Database
{
	public static class DataReaderExtension
	{
		public static string SafeGetString(this DbDataReader reader, int colIndex)
		{
			try
			{
				if (!reader.IsDBNull(colIndex))
					return reader.GetString(colIndex);
			}
			catch (Exception exception)
			{
				VETraceHelper.WriteException(exception);
			}

			return string.Empty;
		}
	}
}
