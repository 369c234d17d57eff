/*
 * Holds one table's name together with the names of its id column and last-modification column;
 * the one-argument constructor fills these with "Id" and "LastModification".
 */
namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Utils
{
    internal class SqlStatisticTableInfo
    {
        internal SqlStatisticTableInfo(string tablename)
            :this (tablename,"Id","LastModification")
        {}

        internal SqlStatisticTableInfo(string tablename, string idField, string lastModicationField)
        {
            this.TableName = tablename;
            this.IdField = idField;
            this.LastModicationField = lastModicationField;
        }

        public string TableName { get; set; }
        public string LastModicationField { get; set; }
        public string IdField { get; set; }
    }
}
