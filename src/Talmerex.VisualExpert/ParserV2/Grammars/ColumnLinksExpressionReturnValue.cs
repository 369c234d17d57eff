/*
 * Bundles an ExpressionDetails and a SQLColumn into one object so both can be passed or returned
 * together.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	public class ColumnLinksExpressionReturnValue
	{
		public Talmerex.VisualExpert.ParserManagerV2.ExpressionDetails ExpressionDetail
		{
			get;
			set;
		}
		public Talmerex.VisualExpert.ParserManagerV2.SQLColumn Column
		{
			get;
			set;
		}
		/// <summary>
		/// Both properties start as newly constructed objects, so neither is null until a caller
		/// assigns null through a setter.
		/// </summary>
		public ColumnLinksExpressionReturnValue()
		{
			this.ExpressionDetail = new Talmerex.VisualExpert.ParserManagerV2.ExpressionDetails();
			this.Column = new Talmerex.VisualExpert.ParserManagerV2.SQLColumn();
		}
	}
}
