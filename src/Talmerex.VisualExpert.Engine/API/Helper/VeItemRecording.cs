/*
 * Holders for items being prepared for storage. VeItemRecording pairs an IVEItem with the
 * VeItemReadyToRecord it sits under. VeItemReadyToRecord carries an item with its hierarchy id,
 * icon, application id and full name. VeAttributRecording ties a list of attributes to one
 * hierarchy id.
 */
using Microsoft.SqlServer.Types;
using Talmerex.VisualExpert.Common.Model;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Engine.API.Helper
{
    internal class VeItemRecording
    {
        public IVEItem Recording;
        public VeItemReadyToRecord Parent;
        public string From;

        public VeItemRecording(IVEItem recording, VeItemReadyToRecord parent)
        {
            Recording = recording;
            Parent = parent;
        }
    }

    internal class VeItemReadyToRecord : IDisposable
    {
        public IVEItem Recording;
        public SqlHierarchyId VeItemId { get; set; }
        public VEDisplayIconType DisplayIcon { get; set; }
        public int ApplicationId { get; set; }
        public string FullName { get; set; }

        public VeItemReadyToRecord(IVEItem recording)
        {
            FullName = string.Empty;
            // ApplicationId starts at -1, the same value Dispose resets it to.
            ApplicationId = -1;
            Recording = recording;
        }
        

        /// <summary>
        /// Dispose frees no resources; it only drops the item reference and resets fields. FullName
        /// ends up null, not the empty string the constructor sets.
        /// </summary>
        public void Dispose()
        {
            Recording = null;
            VeItemId = SqlHierarchyId.Null;
            ApplicationId = -1;
            FullName = null;
        }
    }

    internal class VeAttributRecording : IDisposable
    {
        public SqlHierarchyId VeItemId;
        public List<IVEAttributes> Attributs;

        public VeAttributRecording(SqlHierarchyId veItemId, List<IVEAttributes> attributs)
        {
            VeItemId = veItemId;
            Attributs = attributs;
        }
        /// <summary>
        /// The list is cleared before the reference is dropped, so any other holder of the same
        /// list instance also sees it emptied.
        /// </summary>
        public void Dispose()
        {
            VeItemId = SqlHierarchyId.Null;
            Attributs.Clear();
            Attributs = null;
        }
    }
}
