using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Logging
{
    /// <summary>
    /// Provides methods to access the list of log entry
    /// </summary>
    [DebuggerDisplay("Count={Count}")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class VGLogEntryCollection : ICollection
    {
        /// <summary>
        /// This is the backing list. A sorted copy built by GetSortedList owns its own list, so
        /// sorting never reorders this one.
        /// </summary>
        private List<VGLogEntry> _Values;
        /// <summary>
        /// The read-only flag is checked only by Add. Clear and Remove still change the list after
        /// SetReadOnly.
        /// </summary>
        private bool _ReadOnly;

        /// <summary>
        /// Initializes a new instance of the VGLogEntryCollection class
        /// </summary>
        public VGLogEntryCollection() 
        {
            _Values = new List<VGLogEntry>();
        }

        /// <summary>
        /// Internal constructor method only used by GetSortedList method
        /// </summary>
        /// <param name="values">LogEntries collection</param>
        private VGLogEntryCollection(List<VGLogEntry> values)
        {
            // The list is taken as-is and not copied. Only GetSortedList calls this, and it passes
            // a list it has just created.
            _Values = values;
        }

        /// <summary>
        /// Add a log entry in this collection
        /// </summary>
        /// <param name="entry">The log entry object to add</param>
        public void Add(VGLogEntry entry)
        {
            // Null entries are rejected here. Entries can still be compared as null by the
            // comparer if they come from elsewhere.
            if(entry == null)
                throw new ArgumentNullException("entry");

            // Adding fails once SetReadOnly has been called.
            if( _ReadOnly )
                throw new NotSupportedException();

            _Values.Add(entry);
        }

        /// <summary>
        /// Removes all elements
        /// </summary>
        public void Clear()
        {
            _Values.Clear();
        }

        /// <summary>
        /// Copies the entire collection to a compatible 
        /// one-dimensional Array, starting at the specified index
        /// </summary>
        public void CopyTo(VGLogEntry[] array, int index)
        {
            _Values.CopyTo(array, index);
        }

        #region IEnumerable Members 

        /// <summary>
        /// Provide enumerator for foreach statements
        /// </summary>
        /// <returns>An IEnumerator that can be used to iterate a VGLogEntryCollection object</returns>
        public IEnumerator GetEnumerator()
        {
            return _Values.GetEnumerator();
        }
        #endregion

        /// <summary>
        /// Removes the first occurrence of a specified LogEntry 
        /// from this collection
        /// </summary>
        /// <param name="entry">The LogEntry object to remove</param>
        /// <returns>true if item was successfully 
        /// removed from the collection; otherwise, false. 
        /// This method also returns false if
        /// item is not found in the collection
        /// </returns>
        public bool Remove(VGLogEntry entry)
        {
            return _Values.Remove(entry);
        }

        /// <summary>
        /// Prevents additions and removals to the collection
        /// </summary>
        public void SetReadOnly()
        {
            // The flag can only move from false to true. No member shown sets it back.
            if (!(_ReadOnly))
            {
                _ReadOnly = true;
            }
        }
        #region ICollection Members

        void ICollection.CopyTo(Array array, int index)
        {
            ((ICollection)_Values).CopyTo(array, index);
        }
        #endregion
        #region ICollection Members

        /// <summary>
        /// Gets the number of elements contained in the collection
        /// </summary>
        public int Count
        {
            get { return _Values.Count; }
        }

        /// <summary>
        /// This method always returns false.
        /// </summary>
        public bool IsSynchronized
        {
            get { return false; }
        }

        /// <summary>
        /// Gets an object that can be used to synchronize
        /// access to the collection.
        /// </summary>
        public object SyncRoot
        {
            get
            {
                // The collection itself is the lock object. Callers that lock on it do not stop
                // direct changes made through other members.
                return this;
            }
        }
        #endregion
        /// <summary>
        /// Returns a sorted list of LogEntry based on the comparer parameter
        /// </summary>
        public VGLogEntryCollection GetSortedList(IComparer<VGLogEntry> comparer)
        {
            // A null comparer throws before any copy is made.
            VGArgumentValidation.CheckForNullReference(comparer, "comparer");
            // Copying first leaves this collection's order unchanged. The returned collection is
            // not read-only.
            List<VGLogEntry> LogEntries = new List<VGLogEntry>(_Values);
            LogEntries.Sort(comparer);
            return new VGLogEntryCollection(LogEntries);
        }

        /// <summary>
        /// Returns the element at the specified index
        /// </summary>
        /// <example>The following code gets the value of the first item in the list and print it in a message box :
        /// <code>MessageBox.Show(logs[0].Message);</code>
        /// </example>
        public VGLogEntry this[int index]
        {
            // An index outside 0..Count-1 throws ArgumentOutOfRangeException from the list.
            get { return _Values[index]; }
        }
    }
}
