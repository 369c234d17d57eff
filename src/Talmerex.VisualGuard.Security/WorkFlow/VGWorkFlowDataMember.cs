using System;

namespace Talmerex.VisualGuard.Security.WorkFlow
{
    /// <summary>
    /// Specifies the name of the data member to display on the design toll.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = false, AllowMultiple = false)]
    public sealed class VGWorkflowDataMember : Attribute
    {
        /// <summary>
        /// Initializes a new instance of VGWorkflowDataMember class.
        /// </summary>
        public VGWorkflowDataMember()
        {
        }


        /// <summary>
        /// Gets or sets the display name for the data member.
        /// </summary>
        public string Name
        {
            get;
            set;
        }

    }
}
