/*
 * Represents one installed licence whose feature rights live in the Keydata bytes. Every feature
 * getter first calls LoadData, which deserializes Keydata into a VEKeyData once and caches it, so
 * the bytes are decoded at most one time per instance. If that deserialization throws, the cache
 * holds a default VEKeyData and Status becomes Failed. AllowOnCurrentPC ties a fixed licence to
 * one machine by comparing the stored LocalId with CurrentLocalId, which engine code sets
 * internally.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Talmerex.VisualExpert.Common.Tools;
using ProtoBuf;

namespace Talmerex.VisualExpert.Engine.ADO
{
    [ProtoContract]
    [ProtoInclude(100, typeof(CurrentUser))]
    public class License
    {
        /// <summary>
        /// Status starts as Undefined; its setter is internal, and in this class only LoadData
        /// changes it, to Failed.
        /// </summary>
        public License()
        {
            Status = LicenseStatus.Undefined;
        }

        /// <summary>
        /// Filled by LoadData and null until the first feature getter runs.
        /// </summary>
        private VEKeyData _keyData = null;

        [ProtoMember(1)]
        public int Id { get; set; }
        [ProtoMember(2)]
        public byte[] Keydata { get; set; } = null;
        [ProtoMember(3)]
        public DateTime InstallationDate { get; set; }
        [ProtoMember(4, IsRequired = true)]
        public bool IsFix { get; set; }
        [ProtoMember(5)]
        public DateTime EndDate { get; set; }
        [ProtoMember(6)]
        public string LocalId { get; set; } = null;
        [ProtoMember(7)]
        public string Description { get; set; } = null;
        [ProtoMember(8)]
        public string Key { get; set; } = null;

        [ProtoMember(9)]
        public virtual ICollection<CurrentUser> CurrentUsers { get; } = new List<CurrentUser>();

        /// <summary>
        /// Not stored; it must be set by engine code before AllowOnCurrentPC gives a meaningful
        /// answer for a fixed licence.
        /// </summary>
        [NotMapped]
        internal string CurrentLocalId { get; set; }

        [NotMapped]
        public bool AllowOnCurrentPC
        {
            get
            {
                // A licence that is not fixed is allowed on any machine.
                if (!IsFix)
                    return true;

                // Ordinal string equality, e.g. LocalId "A" with CurrentLocalId "A" gives true,
                // "A" with null gives false, and null with null gives true.
                return (CurrentLocalId == LocalId); 
            }
        }

        [NotMapped]
        public LicenseStatus Status { get; internal set; }

        [NotMapped]
        public bool AllowAnalyzePBCode
        {
            // Each feature getter follows this pattern: load once, then read the cached key data.
            get { LoadData(); return _keyData.AllowAnalyzePBCode; }
        }

        [NotMapped]
        public bool AllowAnalyzePLSQLCode
        {
            get { LoadData(); return _keyData.AllowAnalyzePLSQLCode; }
        }

        [NotMapped]
        public bool AllowAnalyzeTSQLCode
        {
            get { LoadData(); return _keyData.AllowAnalyzeTSQLCode; }
        }

        [NotMapped]
        public bool AllowAnalyzeDotnetCode
        {
            get { LoadData(); return _keyData.AllowAnalyzeDotnetCode; }
        }

        [NotMapped]
        public bool AllowGenerateDocumentation
        {
            get { LoadData(); return _keyData.AllowGenerateDocumentation; }
        }

        [NotMapped]
        public bool AllowPerformance
        {
            get { LoadData(); return _keyData.AllowPerformance; }
        }

        [NotMapped]
        public bool AllowCodeInspection
        {
            get { LoadData(); return _keyData.AllowCodeInspection; }
        }

        [NotMapped]
        public bool AllowCompareCode
        {
            get { LoadData(); return _keyData.AllowCompareCode; }
        }

        [NotMapped]
        public bool AllowUnlimitedMacroResult
        {
            get { LoadData(); return _keyData.AllowUnlimitedMacroResult; }
        }

        [NotMapped]
        public bool AllowUnlimitedSourceCode
        {
            get { LoadData(); return _keyData.AllowUnlimitedSourceCode; }
        }

        [NotMapped]
        public bool AllowVirtualMachine
        {
            get { LoadData(); return _keyData.AllowVirtualMachine; }
        }

        [NotMapped]
        public bool AllowCodeAnalysisHistory
        {
            get { LoadData(); return _keyData.AllowCodeAnalysisHistory; }
        }

        [NotMapped]
        public bool AllowWindowsServer
        {
            get { LoadData(); return _keyData.AllowWindowsServer; }
        }

        [NotMapped]
        public bool AllowScheduler
        {
            get { LoadData(); return _keyData.AllowScheduler; }
        }

        [NotMapped]
        public bool AllowCICD
        {
            get { LoadData(); return _keyData.AllowCICD; }
        }

        [NotMapped]
        public bool AllowSourceControl
        {
            get { LoadData(); return _keyData.AllowSourceControl; }
        }

        [NotMapped]
        public bool AllowCollaborative
        {
            get { LoadData(); return _keyData.AllowCollaborative; }
        }

        [NotMapped]
        public bool AllowWebConsole
        {
            get { LoadData(); return _keyData.AllowWebConsole; }
        }

        [NotMapped]
        public long AllowLineOfCode
        {
            get { LoadData(); return _keyData.AllowLineOfCode; }
        }

        [NotMapped]
        public string RequestID
        {
            get { LoadData(); return _keyData.RequestID; }
        }

        [NotMapped]
        public int NumberOfDevelopers
        {
            get { LoadData(); return _keyData.NumberOfDevelopers; }
        }

        [NotMapped]
        public Version Version
        {
            get {
                LoadData();
                // VEKeyData.Version is null when its version text is missing or does not parse,
                // and here that becomes new Version(), i.e. 0.0.
                if (_keyData.Version == null)
                {
                    return new Version(); 
                }
                return _keyData.Version; 
            }
        }

        /// <summary>
        /// Once-only guard for LoadData; being private, it is not part of the serialized or mapped
        /// shape.
        /// </summary>
        [NotMapped]
        private bool IsDataLoaded { get; set; }

        /// <summary>
        /// Runs only on the first call; the finally block sets the guard even when deserialization
        /// fails, so a bad Keydata is not decoded again and Status stays Failed.
        /// </summary>
        private void LoadData()
        {
            if (IsDataLoaded)
                return;
            try
            {
                try
                {
                    _keyData = VECommonSerializeHelper.TryDeserialize<VEKeyData>(Keydata);
                }
                catch
                {
                    // Fallback key data: all flags false, zero developers and lines of code,
                    // RequestID and SerialNumber "Undefined", version 1.0.
                    _keyData = new VEKeyData();
                    this.Status = LicenseStatus.Failed;
                }
            }
            finally
            {
                IsDataLoaded = true;
            }
        }

        /// <summary>
        /// Not stored or serialized; it only carries values set by other code at run time.
        /// </summary>
        [NotMapped]
        public List<CurrentUser> TempUsers { get; set; }

        [NotMapped]
        public string ToolTipData { get; set; }
    }
}
