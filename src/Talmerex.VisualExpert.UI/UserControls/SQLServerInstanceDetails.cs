using System;

namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    /// The SQL server instance details Class
    /// </summary>
    public class SQLServerInstanceDetails
    {
        /// <summary>
        /// Gets or sets the name of the server.
        /// </summary>
        /// <value>
        /// The name of the server.
        /// </value>
        public string ServerName { get; set; }

        /// <summary>
        /// Gets or sets the name of the instance.
        /// </summary>
        /// <value>
        /// The name of the instance.
        /// </value>
        public string InstanceName { get; set; }

        /// <summary>
        /// Gets or sets the is clustered.
        /// </summary>
        /// <value>
        /// The is clustered.
        /// </value>
        public string IsClustered { get; set; }

        /// <summary>
        /// Gets or sets the version.
        /// </summary>
        /// <value>
        /// The version.
        /// </value>
        public string Version { get; set; }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // When both parts are present the result is "server\instance", for example "DBHOST"
            // and "SQLEXPRESS" give "DBHOST\SQLEXPRESS". If the instance name is null or empty
            // only the server name is returned, and that may itself be null.
            if (!string.IsNullOrEmpty(ServerName) && !string.IsNullOrEmpty(InstanceName))

                return ServerName + "\\" + InstanceName;
            else
                return ServerName;

        }
    }
}
