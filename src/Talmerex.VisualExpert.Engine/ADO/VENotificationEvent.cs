/*
 * Stores a notification event: type, severity, icon and status as integer columns with enum views,
 * optional project, analysis and triggering-user ids, a string UniqueId and a protobuf payload.
 * The notifications produced from it are gathered in VENotifications.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;

namespace Talmerex.VisualExpert.Engine.ADO
{
    public class VENotificationEvent
    {
        /// <summary>
        /// Casts are unchecked, so an integer with no matching member passes through as an unnamed
        /// enum value.
        /// </summary>
        [NotMapped] public VENotificationEventType EventType => (VENotificationEventType)this.EventTypeEnum;
        [NotMapped] public VENotificationSeverity Severity => (VENotificationSeverity)this.SeverityEnum;
        [NotMapped] public VENotificationIcon Icon => (VENotificationIcon)this.IconEnum;
        [NotMapped] public VENotificationEventStatus Status => (VENotificationEventStatus)this.StatusEnum;
        private VENotificationEventData _dataObj;
        [NotMapped]
        public VENotificationEventData DataObj
        {
            get
            {
                // Null Data returns null; a decode failure is swallowed and replaced by an empty
                // VENotificationEventCommonData, which is then cached.
                if (this._dataObj == null && this.Data != null)
                {
                    try
                    {
                        this._dataObj = VECommonSerializeHelper.ProtobufDeserialize<VENotificationEventData>(this.Data);
                    }
                    catch
                    {
                        this._dataObj = new VENotificationEventCommonData();
                    }
                }

                return this._dataObj;
            }
            set
            {
                // Cache and bytes are updated together; null clears both.
                this._dataObj = value;
                if (value != null)
                {
                    this.Data = VECommonSerializeHelper.ProtobufSerialize<VENotificationEventData>(value);
                }
                else
                {
                    this.Data = null;
                }
            }
        }
        public int Id { get; set; }
        public int EventTypeEnum { get; set; }
        public int SeverityEnum { get; set; }
        public int IconEnum { get; set; }
        public byte[] Data { get; set; }
        public int StatusEnum { get; set; }
        public int? ProjectId { get; set; }
        public int? AnalysisId { get; set; }
        /// <summary>
        /// Nullable id of the user who triggered the event; TriggerByNavigation is the matching
        /// user entity.
        /// </summary>
        public int? TriggerBy { get; set; }
        public string UniqueId { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime? UpdatedDate { get; set; }
        public virtual User TriggerByNavigation { get; set; }
        public virtual ICollection<VENotification> VENotifications { get; set; } = new List<VENotification>();
    }
}
