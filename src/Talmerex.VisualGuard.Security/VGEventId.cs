namespace Talmerex.VisualGuard.Security
{
    using System;

    #region VGEventId Class
    /// <summary>
    /// An event number with a description. Identity, ordering and equality depend only on the
    /// number; the description affects only the label.
    /// </summary>
    [Serializable]
    public sealed class VGEventId : System.IComparable<VGEventId>
    {
        internal VGEventId(int eventId, string description, bool predefined)
        {
            _eventId = eventId;
            _description = description;
            _predefined = predefined;
            // The label is cached, so every change to the description has to go through
            // CalculateLabel.
            CalculateLabel();
        }

        private void CalculateLabel()
        {
            // The number is padded to five digits with invariant formatting, so 42 with
            // description "Login" gives "00042 Login".
            _label = string.Format("{0} {1}", _eventId.ToString("00000", System.Globalization.CultureInfo.InvariantCulture.NumberFormat), _description);
        }

        /// <summary>
        /// Compares the current object to the specified one.
        /// </summary>
        /// <param name="other">The VGEventId to compare with the current object</param>
        public int CompareTo(VGEventId other)
        {
            // A null argument returns -1, so null is ordered after every instance.
            if( other == null) return -1;

            return _eventId.CompareTo(other._eventId);
        }

        private int _eventId;
        private string _description;
        private string _label;
        private bool _predefined = false;

        /// <summary>
        /// Indicates whether the event is predefined or user defined.
        /// </summary>
        public bool IsPredefined
        {
            get { return _predefined; }
        }

        /// <summary>
        /// Gets the event Id number.
        /// </summary>
        public int EventId
        {
            get { return _eventId; }
        }

        /// <summary>
        /// Gets or sets the description string.
        /// </summary>
        public string Description
        {
            get { return _description; }
            set
            {
                _description = value;
                // Refresh the cached label so ToString matches the new description.
                CalculateLabel();
            }
        }

        /// <summary>
        /// Indicates whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        public override bool Equals(object obj)
        {
            VGEventId eventObj = obj as VGEventId;

            if( eventObj == null) return false;

            // Two instances with the same number and different descriptions are equal.
            return this._eventId == eventObj._eventId; 
        }

        /// <summary>
        /// Returns a hash code that depends only on the event Id number.
        /// </summary>
        public override int GetHashCode()
        {
            return _eventId.GetHashCode();
        }

        /// <summary>
        /// Converts the current object into its string representation.
        /// </summary>
        /// <returns>A string containing the event Id number followed by the event description.</returns>
        public override string ToString()
        {
            return _label;
        }
    }
    #endregion
}
