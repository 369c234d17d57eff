/*
 * Describes a stored project and a small protobuf-serializable summary of it. Project mixes stored
 * columns (id, owner, name, connection string, description, sample flag, raw data) with NotMapped
 * display fields. Its internal ...Proto properties forward to those columns, so protobuf fields
 * 6–11 carry them next to fields 1–5 and 12. VEProject copies Id, Name and LastOpen out of a
 * Project through an explicit cast, and its setters are private.
 */
using System.Diagnostics;
using System.ComponentModel.DataAnnotations.Schema;
using ProtoBuf;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.Engine.ADO
{
    [ProtoContract]
    public class VEProject
    {
        public VEProject() { }
        /// <summary>
        /// Reachable only through the explicit cast below; it copies three values and keeps no
        /// reference to the Project.
        /// </summary>
        VEProject(Project project)
        {
            this.Id = project.Id;
            this.Name = project.Name;
            this.LastOpen = project.LastOpen;
        }
        public static explicit operator VEProject(Project project)
        {
            return new VEProject(project);
        }

        /// <summary>
        /// Protobuf field numbers 1–3 identify these values in serialized bytes, so renumbering
        /// them breaks reading bytes written before.
        /// </summary>
        [ProtoMember(1)] public int Id { get; private set; }

        [ProtoMember(2)] public string Name { get; private set; }
        [ProtoMember(3)] public DateTime LastOpen { get; private set; }
    }

    [ProtoContract]
    [DebuggerDisplay("{Name}")]
    public class Project
    {
        [NotMapped]
        [ProtoMember(1)]
        public DateTime LastOpen { get; set; }
        [NotMapped]
        [ProtoMember(2)]
        public string DisplayLastOpen { get; set; }
        public string GetConnectionString()
        {
            // Passes the stored ConnectionString through the decryption helper and returns the
            // helper's result; the property itself keeps its stored value.
            return VEConnectionStringEncryptionHelper.DecryptConnectionString(this.ConnectionString);
        }
        [NotMapped]
        [ProtoMember(3)]
        public int LastAnalysis { get; set; }
        [NotMapped]
        [ProtoMember(4)]
        public string ProjectDisplayName { get; set; }
        [NotMapped]
        [ProtoMember(5)]
        public bool IsEnabled { get; set; }
        /// <summary>
        /// These six internal properties read and write the stored columns directly, so serializing
        /// a Project includes Name, ConnectionString, Id, Description, OwnerId and IsSampleProject
        /// under fields 6–11 without those columns carrying protobuf attributes.
        /// </summary>
        [NotMapped]
        [ProtoMember(6)]
        internal string NameProto { get => Name; set => this.Name = value; }
        [NotMapped]
        [ProtoMember(7)]
        internal string ConnectionStringProto { get => ConnectionString; set => this.ConnectionString = value; }
        [NotMapped]
        [ProtoMember(8)]
        internal int IdProto { get => Id; set => this.Id = value; }
        [NotMapped]
        [ProtoMember(9)]
        internal string DescriptionProto { get => Description; set => this.Description = value; }
        [NotMapped]
        [ProtoMember(10)]
        internal int OwnerIdProto { get => OwnerId; set => this.OwnerId = value; }
        [NotMapped]
        [ProtoMember(11)]
        internal bool IsSampleProjectProto { get => IsSampleProject; set => this.IsSampleProject = value; }
        [NotMapped]
        [ProtoMember(12)]
        public bool IsEncryptionDisable { get; set; }

        /// <summary>
        /// bollean condition to check whether encryption is enabled or disabled
        /// </summary>
        /// <returns></returns>
        public bool GetEncryptionDisableStatus()
        {
            // Works on the raw ConnectionString, not the decrypted one. Integrated security, or
            // any exception while parsing the string or reading the password, gives false.
            // Otherwise a password starting with "0x", "1x" or "2x" gives false and any other
            // gives true; for example "User ID=a;Password=abc" returns true.
            bool result = false;

            try
            {
                SqlConnectionStringBuilder connectionStringBuilder = new SqlConnectionStringBuilder(this.ConnectionString);
                if (!connectionStringBuilder.IntegratedSecurity)
                {
                    string password = connectionStringBuilder.Password;
                    if (password.StartsWith("0x") || password.StartsWith("1x") || password.StartsWith("2x"))
                    {
                        result = false;
                    }
                    else
                    {
                        result = true;
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        
            return result;
        }

        public int Id { get; set; }
        public int OwnerId { get; set; }
        public string Name { get; set; } = null;
        public string ConnectionString { get; set; } = null;
        public string Description { get; set; } = null;
        public bool IsSampleProject { get; set; }
        public byte[] Data { get; set; }
        /// <summary>
        /// Navigation collections start as empty lists and are get-only, so code adds to them
        /// instead of replacing them.
        /// </summary>
        public virtual ICollection<BackgroundEvent> BackgroundEvents { get; } = new List<BackgroundEvent>();
        public virtual User Owner { get; set; } = null;
        public virtual ICollection<UserProject> UserProjects { get; } = new List<UserProject>();
    }
}
