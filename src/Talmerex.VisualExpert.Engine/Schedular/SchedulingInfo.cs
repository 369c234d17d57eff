using System;
using System.Runtime.Serialization;

namespace Talmerex.VisualExpert.Engine.Schedular
{
	/// <summary> 
	/// Class containing the information about a scheduling 
	/// </summary> 
	[Serializable()]
	public sealed class SchedulingInfo : ISerializable
	{
		#region fields

		/// <summary>
		/// Indicate if scheduling info is related to analysis schedular
		/// </summary>
		private bool _isAnalysisSchedular = true;
		/// <summary> 
		/// Analysis type of the schedular (Immediate Analysis , Configuration File , Model) 
		/// </summary> 
		private Talmerex.VisualExpert.Engine.Schedular.AnalysisType _analysisType = Talmerex.VisualExpert.Engine.Schedular.AnalysisType.ImmediateAnalysis;
		/// <summary> 
		/// Date of scheduling start 
		/// </summary> 
		private System.DateTime _scheduleStart = System.DateTime.MinValue;
		/// <summary> 
		/// Date of scheduling end 
		/// </summary> 
		private System.DateTime _scheduleEnd = System.DateTime.MaxValue;
		/// <summary> 
		/// Frequency of the scheduling  
		/// </summary> 
		private Talmerex.VisualExpert.Engine.Schedular.Frequency _frequency = Talmerex.VisualExpert.Engine.Schedular.Frequency.Daily;
		#endregion

		/// <summary>
		/// Default constructor
		/// </summary>
		private SchedulingInfo()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary> 
		/// <param name="forAnalysis">Boolean indicating if SchedInfo is set for analysis schedular or extraction schedular</param> 
		public SchedulingInfo(bool forAnalysis)
		{
			_isAnalysisSchedular = forAnalysis;
		}


		#region serialization constructors

		/// <summary> 
		/// Deserialization 
		/// </summary> 
		/// <param name="info">Serialization info</param> 
		/// <param name="context">Streaming context</param> 
		public SchedulingInfo(SerializationInfo info, StreamingContext context)
		{
			IsAnalysisSchedular = info.GetBoolean("UseAnalysisSchedular");
			AnalysisType = (Talmerex.VisualExpert.Engine.Schedular.AnalysisType)info.GetValue("AnalysisType", typeof(Talmerex.VisualExpert.Engine.Schedular.AnalysisType));
			ScheduleStart = info.GetDateTime("ScheduleStart");
			ScheduleEnd = info.GetDateTime("ScheduleEnd");
			Frequency = (Talmerex.VisualExpert.Engine.Schedular.Frequency)info.GetValue("Frequency", typeof(Talmerex.VisualExpert.Engine.Schedular.Frequency));
		}



		/// <summary> 
		/// Serialization of the information 
		/// </summary> 
		/// <param name="info">Serialization info</param> 
		/// <param name="context">Streaming context</param> 
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("UseAnalysisSchedular", IsAnalysisSchedular);
			info.AddValue("AnalysisType", AnalysisType);
			info.AddValue("ScheduleStart", ScheduleStart);
			info.AddValue("ScheduleEnd", ScheduleEnd);
			info.AddValue("Frequency", Frequency);
		}

		#endregion

		#region properties

		/// <summary>
		/// Set or get the scheduling if it is for analysis (true) or extraction (false)
		/// </summary>
		public bool IsAnalysisSchedular
		{
			get { return _isAnalysisSchedular; }
			set { _isAnalysisSchedular = value; }
		}

		/// <summary> 
		/// Gets or sets the Type of the analysis 
		/// </summary> 
		public Talmerex.VisualExpert.Engine.Schedular.AnalysisType AnalysisType
		{
			get { return _analysisType; }
			set { _analysisType = value; }
		}

		/// <summary> 
		/// Gets or sets the analysis scheduling start date 
		/// </summary> 
		public System.DateTime ScheduleStart
		{
			get { return _scheduleStart; }
			set { _scheduleStart = value; }
		}

		/// <summary> 
		/// Gets or sets the analysis scheduling end date 
		/// </summary> 
		public System.DateTime ScheduleEnd
		{
			get { return _scheduleEnd; }
			set { _scheduleEnd = value; }
		}

		/// <summary> 
		/// Gets or sets the scheduling frequency
		/// </summary> 
		public Talmerex.VisualExpert.Engine.Schedular.Frequency Frequency
		{
			get { return _frequency; }
			set { _frequency = value; }
		}
		#endregion

		/// <summary>
		/// Get scheduling information in a string for log display
		/// </summary>
		/// <returns></returns>
		public string GetInformation()
		{
			string retour = string.Empty;

			retour += string.Format("IsAnalysisSchedular: {0} \r\n", IsAnalysisSchedular);
			retour += string.Format("Analysis Type: {0} \r\n", AnalysisType);
			retour += string.Format("Frequency: {0} \r\n", Frequency);
			retour += string.Format("Start date: {0} \r\n", ScheduleStart.ToUniversalTime());
			retour += string.Format("End date: {0} \r\n", ScheduleEnd.ToUniversalTime());

			return retour;
		}
	}


}
