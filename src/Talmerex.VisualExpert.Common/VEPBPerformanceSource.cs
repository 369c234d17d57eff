using System;
using System.Diagnostics;
namespace Talmerex.VisualExpert.Common
{
    /// <summary>
    /// Plain data with no protobuf attributes, unlike the PL/SQL and T-SQL source types.
    /// </summary>
    public class VEPBPerformanceSource
    {
        /// <summary>
        /// Activity Type
        /// </summary>
        public TraceTreeNodeActivityType ActivityType
        {
            get; set;
        }
        /// <summary>
        /// IsEvent
        /// </summary>
        public bool IsEvent
        {
            get; set;
        }

        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get; set;
        }
        /// <summary>
        /// ClassName
        /// </summary>
        public string ClassName
        {
            get; set;
        }
        /// <summary>
        /// ObjectId
        /// </summary>
        public string ObjectId
        {
            get; set;
        }
        /// <summary>
        /// ElpasedTime
        /// </summary>
        public double Elapsed_Time
        {
            // Elapsed_Time, Start_Time and End_Time are independent values. Nothing here derives
            // one from the others or fills Elapsed_Time_String.
            get; set;
        }

        /// <summary>
        /// StartTime
        /// </summary>
        public double Start_Time
        {
            get; set;
        }
        /// <summary>
        /// EndTime
        /// </summary>
        public double End_Time
        {
            get; set;
        }
        /// <summary>
        /// IsCreate
        /// </summary>
        public int IsCreate
        {
            // IsCreate is an int rather than a bool, so values other than 0 and 1 can be stored.
            get; set;
        }
        /// <summary>
        /// Argument
        /// </summary>
        public long Argument
        {
            get; set;
        }
        /// <summary>
        /// FullName
        /// </summary>
        public string FullName
        {
            get; set;
        }
        /// <summary>
        /// Message
        /// </summary>
        public string Message
        {
            get; set;
        }
        /// <summary>
        /// ElpasedTimeString
        /// </summary>
        public string Elapsed_Time_String
        {
            get; set;
        }

        /// <summary>
        /// LibrairyName
        /// </summary>
        public string LibraryName
        {
            get; set;
        }
        /// <summary>
        /// ClassDefinition
        /// </summary>
        public string ClassDefinition
        {
            get; set;
        }
        /// <summary>
        /// Executions
        /// </summary>
        public int Executions
        {
            get; set;
        }
        /// <summary>
        /// ParentObjectId
        /// </summary>
        public string ParentObjectId
        {
            get; set;
        }
    }
}
