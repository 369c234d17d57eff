/*
 * Holds the name of a table together with the names of its id column and its last-modification
 * column. The one-argument constructor fills the two column names with Id and LastModification,
 * and all three values stay publicly settable afterwards.
 */
using System;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Utils
{
    internal class SqlStatisticTableInfo
    {
        internal SqlStatisticTableInfo (String tablename)
            : this (tablename, "Id", "LastModification")
        { }

        internal SqlStatisticTableInfo (String tablename, String idField, String lastModicationField)
        {
            TableName = tablename;
            IdField = idField;
            LastModicationField = lastModicationField;
        }

        public String TableName { get; set; }
        public String LastModicationField { get; set; }
        public String IdField { get; set; }
    }
}
