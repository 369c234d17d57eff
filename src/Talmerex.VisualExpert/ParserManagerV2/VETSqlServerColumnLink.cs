/*
 * Wraps one column link together with the LinkIDs of the tables it may belong to, starting
 * unresolved with an empty table list.
 */
using Talmerex.VisualExpert.ParserV2.Model;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public class VETSqlServerColumnLink
	{
		#region Public Properties

		public VETSqlServerLink Link { get; set; }
		public List<string> Tables { get; set; }
		public bool IsResolved { get; set; }
		public bool IsPositionSet { get; set; }

		#endregion Public Properties

		#region Public Constructors

		public VETSqlServerColumnLink(VETSqlServerLink link)
			: base()
		{
			Tables = new List<string>();
            IsResolved = false;
            IsPositionSet = false;
            Link = link;
		}

		#endregion Public Constructors
	}
}
