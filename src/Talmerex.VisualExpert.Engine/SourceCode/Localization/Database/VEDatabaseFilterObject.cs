/*
 * Object-type filter: an object passes when all of its type flags are contained in the configured
 * DatabaseObjectType, which starts as ALL.
 */
using System;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Database
{
    /// <summary>
    /// Filter for Database Object Types.
    /// </summary>
    public class VEDatabaseFilterObject : IVEDatabaseFilter
    {
        public VEDatabaseFilterObject()
        {
            this.DatabaseObjectType = DatabaseObjectType.ALL;
        }
        public DatabaseObjectType DatabaseObjectType { get; set; }

        public bool IsMatch(VEDBGenericObject obj)
        {
            // HasFlag checks that every bit of obj.DbType is also set here, so a filter value
            // combining several types passes each of those types.
            return this.DatabaseObjectType.HasFlag(obj.DbType);

        }

        public string Name
        {
            get { return "Filter by Object Type"; }
        }
        public string Description
        {
            get
            {
                return "Description of Filter by Object Type";
            }
        }






    }
}
