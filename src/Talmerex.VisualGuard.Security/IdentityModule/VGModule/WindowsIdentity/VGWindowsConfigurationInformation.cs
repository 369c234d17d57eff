/*
 * Holds the Windows identity module's settings: whether passwords may be kept, whether users are
 * auto-provisioned, what to do in Active Directory when a user is created, deleted, locked or
 * unlocked, or has a password change, and which way profile attributes are synchronized. The
 * component-model attributes on each property set how a property grid groups, labels and describes
 * it. They do not set values; those come from the field initializers and the constructor. The
 * object round-trips through ISerializable: GetObjectData writes every setting under a fixed key
 * as a bool or an int, and the serialization constructor reads them back, treating all keys after
 * the first two as optional.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.ComponentModel;
using Talmerex.VisualGuard.Security.Domain.Services;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Module;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.WindowsIdentity
{
    /// <summary>
    /// Because the class implements ISerializable, a formatter uses the custom constructor and
    /// GetObjectData below rather than copying fields one by one, so a new setting must be added to
    /// both.
    /// </summary>
    [Serializable]
    public class VGWindowsConfigurationInformation : VGIModuleConfigurationObject , ISerializable
    {
        #region Properties

        /// <summary>
        /// DefaultValue(false) only tells designers what the reset value is. The property starts
        /// false because the constructor assigns it. It is saved under the key
        /// AllowPasswordStorage, which the deserializer requires.
        /// </summary>
        [Category("Module Options"), ReadOnly(false)]
        [Description("Gets or sets if a module supports to get password in clear text.")]
        [DefaultValue(false)]
        [DisplayName("Allow get Password ")]
        public bool AllowPasswordStorage { get; set; }

        /// <summary>
        /// Backed by _isAutoProvisioningEnabled and written under the key
        /// isAutoProvisioningEnabled, which begins with a lowercase letter. The key spelling must
        /// match exactly in GetObjectData and in the serialization constructor.
        /// </summary>
        [Category("Module Options"), ReadOnly(false)]
        [Description("Enables or disables automatic user provisioning to repository for this module.")]
        [DefaultValue(false)]
        [DisplayName("Is AutoProvisioning Enabled ")]
        public bool IsAutoProvisioningEnabled { get { return _isAutoProvisioningEnabled; } set { _isAutoProvisioningEnabled = value; } }

        /// <summary>
        /// Stored as the enum's integer value, so renumbering VGDomainActionCreation members would
        /// change the meaning of settings that were already saved.
        /// </summary>
        [Category("Create option"), ReadOnly(false)]
        [Description(@"Module behavior when we create a new user. (Default = Create)
No     - VisualGuard will not perform any action in Active Directory
Create - VisualGuard will try to create user in Active Directory")]
        [DefaultValue(VGDomainActionCreation.NO)]
        [DisplayName("Create operation type to perform in active directory")]
        public VGDomainActionCreation ActionWhileCreation { get { return _actionWhileCreation; } set { _actionWhileCreation = value; } }

        /// <summary>
        /// Serialized under the key DeletionInActiveDirectory, not under the property name. That
        /// key is read without a presence check, so every stream must contain it.
        /// </summary>
        [Category("Delete option"), ReadOnly(false)]
        [Description(@"Module behavior when we delete the user. (Default = No)
No     -   VisualGuard will not perform any action in Active Directory
TryDelete- VisualGuard will try to delete the user in Active Directory, if failed, no exception will be thrown.
Delete -   VisualGuard will try to delete the user in Active Directory, if failed it will throw the exception.
TryDisable-VisualGuard will try to disable the user in Active Directory, if failed, no exception will be thrown. 
")]
        [DefaultValue(VGDomainActionDeletion.NO)]
        [DisplayName("Delete operation type to perform in active directory")]
        public VGDomainActionDeletion ActionWhileDeletion { get { return _actionWhileDeletion; } set { _actionWhileDeletion = value; } }

        [Category("Lock / Unlock option"), ReadOnly(false)]
        [Description(@"Module behavior when we lock or unlock the user. (Default = No)
No     - VisualGuard will not perform any action in Active Directory
Lock   - VisualGuard will try to lock/unlock user in Active Directory")]
        [DefaultValue(VGDomainActionLockUnlock.NO)]
        [DisplayName("Lock/Unlock operation type to perform in active directory")]
        public VGDomainActionLockUnlock ActionWhileLockUnlock { get { return _actionWhileLockUnlock; } set { _actionWhileLockUnlock = value; } }

        /// <summary>
        /// Stored as an int under ActionWhileChangePassword. A stream without that key keeps the
        /// field's initial Default value.
        /// </summary>
        [Category("Change password option"), ReadOnly(false)]
        [Description(@"Module behavior when we change password of the user. (Default = No)
No               - VisualGuard will not perform any action in Active Directory
ChangePassword   - VisualGuard will try to change password of the user in Active Directory")]
        [DefaultValue(VGDomainActionChangePassword.NO)]
        [DisplayName("Change Password operation type to perform in active directory")]
        public VGDomainActionChangePassword ActionWhileChangePassword { get { return _actionWhileChangePassword; } set { _actionWhileChangePassword = value; } }

        /// <summary>
        /// This is the only enum setting whose field starts at a named member (ADToVG) rather than
        /// Default, so streams without the AttributeSynchro key load as ADToVG.
        /// </summary>
        [Category("Synchronization between Visual-Guard and Active directory"), ReadOnly(false)]
        [Description(@"Module behavior when we load or save user.
None     - No synchronization
ADToVG   - Synchronization of profile values - Active Directory to VisualGuard
VGToAD   - Synchronization of profile values - VisualGuard to Active Directory
Both     - Synchronization of profile values in both direction.
")]
        [DefaultValue(VGDomainSynchro.ADToVG)]
        [DisplayName("Type of the synchronization between Visual-Guard and Active directory")]
        public VGDomainSynchro AttributeSynchro { get { return _attributeSynchro; } set { _attributeSynchro = value; } }

        #endregion

        #region Private members

        /// <summary>
        /// Field initializers also run before the body of the serialization constructor, so any
        /// optional key that is missing from a stream leaves the value set here.
        /// </summary>
        private VGDomainActionCreation _actionWhileCreation = VGDomainActionCreation.Default;
        private VGDomainActionDeletion _actionWhileDeletion = VGDomainActionDeletion.Default;
        private VGDomainActionLockUnlock _actionWhileLockUnlock = VGDomainActionLockUnlock.Default;
        private VGDomainActionChangePassword _actionWhileChangePassword = VGDomainActionChangePassword.Default;
        private VGDomainSynchro _attributeSynchro = VGDomainSynchro.ADToVG;
        private bool _isAutoProvisioningEnabled = false;

        #endregion

        #region Constructor

        /// <summary>
        /// For objects built in code, replaces the deletion field's initial Default with NO. The
        /// other settings keep their initializer values.
        /// </summary>
        public VGWindowsConfigurationInformation()
        {
            this.AllowPasswordStorage = false;
            this._actionWhileDeletion = VGDomainActionDeletion.NO;
        }

        #endregion

        #region Internal constructor

        #region Serialization constructor

        /// <summary>
        /// Reads the two required keys straight from SerializationInfo, which throws if either is
        /// missing. Every later key is looked up through VGSerializationVersionning and applied
        /// only when present, so streams that lack those keys still load with the initializer
        /// values.
        /// </summary>
        internal VGWindowsConfigurationInformation(SerializationInfo info, StreamingContext context)
        {
            VGSerializationVersionning converter = new VGSerializationVersionning(info);
            this.AllowPasswordStorage = info.GetBoolean("AllowPasswordStorage");
            this._actionWhileDeletion = (VGDomainActionDeletion) info.GetInt32("DeletionInActiveDirectory");

            if (converter.ContainsKey("ActionWhileCreation"))
                this._actionWhileCreation = (VGDomainActionCreation)converter.GetValue<Int32>("ActionWhileCreation");

            if (converter.ContainsKey("ActionWhileLockUnlock"))
                this._actionWhileLockUnlock = (VGDomainActionLockUnlock)converter.GetValue<Int32>("ActionWhileLockUnlock");

            if (converter.ContainsKey("ActionWhileChangePassword"))
                this._actionWhileChangePassword = (VGDomainActionChangePassword)converter.GetValue<Int32>("ActionWhileChangePassword");

            if (converter.ContainsKey("AttributeSynchro"))
                this._attributeSynchro = (VGDomainSynchro) converter.GetValue<Int32>("AttributeSynchro");

            if (converter.ContainsKey("isAutoProvisioningEnabled"))
                this._isAutoProvisioningEnabled = converter.GetValue<bool>("isAutoProvisioningEnabled");
        }

        #endregion

        #region ISerializable Members

        /// <summary>
        /// LinkDemand requires the immediate caller to hold SerializationFormatter permission.
        /// </summary>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Writes all seven settings on every call. Enums are written as int so that the
            // reader's GetInt32 and GetValue<Int32> calls match the stored type.
            info.AddValue("AllowPasswordStorage", this.AllowPasswordStorage);
            info.AddValue("DeletionInActiveDirectory", (int)this._actionWhileDeletion);
            info.AddValue("ActionWhileCreation", (int)this._actionWhileCreation);
            info.AddValue("ActionWhileLockUnlock", (int)this._actionWhileLockUnlock);
            info.AddValue("ActionWhileChangePassword", (int)this._actionWhileChangePassword);
            info.AddValue("AttributeSynchro", (int)this._attributeSynchro);
            info.AddValue("isAutoProvisioningEnabled", this._isAutoProvisioningEnabled);
        }
        #endregion ISerializable Members

        #endregion
    }
}
