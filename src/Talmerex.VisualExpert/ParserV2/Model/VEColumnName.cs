/*
 * Stores a column reference as up to five name parts, from server through column, and converts
 * between those parts and one period-joined string. FullName joins all five parts when read and
 * fills them from the right when assigned. ParentName drops the column part, and
 * SetDefaultValuesForBlanks fills missing qualifiers from a caller's context.
 */
using System.Linq;

namespace Talmerex.VisualExpert.ParserV2.Model
{
    public class VEColumnName
    {
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public string SchemaName { get; set; }
        public string ObjectName { get; set; }
        public string ColumnName { get; set; }

        const string period = ".";

        public string FullName
        {
            get
            {
                // Null parts render as empty, so a name with only ColumnName "Id" reads "....Id";
                // the result always holds four periods.
                return $"{ServerName}{period}{DatabaseName}{period}{SchemaName}{period}{ObjectName}{period}{ColumnName}";
            }

            set
            {
                // Splits on every period with no regard for quotes or brackets, so a quoted name
                // that contains a period yields extra parts; a null value throws
                // NullReferenceException.
                string[] names = value.Split(period.ToArray());
                // Parts are matched from the right: "dbo.Orders.Id" sets Schema dbo, Object Orders
                // and Column Id, and leaves Server and Database as they were; six or more parts
                // change nothing.
                switch (names.Count())
                {
                    case 1:
                        ColumnName = names[0];
                        break;
                    case 2:
                        ObjectName = names[0];
                        ColumnName = names[1];
                        break;
                    case 3:
                        SchemaName = names[0];
                        ObjectName = names[1];
                        ColumnName = names[2];
                        break;
                    case 4:
                        DatabaseName = names[0];
                        SchemaName = names[1];
                        ObjectName = names[2];
                        ColumnName = names[3];
                        break;
                    case 5:
                        ServerName = names[0];
                        DatabaseName = names[1];
                        SchemaName = names[2];
                        ObjectName = names[3];
                        ColumnName = names[4];
                        break;
                }

            }
        }

        public string ParentName
        {
            get
            {
                return $"{ServerName}{period}{DatabaseName}{period}{SchemaName}{period}{ObjectName}";
            }
        }

        /// <summary>
        /// Only null or empty qualifiers are replaced, so parts already parsed win over the
        /// defaults; ColumnName is never touched.
        /// </summary>
        public void SetDefaultValuesForBlanks(string serverName, string databaseName, string schemaName, string objectName)
        {
            if (string.IsNullOrEmpty(ServerName))
            {
                ServerName = serverName;
            }
            if (string.IsNullOrEmpty(DatabaseName))
            {
                DatabaseName = databaseName;
            }
            if (string.IsNullOrEmpty(SchemaName))
            {
                SchemaName = schemaName;
            }
            if (string.IsNullOrEmpty(ObjectName))
            {
                ObjectName = objectName;
            }

        }
    }
}
