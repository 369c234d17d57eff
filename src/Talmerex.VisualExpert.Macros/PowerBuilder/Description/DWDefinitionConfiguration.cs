/*
 * Holds the on/off switches that decide which parts of a PowerBuilder DataWindow definition
 * GetDWDefinition puts into its result list. The constructor sets the defaults: retrieve SQL,
 * updated table, the four stored-procedure kinds and columns are on, while controls, properties
 * and other elements are off. Each switch carries a category, display name and description key
 * through the Localized attributes, and every switch except ShowOtherElements sits under the
 * "Options" category.
 */
using System;
using System.ComponentModel;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Description
{
    [Serializable]
    public class DWDefinitionConfiguration
    {
        /// <summary>
        /// A new configuration starts with these values, and GetDWDefinition reads the object back
        /// from Parameters at the start of each run.
        /// </summary>
        public DWDefinitionConfiguration()
        {
            this.ShowRetrieveSQL = true;
            this.ShowTableUpdated = true;
            this.ShowSelectStoredProcedure = true;
            this.ShowInsertStoredProcedure = true;
            this.ShowUpdateStoredProcedure = true;
            this.ShowDeleteStoredProcedure = true;
            this.ShowControls = false;
            this.ShowColumns = true;
            this.ShowProperties = false;
            this.ShowOtherElements = false;
        }

        [LocalizedCategory("Options")]
        [LocalizedDisplayName("ShowRetrieveSQL")]
        [LocalizedDescription("ShowRetrieveSQL")]
        public bool ShowRetrieveSQL
    	{
        	get;
        	set;
    	}

        [LocalizedCategory("Options")]
        [LocalizedDisplayName("ShowTableUpdated")]
        [LocalizedDescription("ShowTableUpdated")]
        public bool ShowTableUpdated
    	{
        	get;
        	set;
    	}

        [LocalizedCategory("Options")]
        [LocalizedDisplayName("ShowSelectStoredProcedure")]
        [LocalizedDescription("ShowSelectStoredProcedure")]
        public bool ShowSelectStoredProcedure
    	{
        	get;
        	set;
    	}
    	
        [LocalizedCategory("Options")]
        [LocalizedDisplayName("ShowInsertStoredProcedure")]
        [LocalizedDescription("ShowInsertStoredProcedure")]
        public bool ShowInsertStoredProcedure
    	{
        	get;
        	set;
    	}
    	
        [LocalizedCategory("Options")]
        [LocalizedDisplayName("ShowUpdateStoredProcedure")]
        [LocalizedDescription("ShowUpdateStoredProcedure")]
        public bool ShowUpdateStoredProcedure
    	{
        	get;
        	set;
    	}
    	
        [LocalizedCategory("Options")]
        [LocalizedDisplayName("ShowDeleteStoredProcedure")]
        [LocalizedDescription("ShowDeleteStoredProcedure")]
        public bool ShowDeleteStoredProcedure
    	{
        	get;
        	set;
    	}
    	
    	/// <summary>
    	/// The description key here is "ShowDWDefColumns", not the property name. This differs from
    	/// the other switches.
    	/// </summary>
    	[LocalizedCategory("Options")]
        [LocalizedDisplayName("ShowColumns")]
        [LocalizedDescription("ShowDWDefColumns")]
        public bool ShowColumns
    	{
        	get;
        	set;
    	}
    	
    	/// <summary>
    	/// Off by default. When on, GetDWDefinition adds the direct children whose type is in its
    	/// GetDwControls list.
    	/// </summary>
    	[LocalizedCategory("Options")]
        [LocalizedDisplayName("ShowControls")]
        [LocalizedDescription("ShowControls")]
        public bool ShowControls
    	{
        	get;
        	set;
    	}
    	
    	[LocalizedCategory("Options")]
        [LocalizedDisplayName("ShowProperties")]
        [LocalizedDescription("ShowProperties")]
        public bool ShowProperties
    	{
        	get;
        	set;
    	}
    	
    	/// <summary>
    	/// Only switch in the "Others" category. When on, GetDWDefinition appends the direct
    	/// children that no other filter removed.
    	/// </summary>
    	[LocalizedCategory("Others")]
        [LocalizedDisplayName("ShowOtherElements")]
        [LocalizedDescription("ShowOtherElements")]
        public bool ShowOtherElements
    	{
        	get;
        	set;
    	}
    }
}
