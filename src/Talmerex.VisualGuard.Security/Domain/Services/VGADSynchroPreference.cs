/*
 * Stores how user data is kept in step with a domain: one action setting each for account
 * creation, deletion, lock/unlock and password change, plus a default sync direction and
 * per-user-property directions that override it. Any of these can hold Default, which Synchronize
 * resolves by copying from another instance, so one preference can take over what it leaves unset.
 * GetSynchroType answers per property and falls back to the default direction when no override
 * exists. Serialization goes through VGSerializationVersionning under string keys, with the
 * property dictionary flattened into an array of a private nested type.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualGuard.Security.Domain.Services
{
    #region Using Directives

    using System.Data;

    using Talmerex.VisualGuard.Security.Common;

    using System.Runtime.Serialization;
    using System.Security.Permissions;
    using System.Security;

    #endregion Using Directives

    /// <summary>
    /// This class allow to manage synchronization preference between Visual Guard and a domain.
    /// </summary>
    [Serializable()]
    internal class VGADSynchroPreference : ISerializable
    {
        #region Private Members
        /// <summary>
        /// New instances start every action at Default, meaning unset; Synchronize replaces only
        /// Default values, so these wait to be taken from the instance passed to it until assigned.
        /// </summary>
        private VGDomainActionCreation _actionWhileCreation = VGDomainActionCreation.Default;
        private VGDomainActionDeletion _actionWhileDeletion = VGDomainActionDeletion.Default;
        private VGDomainActionLockUnlock _actionWhileLockUnlock = VGDomainActionLockUnlock.Default;
        private VGDomainActionChangePassword _actionWhileChangePassword = VGDomainActionChangePassword.Default;

        ///<value>By default the AD to VG</value>
        private VGDomainSynchro _defaultSynchronization = VGDomainSynchro.ADToVG;

        /// <summary>
        /// Dictionary for managing user property (AD to VP or AD for example)
        /// </summary>
        private Dictionary<VGDomainUserProperties, VGDomainSynchro> _synchroPref = new Dictionary<VGDomainUserProperties, VGDomainSynchro>();
        /// <summary>
        /// Rebuilt from the SerializationInfo in the deserialization constructor and filled by
        /// GetObjectData, so it is excluded from default serialization.
        /// </summary>
        [NonSerialized]
        VGSerializationVersionning _serializationValues = new Talmerex.VisualGuard.Security.Common.VGSerializationVersionning();

        #endregion Private Members

        #region Constructors

        /// <summary>
        /// All values come from the field initializers: four Default actions, ADToVG as the
        /// direction, and an empty property map.
        /// </summary>
        public VGADSynchroPreference()
            : base()
        {
        }

        #endregion Constructors

        #region Public Methods        
        /// <summary>
        /// Synchronize preference with another one
        /// </summary>
        /// <param name="prefModule">Preferences to synchronize</param>
        internal void Synchronize(VGADSynchroPreference prefModule)
        {
            // Each action is taken from prefModule only while this one is still Default; an
            // explicit value here, NO included, is kept. If prefModule's value is itself Default,
            // this one stays Default.
            if (this.ActionWhileChangePassword == VGDomainActionChangePassword.Default)
            {
                this.ActionWhileChangePassword = prefModule.ActionWhileChangePassword;
            }

            if (this.ActionWhileCreation == VGDomainActionCreation.Default)
            {
                this.ActionWhileCreation = prefModule.ActionWhileCreation;
            }

            if (this.ActionWhileDeletion == VGDomainActionDeletion.Default)
            {
                this.ActionWhileDeletion = prefModule.ActionWhileDeletion;
            }

            if (this.ActionWhileLockUnlock == VGDomainActionLockUnlock.Default)
            {
                this.ActionWhileLockUnlock = prefModule.ActionWhileLockUnlock;
            }

            // The loop writes back into _synchroPref, so it walks a snapshot copy of the pairs
            // rather than the dictionary being changed.
            List<KeyValuePair<VGDomainUserProperties, VGDomainSynchro>> keyList = new List<KeyValuePair<VGDomainUserProperties, VGDomainSynchro>>(_synchroPref);
            foreach (KeyValuePair<VGDomainUserProperties, VGDomainSynchro> pair in keyList)
            {
                // Only entries stored explicitly as Default are resolved. Properties with no entry
                // here are not added and keep falling back to this instance's own
                // AttributeSynchro, which Synchronize leaves unchanged. For example, if this holds
                // P = Default and prefModule has no entry for P but an AttributeSynchro of ADToVG,
                // P becomes ADToVG. If prefModule maps P, that value is copied instead, even when
                // it is Default.
                if (pair.Value != VGDomainSynchro.Default)
                    continue;

                //Sync
                if (!prefModule._synchroPref.ContainsKey(pair.Key))
                    this._synchroPref[pair.Key] = prefModule.AttributeSynchro;
                else
                    this._synchroPref[pair.Key] = prefModule._synchroPref[pair.Key];

            }
        }

        /// <summary>
        /// Return the type of synchronization for a property.
        /// </summary>
        /// <param name="property">Property</param>
        /// <returns>Synchronization type</returns>
        internal VGDomainSynchro GetSynchroType(VGDomainUserProperties property)
        {
            // Unmapped properties get the default direction, so a property can be read before any
            // SetSynchroType call; a stored Default is returned as is.
            if (!_synchroPref.ContainsKey(property))
            {
                return _defaultSynchronization;
            }

            return _synchroPref[property];
        }

        /// <summary>
        /// Set the type of synchronization for a property.
        /// </summary>
        /// <param name="property">User property</param>
        /// <param name="synchroPref">Synchronization type</param>
        internal void SetSynchroType(VGDomainUserProperties property, VGDomainSynchro synchroPref)
        {
            // Adds the key on first use and overwrites it afterwards, so each property keeps a
            // single entry and the last call wins.
            if (!_synchroPref.ContainsKey(property))
            {
                _synchroPref.Add(property, synchroPref);
            }
            else
            {
                _synchroPref[property] = synchroPref;
            }
        }
        #endregion Public Methods

        #region Public Properties

        /// <summary>
        /// Gets value or sets a value for the default synchronization of the user properties
        /// </summary>
        /// <value>Informations</value>
        internal VGDomainSynchro AttributeSynchro
        {
            // AttributeSynchro reads and writes the same default direction that GetSynchroType
            // falls back to.
            get
            {
                return _defaultSynchronization;
            }

            set
            {
                _defaultSynchronization = value;
            }
        }

        /// <summary>
        /// Gets value or sets a value for managing creation of Active Directory
        /// </summary>
        /// <value>Informations</value>
        internal VGDomainActionCreation ActionWhileCreation
        {
            get
            {
                return _actionWhileCreation;
            }

            set
            {
                _actionWhileCreation = value;
            }
        }

        /// <summary>
        /// Gets value or sets a value for managing deletion of Active Directory
        /// </summary>
        /// <value>Informations</value>
        internal VGDomainActionDeletion ActionWhileDeletion
        {
            get
            {
                return _actionWhileDeletion;
            }

            set
            {
                _actionWhileDeletion = value;
            }
        }

        /// <summary>
        /// Gets value or sets a value for managing lock and unlock of Active Directory
        /// </summary>
        /// <value>Informations</value>
        internal VGDomainActionLockUnlock ActionWhileLockUnlock
        {
            get
            {
                return _actionWhileLockUnlock;
            }

            set
            {
                _actionWhileLockUnlock = value;
            }
        }

        /// <summary>
        /// Gets value or sets a value for managing password change of Active Directory
        /// </summary>
        /// <value>Informations</value>
        internal VGDomainActionChangePassword ActionWhileChangePassword
        {
            get
            {
                return _actionWhileChangePassword;
            }

            set
            {
                _actionWhileChangePassword = value;
            }

        }

        #endregion Public Properties

        #region Serialization

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the VGADSynchroPreference class.
        /// </summary>
        private VGADSynchroPreference(SerializationInfo info, StreamingContext context)
        {
            // Runs instead of the public constructor when the object is deserialized; the helper
            // is built from info, and each value is read only if its key is present.
            _serializationValues = new Talmerex.VisualGuard.Security.Common.VGSerializationVersionning(info);

            // A missing action key yields NO rather than Default, so an instance read from such
            // data keeps NO through Synchronize instead of taking the other instance's value.
            if (_serializationValues.ContainsKey("actionWhileDeletion"))
                _actionWhileDeletion = _serializationValues.GetValue<VGDomainActionDeletion>("actionWhileDeletion");
            else
                _actionWhileDeletion = VGDomainActionDeletion.NO;

            if (_serializationValues.ContainsKey("actionWhileCreation"))
                _actionWhileCreation = _serializationValues.GetValue<VGDomainActionCreation>("actionWhileCreation");
            else
                _actionWhileCreation = VGDomainActionCreation.NO;

            if (_serializationValues.ContainsKey("actionWhileLockUnlock"))
                _actionWhileLockUnlock = _serializationValues.GetValue<VGDomainActionLockUnlock>("actionWhileLockUnlock");
            else
                _actionWhileLockUnlock = VGDomainActionLockUnlock.NO;

            if (_serializationValues.ContainsKey("actionWhileChangePassword"))
                _actionWhileChangePassword = _serializationValues.GetValue<VGDomainActionChangePassword>("actionWhileChangePassword");
            else
                _actionWhileChangePassword = VGDomainActionChangePassword.NO;

            // A missing direction key falls back to ADToVG, the same value a new instance starts
            // with.
            if (_serializationValues.ContainsKey("attributeSynchro"))
                _defaultSynchronization = _serializationValues.GetValue<VGDomainSynchro>("attributeSynchro");
            else
                _defaultSynchronization = VGDomainSynchro.ADToVG;


            // Overrides are replayed through SetSynchroType, so a property repeated in the array
            // keeps its last value. Without this key the map stays empty and every property uses
            // the default direction.
            if (_serializationValues.ContainsKey("dictionarySyncInfo_1"))
            {

                VGDomainUserPropertiesInfo[] informationsProperty =
                   _serializationValues.GetValue<VGDomainUserPropertiesInfo[]>("dictionarySyncInfo_1");

                foreach (VGDomainUserPropertiesInfo informationProperty in informationsProperty)
                {
                    this.SetSynchroType(informationProperty.Property, informationProperty.SynchroType);
                }
            }
        }

        /// <summary>
        /// Implements a method that is called after deserialization of an object.
        /// </summary>
        /// <param name="context">StreamingContext.</param>
        [OnDeserialized()]
        private void OnDeserialized(StreamingContext context)
        {

        }
        #endregion Constructor

        #region Methods

        /// <summary>
        /// Populates a SerializationInfo with the data needed to serialize the target object.
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        [SecurityCritical]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // These key strings must match the ones the deserialization constructor looks for; on
            // a mismatch, that value falls back to its default when read.
            _serializationValues.SetValue("actionWhileCreation", _actionWhileCreation);
            _serializationValues.SetValue("actionWhileDeletion", _actionWhileDeletion);
            _serializationValues.SetValue("actionWhileLockUnlock", _actionWhileLockUnlock);
            _serializationValues.SetValue("actionWhileChangePassword", _actionWhileChangePassword);

           // The dictionary becomes an array of the nested info type, one item per entry in the
           // dictionary's enumeration order, stored under a single key.
           List<VGDomainUserPropertiesInfo> syncPref = new List<VGDomainUserPropertiesInfo>();

            foreach (var attToSync in _synchroPref)
            {
                syncPref.Add(new VGDomainUserPropertiesInfo()
                {
                   Property = attToSync.Key,
                   SynchroType = attToSync.Value
                }
                );
            }

            _serializationValues.SetValue("dictionarySyncInfo_1", syncPref.ToArray());
            _serializationValues.SetValue("attributeSynchro", _defaultSynchronization);

            // Runs after every SetValue, so all six values collected above are handed to info.
            _serializationValues.LoadSerializationInfo(info);
        }

        /// <summary>
        /// Holds one dictionary entry for serialization; with [Serializable] and no ISerializable,
        /// the formatter writes its two int backing fields, so both enums travel as plain integers.
        /// </summary>
        [Serializable()]
        private class VGDomainUserPropertiesInfo
        {
            public VGDomainUserProperties Property
            {
                get
                {
                    // Casting back accepts any stored integer, including one that matches no enum
                    // member. For example, a member with underlying value 3 is kept as 3 and read
                    // back as the same member.
                    return (VGDomainUserProperties)PropertyValue;
                }
                set
                {
                    PropertyValue = (int)value;
                }
            }

            private int PropertyValue { get; set; }
            public VGDomainSynchro SynchroType
            {
                get
                {
                    return (VGDomainSynchro)SynchroTypeValue;
                }

                set
                {
                    SynchroTypeValue = (int)value;
                }
            }

            private int SynchroTypeValue { get; set; }
        }

        #endregion Methods

        #endregion Serialization

    }
}
