/*
 * Holds a fixed set of placeholder items for basic PL/SQL data types, keyed by their lowercase
 * names, so that these type names can be looked up as ready-made objects.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.ParserV2.Grammars;

namespace Talmerex.VisualExpert.ParserV2.GrammarHelpers
{
    public class PLSQLTypeSystem
    {
        public Dictionary<string, VESqlServerItem> SystemTypes { get; set; }

           
        
        /// <summary>
        /// The constructor copies these ten names into SystemTypes, so later edits to this array do
        /// not change SystemTypes, and a repeated name here would make Dictionary.Add throw.
        /// </summary>
        public string[] DataTypes = new string[] { "boolean", "string", "number", "date", "time", "object", "interval", "timestamp", "dbtimezone", "sessiontimezone" };

        public PLSQLTypeSystem()
        {
            SystemTypes = new Dictionary<string, VESqlServerItem>();
            foreach (string type in DataTypes)
            {
                SystemTypes.Add(type, CreateSystemItem(type));
            }
        }

        /// <summary>
        /// Creates the system item.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        public VESqlServerItem CreateSystemItem(string name)
        {
            var item = new VESqlServerItem();
            item.Name = name;
            // A SourceCodeExtractedId of -1 and zero positions mark the item as built in, not
            // taken from a real span of source code.
            item.SourceCodeExtractedId = -1;
            item.Type = VEItemType.PL_SQL_SystemObject;
            item.StartIndex = 0;
            item.EndIndex = 0;
            item.LineNumber = 0;
            item.CharPositionInLine = 0;
            return item;
        }
    }
}
