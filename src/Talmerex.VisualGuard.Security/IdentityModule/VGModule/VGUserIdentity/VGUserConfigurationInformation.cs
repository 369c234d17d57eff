using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;
using Talmerex.VisualGuard.Security.Module;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.VGUserIdentity
{
    /// <summary>
    /// Configuration options of the VGUser module.
    /// </summary>
    [Serializable()]
    public class VGUserConfigurationInformation : VGIModuleConfigurationObject
    {
        /// <summary>
        /// Gets or sets the allow get password for clear.
        /// </summary>
        /// <value>The allow get password for clear.</value>
        [Category("Module Options")]
        [ReadOnly(false)]
        [Description("Set if a module supports to get Clear Password.")]
        [DefaultValue(false)]
        [DisplayName("Allow Get Password")]
        public bool AllowGetPassword { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGUserConfigurationInformation"/> class.
        /// </summary>
        /// <param name="allowGetPassword">if set to <c>true</c> [allow get password for clear].</param>
        public VGUserConfigurationInformation(bool allowGetPassword)
        {
            // The flag is the only state this object carries, so it is also the only value written
            // to and read back from serialization.
            this.AllowGetPassword = allowGetPassword;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGUserConfigurationInformation"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        internal VGUserConfigurationInformation(SerializationInfo info, StreamingContext context)
        {
            // The key must match the one written in GetObjectData; reading throws if the key is
            // absent from the stream.
            this.AllowGetPassword = info.GetBoolean("AllowGetPassword");
        }

        /// <summary>
        /// Gets the object data.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        [SecurityPermissionAttribute(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Written under the same key the serialization constructor reads back.
            info.AddValue("AllowGetPassword", this.AllowGetPassword);
        }
    }
}
