/*
 * Holds one Oracle plan-table row as settable fields, and FormatThisRow folds the options and
 * object name into Operation.
 */
namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Database
{
	public class VEOraclePlanTableRow
	{
		private int _id = 0;
		private int _plan_id = 0;
		private string _operation = string.Empty;
		private string _options = string.Empty;
		private string _object_name = string.Empty;
		/// <summary>
		/// Starts at -1, not 0, so a row whose parent was never set is told apart from one whose
		/// parent has ID 0.
		/// </summary>
		private int _parent_id = -1;
		private int _cardinality = 0;
		private double _bytes = 0;
		private double _cost = 0;
		private int _time = 0;
		/// <summary>
		/// Unlike the fields above, these four have no initializer, so the predicates start null
		/// and both costs start at 0.
		/// </summary>
		private string _access_predicates;
		private string _filter_predicates;
		private double _cpu_cost;
		private double _io_cost;

		public VEOraclePlanTableRow()
		{

		}
		public int ID
		{
			get { return _id; }
			set { _id = value; }
		}
		public int Plan_Id
		{
			get { return _plan_id; }
			set { _plan_id = value; }
		}
		public string Operation
		{
			get { return _operation; }
			set { _operation = value; }
		}
		public string Options
		{
			get { return _options; }
			set { _options = value; }
		}
		public string Object_Name
		{
			get { return _object_name; }
			set { _object_name = value; }
		}
		public int Parent_Id
		{
			get { return _parent_id; }
			set { _parent_id = value; }
		}
		public int Cardinality
		{
			get { return _cardinality; }
			set { _cardinality = value; }
		}
		public double Bytes
		{
			get { return _bytes; }
			set { _bytes = value; }
		}
		public double Cost
		{
			get { return _cost; }
			set { _cost = value; }
		}
		public int Time
		{
			get { return _time; }
			set { _time = value; }
		}
		public string AccessPredicates
		{
			get { return _access_predicates; }
			set { _access_predicates = value; }
		}

		public string FilterPredicates
		{
			get { return _filter_predicates; }
			set { _filter_predicates = value; }
		}

		public double CpuCost
		{
			get { return _cpu_cost; }
			set { _cpu_cost = value; }
		}

		public double IOCost
		{
			get { return _io_cost; }
			set { _io_cost = value; }
		}

		/// <summary>
		/// Rewrites Operation in place, so each call appends again; with Operation "TABLE ACCESS",
		/// Options "FULL" and Object_Name "EMP", one call gives "TABLE ACCESS FULL On EMP".
		/// </summary>
		internal void FormatThisRow()
		{
			// The space is added even when Options is empty, which leaves a trailing space.
			Operation = Operation + " " + Options;

			if (!string.IsNullOrEmpty(Object_Name))
			{
				Operation = Operation + " On " + Object_Name;
			}
		}


	}
}
