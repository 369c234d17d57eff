/*
 * Holds the one setting of the table-size ranking macro: how many tables it keeps, 100 by default.
 * The setting carries localised category, name and description attributes.
 */
using System;
using System.ComponentModel;
using Talmerex.VisualExpert.Engine.Macro;


namespace Talmerex.VisualExpert.Macros.Database.Description
{
	/// <summary>
	/// Class Configuration for GetTablesSize macro
	/// </summary>
	[Serializable]
	public class TableSizeConfig
	{
		private int _numberOfItems;

		public TableSizeConfig()
		{
			_numberOfItems = 100;
		}		

		[LocalizedCategory("Object")]
		[LocalizedDisplayName("NumberOfTablesDisplayed")]
		[LocalizedDescription("NumberOfTablesDisplayed")]
		public int NumberOfTablesDisplayed
		{
			get { return _numberOfItems; }

			set { _numberOfItems = value; }
		}		
	}
}
