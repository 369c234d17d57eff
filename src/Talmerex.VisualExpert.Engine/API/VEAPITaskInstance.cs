namespace Talmerex.VisualExpert.Engine.API
{
    using System;
    using System.Collections.Generic;
    using Talmerex.VisualExpert.Common.Model;

    /// <summary>
    /// Public facade to a task instance inside VisualExpert engine.
    /// </summary>
    public sealed partial class VEAPITaskInstance
    {
        /// <summary>
        /// Gets the VisualExpert Engine.
        /// </summary>
        public VEEngine Engine { get; }

        /// <summary>
        /// Gets the list of TaskStatus considered as "in progress" (active).
        /// </summary>
        public List<VETaskStatus> ActiveTaskStatus { get; private set; } = new List<VETaskStatus>() { VETaskStatus.Open, VETaskStatus.InProgress };

        /// <summary>
        /// Gets the list of TaskStatus considered as "in progress" (active).
        /// </summary>
        public List<int> ActiveTaskStatusEnums { get; private set; } = new List<int>() { (int)VETaskStatus.Open, (int)VETaskStatus.InProgress };

        /// <summary>
        /// Initializes a new instance of the <see cref="VEAPITaskInstance"/> class.
        /// </summary>
        /// <param name="engine">The VisualExpert Engine that contains this Task Instance.</param>
        internal VEAPITaskInstance(VEEngine engine)
        {
            // Fails at construction so that every instance always holds an engine; Engine has no
            // setter, so a null could never be corrected later.
            if (engine is null)
            {
                throw new ArgumentNullException(nameof(engine));
            }

            // Engine is get-only, so this is the only assignment; the instance stays bound to this
            // one engine for its lifetime.
            this.Engine = engine;
        }
    }
}
