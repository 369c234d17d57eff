/*
 * Keeps one named component's set of granted operation letters, drawn from C, R, U, D and X, and
 * exposes a Can flag for each letter. The add and remove overloads accept a string or a char
 * array. They check every character and keep at most one entry per letter in a private list.
 * Serialization writes the name and the list as a string array. On reading, the array is parked in
 * a field, and the list is rebuilt only when OnDeserialization runs, so the flags read false until
 * that callback fires.
 */
namespace Talmerex.VisualGuard.Security.PowerBuilder.DBComponentMapping
{
    using Talmerex.VisualGuard.Security.Common;
    using System;
    using System.Diagnostics;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Collections.Generic;

    /// <summary>
    ///   Represents an object that holds one PBL object and it's CRUD permission
    /// </summary>
    [Serializable]
    [DebuggerDisplay("{ComponentName}")]
    public class VGPBPSDBItemToPBCRUD : ISerializable, IDeserializationCallback
    {

        private string _componentName;
        /// <summary>
        /// Holds the array between the deserialization constructor and OnDeserialization, and
        /// afterwards the last array written by GetObjectData.
        /// </summary>
        private string[] _crudItemSerialized;
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        [NonSerialized]
        private List<string> _crudItem = new List<string>();

        /// <summary>
        /// Characters are checked against these uppercase chars exactly, so a lowercase 'c' is
        /// rejected even though entry lookups and the Can flags ignore case.
        /// </summary>
        private readonly char[] _allowedCRUDItems = new[] { 'C', 'R', 'U', 'D', 'X' };

        /// <summary>
        /// VGPBPSDBItemToPBCRUD Constructor
        /// </summary>
        /// <param name="componentName">Pass the PB object or program name</param>
        public VGPBPSDBItemToPBCRUD(string componentName)
        {
            this._componentName = componentName;
        }

        #region Properties

        public string ComponentName
        {
            get { return this._componentName; }
        }

        internal IReadOnlyCollection<string> CRUDItem
        {
            // Wraps the live list, so callers see later adds and removes but cannot change the
            // list themselves.
            get { return this._crudItem.AsReadOnly(); }
        }

        public bool CanCreate
        {
            get { return _crudItem.Any(s => s.Equals("C", StringComparison.OrdinalIgnoreCase)); }
        }

        public bool CanRead
        {
            get { return _crudItem.Any(s => s.Equals("R", StringComparison.OrdinalIgnoreCase)); }
        }

        public bool CanUpdate
        {
            get { return _crudItem.Any(s => s.Equals("U", StringComparison.OrdinalIgnoreCase)); }
        }

        public bool CanDelete
        {
            get { return _crudItem.Any(s => s.Equals("D", StringComparison.OrdinalIgnoreCase)); }
        }

        public bool CanExecute
        {
            get { return _crudItem.Any(s => s.Equals("X", StringComparison.OrdinalIgnoreCase)); }
        }

        #endregion

        #region Public Methods

        /// <param name="crudItems">Any combination of C, R, U, D, X is allowed</param>
        public void AddCRUDItem(string crudItems)
        {
            // The string is checked with CheckForEmptyString, then each character goes through the
            // char overload, so "CRX" adds three entries.
            VGArgumentValidation.CheckForEmptyString(crudItems, "crudItems");
            var charCrudItemArray = crudItems.ToCharArray();
            this.AddCRUDItem(charCrudItemArray);
        }

        public void AddCRUDItem(char[] crudItems)
        {
            VGArgumentValidation.CheckForNullReference(crudItems, "crudItems");
            // Characters are checked one at a time, so with "CZ" the C is added before Z throws;
            // the call is not all-or-nothing.
            foreach (var charItem in crudItems)
            {
                if (!_allowedCRUDItems.Contains(charItem))
                {
                    throw new VGInvalidOperationException("Invalid CRUDX item. It must contain from C,R,U,D,X");
                }

                // An existing entry for the letter is removed before the letter is added again, so
                // duplicates never build up but the letter moves to the end: with [C, R], adding
                // "C" gives [R, C].
                var existingEntry = _crudItem.Where(x => x.ToUpperInvariant() == charItem.ToString().ToUpperInvariant()).FirstOrDefault();
                if (existingEntry != null)
                {
                    _crudItem.Remove(existingEntry);
                }

                _crudItem.Add(charItem.ToString());
            }
        }

        public void RemoveCRUDItem(string crudItems)
        {
            VGArgumentValidation.CheckForEmptyString(crudItems, "crudItems");
            var charCrudItemArray = crudItems.ToCharArray();
            this.RemoveCRUDItem(charCrudItemArray);
        }

        public void RemoveCRUDItem(char[] crudItems)
        {
            VGArgumentValidation.CheckForNullReference(crudItems, "crudItems");
            foreach (var charItem in crudItems)
            {
                if (!_allowedCRUDItems.Contains(charItem))
                {
                    throw new VGInvalidOperationException("Invalid CRUDX item. It must contain from C,R,U,D,X");
                }

                // Letters not in the list are ignored; an invalid character still throws and
                // leaves earlier removals in place.
                var existingEntry = _crudItem.Where(x => x.ToUpperInvariant() == charItem.ToString().ToUpperInvariant()).FirstOrDefault();
                if (existingEntry != null)
                {
                    _crudItem.Remove(existingEntry);
                }
            }
        }


        #endregion

        /// <summary>
        /// Deserialization Constructor
        /// </summary>
        /// <param name="info">Serialization Info</param>
        /// <param name="context">Serialiation Streaming Context</param>
        protected VGPBPSDBItemToPBCRUD(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);
            if (_serializationValues.ContainsKey("ComponentName"))
            {
                _componentName = _serializationValues.GetValue<string>("ComponentName");
            }

            if (_serializationValues.ContainsKey("CRUDItem"))
            {
                this._crudItemSerialized = _serializationValues.GetValue<string[]>("CRUDItem");
            }
            else
            {
                // Data without a CRUDItem entry yields an empty array, so OnDeserialization builds
                // an empty list.
                _crudItemSerialized = new string[0];
            }
        }

        [System.Security.SecurityCritical]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _serializationValues.SetValue("ComponentName", this._componentName);
            // The list is copied to an array because the list field itself is marked
            // NonSerialized.
            _crudItemSerialized = _crudItem.ToArray();
            _serializationValues.SetValue("CRUDItem", _crudItemSerialized);
            _serializationValues.LoadSerializationInfo(info);
        }

        public void OnDeserialization(object sender)
        {
            // Runs after the constructor; until then _crudItem is the empty list from its
            // initializer, so every Can flag is false.
            this._crudItem = new List<string>(this._crudItemSerialized);
        }
    }
}
