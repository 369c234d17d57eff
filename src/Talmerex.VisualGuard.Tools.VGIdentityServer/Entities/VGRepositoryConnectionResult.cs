using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.Configuration;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Entities
{
    /// <summary>
    /// Class used to store the Repository connection result
    /// </summary>
    public class VGRepositoryConnectionResult
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="VGRepositoryConnectionResult"/> class.
        /// </summary>
        public VGRepositoryConnectionResult()
        {
            // Starting at UnknownError keeps IsSuccess false until a status is explicitly
            // assigned.
            ConnectionStorageStatus = VGConnectionStorageStatus.UnknownError;
        }
        #endregion
        #region Public Properties

        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        /// <value>
        /// The status.
        /// </value>
        private VGConnectionStorageStatus _status;
        /// <summary>
        /// Setting the status always recomputes IsSuccess, which is true only for Success. Because
        /// IsSuccess also has a public setter, assigning it directly afterwards can make the two
        /// disagree until the status is set again.
        /// </summary>
        public VGConnectionStorageStatus ConnectionStorageStatus
        {
            get => _status;
            set
            {
                // The field is assigned before the comparison, so IsSuccess always reflects the
                // value just stored.
                _status = value;
                if (_status == VGConnectionStorageStatus.Success)
                    IsSuccess = true;
                else
                    IsSuccess = false;
            }
        }

        /// <summary>
        /// Gets the status string.
        /// </summary>
        /// <value>
        /// The status string.
        /// </value>
        public string ConnectionStorageStatusString => ConnectionStorageStatus.ToString();

        /// <summary>
        /// Gets or sets a value indicating whether this instance is migration required.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is migration required; otherwise, <c>false</c>.
        /// </value>
        public bool IsMigrationRequired { get; set; }

        /// <summary>
        /// Gets or sets the repository data.
        /// </summary>
        /// <value>
        /// The repository data.
        /// </value>
        public VGRepositoryData RepositoryData { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [license is not allowed standard].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [license is not allowed standard]; otherwise, <c>false</c>.
        /// </value>
        public bool License_IsNotAllowedIdentityServer { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the license is expired.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [license is expired]; otherwise, <c>false</c>.
        /// </value>
        public bool License_IsExpired { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="VGRepositoryConnectionResult"/> is success.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [is success]; otherwise, <c>false</c>.
        /// </value>
        public bool IsSuccess { get; set; }

        /// <summary>
        /// Result of VG Config file generation.
        /// </summary>
        public bool GenerateConfigResult { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [not have root folder permission].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [not have root folder permission]; otherwise, <c>false</c>.
        /// </value>
        public bool NotHaveRootFolderPermission { get; set; }

        /// <summary>
        /// Gets or sets the error message for root folder permission.
        /// </summary>
        /// <value>
        /// The error message for root folder permission.
        /// </value>
        public string ErrorMessageForRootFolderPermission { get; set; }

        #endregion
    }
}
