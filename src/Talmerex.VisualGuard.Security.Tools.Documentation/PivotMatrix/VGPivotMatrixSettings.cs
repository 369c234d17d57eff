/*
 * Holds the options for a pivot matrix: which applications to include, plus switches that choose
 * which entity kinds become rows, which sheets are produced, and whether counts appear in cells.
 * The parameterless constructor chains to the list constructor with null and then turns on
 * permissions, roles and the global sheet; every other switch keeps the bool default of false.
 */
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.Security.Tools.Documentation.PivotMatrix
{
	public sealed class VGPivotMatrixSettings
	{
		private List<VGApplication> _lstApplications = new List<VGApplication>();
        private bool _showEntitiesCountPerMatrixItem;

        /// <summary>
        /// Passing null keeps the empty list from the field initializer, because the other
        /// constructor only replaces it when given a non-null list.
        /// </summary>
        public VGPivotMatrixSettings()
            : this(null)
        {
            ShowPermissions = true;
            ShowRoles = true;
            ShowGlobalSheet = true;
            ShowOnlyWhenRelationExists = false;
            ShowApplicationSpecificSheet = false;
            ShowUsersAsRows = false;
            ShowGroupsAsRows = false;
            ShowPSAsRows = false;
            ShowRolesAsRows = false;
        }

        public VGPivotMatrixSettings(List<VGApplication> lstApplications)
        {
            // A null argument is ignored, so Applications starts as an empty list rather than
            // null.
            if (lstApplications != null)
            {
                _lstApplications = lstApplications;
            }
        }

        public List<VGApplication> Applications
        {
            get
            {
                return _lstApplications;
            }
            set
            {
                // The setter takes any value, including null, with no check.
                _lstApplications = value;
            }
        }

        public bool ShowUsersAsRows { get; set; }

        public bool ShowGroupsAsRows { get; set; }

        public bool ShowRolesAsRows { get; set; }

        public bool ShowPSAsRows { get; set; }

        public bool ShowPermissions { get; set; }

        public bool ShowRoles { get; set; }

        public bool ShowGroups { get;set; }

        public bool ShowOnlyWhenRelationExists { get; set; }

        public bool ShowGlobalSheet { get; set; }

        public bool ShowApplicationSpecificSheet { get; set; }

		public bool ShowEntityCountPerMatrixItem
		{
			get { return _showEntitiesCountPerMatrixItem; }
			set { _showEntitiesCountPerMatrixItem = value; }
		}

        public bool ShowUsersGroupsDependencySheet { get; set; }

        public bool ShowUsersGroupsDependencyInEachApplicationSheet { get; set; }

    }
}
