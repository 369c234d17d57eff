namespace DiffMatchPatch {
    /// <summary>
    ///     Representation of a diff that consists of the operation (insert, delete or equal)
    ///     and the affected text.
    /// </summary>
    public class Diff {
        /// <summary>
        ///     One of: INSERT, DELETE or EQUAL.
        /// </summary>
        public Operation operation;
        /// <summary>
        ///     The text associated with this diff operation.
        /// </summary>
        public string text;

        /// <summary>
        ///     Constructor.  Initializes the diff with the provided values.
        /// </summary>
        /// <param name="operation">One of INSERT, DELETE or EQUAL</param>
        /// <param name="text">The text being applied</param>
        public Diff(Operation operation, string text) {
            this.operation = operation;
            this.text = text;
        }

        /// <summary>
        ///     Display a human-readable version of this Diff.
        /// </summary>
        /// <returns>text version</returns>
        public override string ToString() {
            // Newlines are shown as ¶ so each diff prints on one line. A null text throws here.
            string prettyText = text.Replace('\n', '¶');
            return "Diff(" + operation.ToString() + ",\"" + prettyText + "\")";
        }

        /// <summary>
        /// Is this Diff equivalent to another Diff?
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj) {
            // If parameter is null return false.
            if (obj == null) {
                return false;
            }

            // If parameter cannot be cast to Diff return false.
            Diff p = obj as Diff;
            // Casting to object makes this a plain reference null check, independent of any ==
            // operator on Diff.
            if ((object)p == null) {
                return false;
            }

            // Return true if the fields match.
            return p.operation == operation && p.text == text;
        }

        /// <summary>
        /// Is this Diff equivalent to another Diff?
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(Diff obj) {
            // If parameter is null return false.
            if (obj == null) {
                return false;
            }

            // Return true if the fields match.
            return obj.operation == operation && obj.text == text;
        }

        /// <summary>
        /// Hash code for non-mutable data.
        /// </summary>
        /// <returns>Hash code.</returns>
        public override int GetHashCode() {
            // Consistent with Equals, because both use only text and operation. The fields are
            // public and mutable, so changing them after a Diff is put in a hash-based collection
            // makes it unfindable. A null text throws.
            return text.GetHashCode() ^ operation.GetHashCode();
        }
    }                      
}
