/*
 * Stores one notification sent to a user over a channel and linked to the event that produced it.
 * Integer columns back enum views for language, channel and status, and DataObj decodes the Data
 * bytes on demand and caches the result.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;

namespace Talmerex.VisualExpert.Engine.ADO
{
    public class VENotification
    {
        [NotMapped] public UserLanguage Language => (UserLanguage)this.LanguageEnum;
        [NotMapped] public VENotificationChannel Channel => (VENotificationChannel)this.ChannelEnum;
        [NotMapped] public VENotificationStatus Status => (VENotificationStatus)this.StatusEnum;
        private VENotificationData _dataObj;
        [NotMapped]
        public VENotificationData DataObj
        {
            get
            {
                // Null Data gives null, while bytes that fail to decode give an empty
                // VENotificationCommonData that is cached like a successful decode; so null comes
                // back only when nothing is cached and Data is null.
                if (this._dataObj == null && this.Data != null)
                {
                   try
                   {
                       this._dataObj = VECommonSerializeHelper.ProtobufDeserialize<VENotificationData>(this.Data);         
                   }
                   catch
                   {
                       this._dataObj = new VENotificationCommonData();
                   }
                } 
                return this._dataObj;
            }
            set
            {
                // Caches the object and encodes it into Data, keeping both in step; null clears
                // both.
                this._dataObj = value;
                if (value != null)
                {
                    this.Data = VECommonSerializeHelper.ProtobufSerialize<VENotificationData>(value); 
                }
                else
                {
                    this.Data = null;
                }
            }
        } 
        /// <summary>
        /// Not stored; these two exist only on the in-memory object.
        /// </summary>
        [NotMapped] public VENotificationActionResult ActionResult { get; set; }
        [NotMapped] public VENotificationTemplateData TemplateData { get; set; }
        public int Id { get; set; }
        public int VENotificationEventId { get; set; }
        public int UserId { get; set; } 
        public int ChannelEnum { get; set; }
        public int LanguageEnum { get; set; }
        public string Title { get; set; }
        public string Message { get; set; }
        public int StatusEnum { get; set; }
        public byte[] Data { get; set; }
        public DateTime? NextActionDate { get; set; }
        public DateTime? SuccessDate { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime? UpdatedDate { get; set; }
        public virtual User User { get; set; }
        public virtual VENotificationEvent VENotificationEvent { get; set; }
    }
}
