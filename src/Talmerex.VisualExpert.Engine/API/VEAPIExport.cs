/*
 * Writes a tree of items to a CSV file at folderPath: one header row, then one row per item,
 * visiting each parent before its children. Rows are numbered from a static counter that is reset
 * at the start of each export.
 */
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Engine.API
{
    public class VEAPIExport
    {
        VEEngine _engine = null;
        static int _rowNumber = 0;

        public VEAPIExport(VEEngine engine)
        {
            _engine = engine;
        }

        /// <summary>
        /// Each read returns the current count and then increments it; Export sets it back to 0, so
        /// each file numbers its rows 0, 1, 2 and so on.
        /// </summary>
        static int RowNumber => _rowNumber++;

        public void Export(List<VEItemUI> veItems, string folderPath, VEExportType exportType)
        {
            using (CsvFileWriter writer = new CsvFileWriter(folderPath))
            {
                // The header row writes the literal "Row" and does not read the counter, so the
                // first item row is numbered 0.
                _rowNumber = 0;
                List<string> columns = new List<string>();
                AddColumn(columns, "Row", "Level", "Name", "Comment");
                writer.WriteRow(columns);
                veItems.ForEach(X => ExportToCsv(writer, X));
            }
        }

        /// <summary>
        /// Recurses through GetChildren after writing the item's own row, which puts rows in
        /// depth-first pre-order.
        /// </summary>
        void ExportToCsv(CsvFileWriter writer, VETreeviewItem item)
        {
            List<string> columns = new List<string>();
            VEItemUI veItem = item as VEItemUI;
            // For items that are not VEItemUI, the level and comment cells are null and the name
            // comes from the base item.
            AddColumn(columns, RowNumber.ToString(), veItem?.Level.ToString(), veItem?.Name ?? item.Name, veItem?.Description);
            writer.WriteRow(columns);
            item.GetChildren().ForEach(X => ExportToCsv(writer, X));
        }

        /// <summary>
        /// The order of cells must match the header columns Row, Level, Name, Comment.
        /// </summary>
        void AddColumn(List<string> columns, string rowNumber, string level, string name, string comment)
        {
            columns.Add(rowNumber);
            columns.Add(level);
            columns.Add(name);
            columns.Add(comment);
        }
    }
}
