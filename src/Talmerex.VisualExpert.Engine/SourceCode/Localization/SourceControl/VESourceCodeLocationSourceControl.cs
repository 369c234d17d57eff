/*
 * Abstract base for code locations whose source comes from a source control system: it holds the
 * connection and the list of entries to fetch. Subclasses supply the connection test. Both values
 * are persisted through protobuf-net (fields 401 and 402) and through ISerializable under the keys
 * "Entries" and "SourceControlConnection". A static helper removes the temporary source code
 * folder.
 */
using System;
using System.Runtime.Serialization;
using System.IO;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Common.Tools;
using ProtoBuf;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl
{
    /// <summary>
    /// The ProtoInclude numbers identify each subclass inside protobuf streams, so changing one
    /// stops previously stored data from reading back as that subclass.
    /// </summary>
    [Serializable]
    [ProtoContract]
    [ProtoInclude(10000, typeof(VESourceCodeLocationTFS))]
    [ProtoInclude(11000, typeof(Git.VESourceCodeLocationGit))]
    [ProtoInclude(12000, typeof(SVN.VESourceCodeLocationSVN))]
    [ProtoInclude(13000, typeof(CodeCommit.VESourceCodeLocationCodeCommit))]
    public abstract class VESourceCodeLocationSourceControl : VESourceCodeLocationBase, ISerializable
    {
        /// <summary>
        /// Source control entries
        /// </summary>
        [ProtoMember(401)]
        public System.Collections.Generic.List<VESourceControlItem> Entries { get; set; }

        /// <summary>
        /// Source control connection
        /// </summary>
        [ProtoMember(402)]
        public VESourceControlConnection SourceControlConnection { get; protected set; }

        /// <summary>
        /// Check source control connection
        /// </summary>
        public abstract bool CheckConnection(out string message);

        #region Constructors

        /// <summary>
        /// The base always receives the fixed kind "SourceControl". Entries and connection are
        /// stored as given, without null checks.
        /// </summary>
        public VESourceCodeLocationSourceControl(string name, VESourceControlConnection sourceControlConnection, System.Collections.Generic.List<VESourceControlItem> entries, VELanguage language
            ) :base("SourceControl", language)
        {
            Name = name;
            Entries = entries;
            SourceControlConnection = sourceControlConnection;
        }

        /// <summary>
        /// Leaves Entries and SourceControlConnection null until something assigns them.
        /// </summary>
        protected VESourceCodeLocationSourceControl() : base() 
        {
        }

        public VESourceCodeLocationSourceControl(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // If reading Entries throws, the connection is never read and stays null. Entries is
            // reset to an empty list, and the error is traced rather than rethrown.
            try
            {
                Entries = (System.Collections.Generic.List<VESourceControlItem>)info.GetValue("Entries", typeof(System.Collections.Generic.List<VESourceControlItem>));
                SourceControlConnection = (VESourceControlConnection)info.GetValue("SourceControlConnection", typeof(VESourceControlConnection));
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
                Entries = new System.Collections.Generic.List<VESourceControlItem>();
            }
        }
        #endregion

        #region ISerializable Members

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Base values are written first. The two keys added below must match the names read by
            // the deserialization constructor.
            GetObjectData(info, context);

            info.AddValue("Entries", Entries);
            info.AddValue("SourceControlConnection", SourceControlConnection);
        }
        #endregion

        /// <summary>
        /// Delete temporary source code
        /// </summary>
        public static void DeleteTempSourceCode()
        {
            try
            {
                // Removes the whole folder recursively. Failures are only traced, so callers never
                // learn whether the delete succeeded.
                string sourceCodeDirectory = VEFileSystemHelper.GetTempSourceCode();
                if (Directory.Exists(sourceCodeDirectory))
                {
                    Directory.Delete(sourceCodeDirectory, true);
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
        }
    }
}
