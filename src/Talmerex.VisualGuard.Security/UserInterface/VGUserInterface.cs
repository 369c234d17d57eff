/*
 * Holds one interface's display settings (login text, menu placement, three fixed-layout flags and
 * a theme) and serializes them by hand. Each value is staged under a string key in a
 * VGSerializationVersionning helper. GetObjectData writes the keys, and the private constructor
 * reads the same keys back, so key strings and value types must match on both sides.
 */
using System;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.UserInterface
{
    [Serializable()]
    public class VGUserInterface : ICloneable , ISerializable
    {
        [NonSerialized]
        VGSerializationVersionning _serializationValues = new VGSerializationVersionning();


        internal VGUserInterface()
        {
        }

        private VGUserInterface(SerializationInfo info, StreamingContext context)
        {
            // Replaces the field's default helper with one built from the incoming
            // SerializationInfo, so the reads below come from the stored data.
            _serializationValues = new VGSerializationVersionning(info);
            LoginText = _serializationValues.GetValue<string>("LoginText");
            MenuOnTop = _serializationValues.GetValue<bool>("MenuOnTop");
            FixedHeader = _serializationValues.GetValue<bool>("FixedHeader");
            FixedNavigation = _serializationValues.GetValue<bool>("FixedNavigation");
            FixedRibbon = _serializationValues.GetValue<bool>("FixedRibbon");
            // The theme is read as a short, matching the cast in GetObjectData; changing either
            // side alone breaks round-tripping.
            VGUserIntefaceTheme = (VGUserIntefaceTheme)_serializationValues.GetValue<short>("UserInterfaceTheme");
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _serializationValues.SetValue("LoginText", LoginText);
            _serializationValues.SetValue("MenuOnTop", MenuOnTop);
            _serializationValues.SetValue("FixedHeader", FixedHeader);
            _serializationValues.SetValue("FixedNavigation", FixedNavigation);
            _serializationValues.SetValue("FixedRibbon", FixedRibbon);
            _serializationValues.SetValue("UserInterfaceTheme", (short)VGUserIntefaceTheme);
            // Runs after every SetValue above, so all staged keys are present when the helper
            // fills info.
            _serializationValues.LoadSerializationInfo(info);
        }

        #region [ICloneable Members]

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>A new object that is a copy of this instance.</returns>
        public object Clone()
        {
            // This is a shallow copy: the clone shares the same _serializationValues helper
            // instance, while the other members are strings, bools or an enum.
            return this.MemberwiseClone();
        }
        #endregion |

        public string LoginText
        {
            get;
            set;
        }

        public bool MenuOnTop
        {
            get;
            set;
        }

        /// <summary>
        /// New instances start with all three fixed flags set to true; deserialization overwrites
        /// them with the stored values.
        /// </summary>
        public bool FixedHeader
        {
            get;
            set;
        } = true;

        public bool FixedNavigation
        {
            get;
            set;
        } = true;

        public bool FixedRibbon
        {
            get;
            set;
        } = true;

        public VGUserIntefaceTheme VGUserIntefaceTheme
        {
            get;
            set;
        } = VGUserIntefaceTheme.SmartDefault;
    }
}
