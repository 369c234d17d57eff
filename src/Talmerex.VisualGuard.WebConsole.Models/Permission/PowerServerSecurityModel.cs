using System;

namespace Talmerex.VisualGuard.WebConsole.Models.Permission
{
    /// <summary>
    /// Power Server Security Model class
    /// </summary>
    public sealed class PowerServerSecurityModel
    {
        /// <summary>
        /// Gets or sets the component type.
        /// </summary>
        /// <value>
        /// This property gets or sets the component type.
        /// </value>
        public string ComponentType { get; set; } = string.Empty;

        /// <summary>
        /// Initializes a new instance of the <see cref="PowerServerSecurityModel"/> class.
        /// </summary>
        public PowerServerSecurityModel() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="PowerServerSecurityModel"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        public PowerServerSecurityModel(String name)
        {
            // Sets only Name. Each Can* flag is a nullable Boolean with three states (true, false
            // and null), and both constructors leave them all null. ComponentType starts as an
            // empty string rather than null.
            this.Name = name;
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// This property gets or sets the name.
        /// </value>
        public String Name { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance can create.
        /// </summary>
        /// <value>
        /// This property gets or sets a value indicating whether this instance can create.
        /// </value>
        public Boolean? CanCreate { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance can read.
        /// </summary>
        /// <value>
        /// This property gets or sets a value indicating whether this instance can read.
        /// </value>
        public Boolean? CanRead { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance can update.
        /// </summary>
        /// <value>
        /// This property gets or sets a value indicating whether this instance can update.
        /// </value>
        public Boolean? CanUpdate { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance can delete.
        /// </summary>
        /// <value>
        /// This property gets or sets a value indicating whether this instance can delete.
        /// </value>
        public Boolean? CanDelete { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance can execute.
        /// </summary>
        /// <value>
        /// This property gets or sets a value indicating whether this instance can execute.
        /// </value>
        public Boolean? CanExecute { get; set; }
    }
}
