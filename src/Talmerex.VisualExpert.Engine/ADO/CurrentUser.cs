/*
 * Describes one signed-in session, linking a License and a User to a machine, a session Guid and
 * an application type, with creation and update dates and a binary payload. The ProtoInclude
 * attributes register License and User as protobuf subtypes of this class under tags 100 and 200.
 */
using System;
using Talmerex.VisualExpert.Common.Model;
using ProtoBuf;

namespace Talmerex.VisualExpert.Engine.ADO
{
    [ProtoContract]
    [ProtoInclude(100, typeof(License))]
    [ProtoInclude(200, typeof(User))]
    public class CurrentUser
    {
        /// <summary>
        /// Has no ProtoMember, so it is not serialized; it is an unchecked cast of
        /// ApplicationTypeEnum, which is the value that travels.
        /// </summary>
        public VEApplicationType ApplicationType 
        {
            get { return (VEApplicationType)ApplicationTypeEnum; }
        }

        [ProtoMember(1)]
        public int Id { get; set; }
        [ProtoMember(2)]
        public DateTime UpdatedDate { get; set; }
        [ProtoMember(3)]
        public byte[] Data { get; set; } = null;
        [ProtoMember(4)]
        public int UserId { get; set; }
        [ProtoMember(5)]
        public int LicenseId { get; set; }
        [ProtoMember(6)]
        public string Machine { get; set; } = null;
        [ProtoMember(7)]
        public Guid SessionId { get; set; }
        [ProtoMember(8)]
        public int ApplicationTypeEnum { get; set; }
        [ProtoMember(9)]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// The null! initializer only silences nullable warnings; the property holds null until
        /// something assigns it.
        /// </summary>
        [ProtoMember(10)]
        public virtual License License { get; set; } = null!;

        [ProtoMember(11)]
        public virtual User User { get; set; } = null!;


    }
}
