/*
 * Licence notification data; no fields of its own, tag LicenseData.
 */
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model
{
    [ProtoContract]
    public class VENotificationLicenseData : VENotificationData
    {
        public override string GetTag()
        {
            return "LicenseData";
        }
    }
}
