namespace Talmerex.VisualGuard.Security.CraftSystem
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using Talmerex.VisualGuard.Security.Common;

    /// <summary>
    /// Represent the Performance Tracing Item Information
    /// </summary>
    [Serializable()]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class VGPerformanceTracingItemInformation : ISerializable
    {
        private String _methodName;
        private Int64 _numberOfCalls;
        private TimeSpan _totalTime;
        /// <summary>
        /// This holder is rebuilt by the deserializing constructor, so it is left out of
        /// serialization.
        /// </summary>
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();
        /// <summary>
        /// Each item has its own lock, so updates to different methods never block one another.
        /// </summary>
        private Object LOCK = new Object();

        /// <summary>
        /// Construct a new instance of the <see cref="VGPerformanceTracingItemInformation"/> class.
        /// </summary>
        /// <param name="methodName">Method Name</param>
        internal VGPerformanceTracingItemInformation(String methodName)
        {
            this.MethodName = methodName;
        }

        /// <summary>
        /// Construct a new instance of the <see cref="VGPerformanceTracingItemInformation"/> class.
        /// </summary>
        /// <param name="info">info</param>
        /// <param name="context">context</param>
        private VGPerformanceTracingItemInformation(SerializationInfo info, StreamingContext context)
        {
            // Values are read through the versioning helper, under the same keys that
            // GetObjectData writes.
            _serializationValues = new VGSerializationVersionning(info);

            this._methodName = this._serializationValues.GetValue<String>("methodName");
            this._numberOfCalls = this._serializationValues.GetValue<Int64>("numberOfCalls");
            this._totalTime = this._serializationValues.GetValue<TimeSpan>("totalTime");
        }

        /// <summary>
        /// Get the Method Name
        /// </summary>
        internal String MethodName
        {
            get { return this._methodName; }
            private set { this._methodName = value; }
        }

        /// <summary>
        /// Get the Number of the Calls
        /// </summary>
        internal Int64 NumberOfCalls
        {
            get { return this._numberOfCalls; }
            private set { this._numberOfCalls = value; }
        }

        /// <summary>
        /// Get Total Time
        /// </summary>
        internal TimeSpan TotalTime
        {
            get { return this._totalTime; }
            private set { this._totalTime = value; }
        }

        /// <summary>
        /// Get the Average Time taken
        /// </summary>
        internal TimeSpan AverageTimeTaken
        {
            get
            {
                lock (LOCK)
                {
                    if (NumberOfCalls > 0)
                    {
                        // Integer tick division truncates: 10 ticks over 3 calls gives 3 ticks.
                        return new TimeSpan(Convert.ToInt64(this.TotalTime.Ticks / this.NumberOfCalls));
                    }
                    else
                    {
                        // With no calls recorded, zero is returned rather than dividing by zero.
                        return new TimeSpan();
                    }
                }
            }
        }

        /// <summary>
        /// Get Object Data
        /// </summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Streaming Context</param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            this._serializationValues.SetValue<String>("methodName", this._methodName);
            this._serializationValues.SetValue<Int64>("numberOfCalls", this._numberOfCalls);
            this._serializationValues.SetValue<TimeSpan>("totalTime", this._totalTime);

            this._serializationValues.LoadSerializationInfo(info);
        }

        /// <summary>
        /// Add the Time Taken for Operation
        /// </summary>
        /// <param name="timeTakenForOperation">Time taken for the operation</param>
        internal void AddTimeTakenForOperation(TimeSpan timeTakenForOperation)
        {
            lock (LOCK)
            {
                // TotalTime keeps growing even after the call counter has stopped, so the average
                // rises once the counter is capped.
                this.TotalTime = this.TotalTime.Add(timeTakenForOperation);
                // The counter saturates at Int64.MaxValue instead of wrapping to a negative count.
                if (this.NumberOfCalls != Int64.MaxValue)
                {
                    this.NumberOfCalls++;
                }
            }
        }
    }
}
