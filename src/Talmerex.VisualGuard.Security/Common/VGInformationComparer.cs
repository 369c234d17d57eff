using System;
using System.ComponentModel;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.Common {
	/// <summary>
	/// Defines <see cref="VGInformationComparer"/> class.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class VGInformationComparer : IComparer, IComparer<VGIInformation> {
		//
		// Private fields
		//

		private bool ignoreCase;
		private PropertyInfo prop;
		private DelegateCompare compare;
		private delegate int DelegateCompare(VGIInformation x, VGIInformation y);
		private ListSortDirection sortDirection;
		private StringComparison stringComparison;

		//
		// Public methods
		//

		/// <summary>
		/// Initializes a new instance of the <see cref="VGInformationComparer"/> class.
		/// </summary>
		/// <param name="informationType">Information Type.</param>
		/// <param name="propertyName">Property Name to compare.</param>
		/// <param name="ignoreCase">True to ignore the case.</param>
		public VGInformationComparer(Type informationType, string propertyName, bool ignoreCase)
			: this(informationType, propertyName, ignoreCase, ListSortDirection.Ascending) {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VGInformationComparer"/> class.
		/// </summary>
		/// <param name="informationType">Information Type.</param>
		/// <param name="propertyName">Property Name to compare.</param>
		/// <param name="ignoreCase">True to ignore the case.</param>
		/// <param name="sortDirection">Direction of the sort.</param>
		public VGInformationComparer(Type informationType, string propertyName, bool ignoreCase, ListSortDirection sortDirection) {
			this.ignoreCase = ignoreCase;
			this.sortDirection = sortDirection;
			// Only "Name", "TimeStamp" and "RepositoryId" get a fixed comparison; any other name
			// falls through to the reflection path below.
			switch (propertyName) {
			case "Name":
				stringComparison = ignoreCase ? System.StringComparison.CurrentCultureIgnoreCase : System.StringComparison.CurrentCulture;
				// When the type does not implement VGINamedInformation, "Name" leaves the switch
				// and is resolved by reflection like any other property, so it must then be a
				// public string property or the constructor throws.
				if (typeof(VGINamedInformation).IsAssignableFrom(informationType)) {
					if (sortDirection == ListSortDirection.Ascending) compare = CompareByNameAsc;
					else compare = CompareByNameDesc;
					return;
				}
				break;
			case "TimeStamp":
				if (sortDirection == ListSortDirection.Ascending) compare = CompareByTimeStampAsc;
				else compare = CompareByTimeStampDesc;
				return;
			case "RepositoryId":
				// RepositoryId sets an ordinal comparison here, which the RepositoryId methods pass
				// to string.Compare.
				stringComparison = ignoreCase ? System.StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
				if (sortDirection == ListSortDirection.Ascending) compare = CompareByRepositoryIdAsc;
				else compare = CompareByRepositoryIdDesc;
				return;
			}

			this.stringComparison = ignoreCase ? System.StringComparison.CurrentCultureIgnoreCase : System.StringComparison.CurrentCulture;
			// Reflection is used only for names not handled above, and the property is looked up
			// once here rather than on every comparison.
			prop = informationType.GetProperty(propertyName);
			if (prop == null) throw new ArgumentException(propertyName + " does not exists for " + informationType.ToString(), "propertyName");
			// Only string properties are accepted, because the reflection comparers cast the value
			// to string.
			if (prop.PropertyType != typeof(string)) throw new ArgumentException(propertyName + " is not a string ", "propertyName");

			if (sortDirection == ListSortDirection.Ascending) compare = CompareByReflectionAsc;
			else compare = CompareByReflectionDesc;
		}

		/// <summary>
		/// Compare 2 <see cref="VGINamedInformation"/>.
		/// </summary>
		/// <param name="x"><see cref="VGINamedInformation"/> object.</param>
		/// <param name="y"><see cref="VGINamedInformation"/> object.</param>
		/// <returns>An integer indicating (0,1,-1) the order of the 2 informations.</returns>
		public int Compare(object x, object y) {
			// Same reference or both null gives 0. A single null sorts first when ascending and
			// last when descending, so nulls stay before non-null items in ascending order.
			if (x == y) return 0;
			else if (x == null) return sortDirection == ListSortDirection.Ascending ? -1 : 1;
			else if (y == null) return sortDirection == ListSortDirection.Ascending ? 1 : -1;

			// Throws InvalidCastException when either argument is not a VGIInformation.
			return compare.Invoke((VGIInformation)x, (VGIInformation)y);
		}

		private int CompareByNameAsc(VGIInformation x, VGIInformation y) {
			return string.Compare(((VGINamedInformation)x).Name, ((VGINamedInformation)y).Name, stringComparison);
		}

		/// <summary>
		/// Descending order swaps the arguments instead of negating the result, so a comparer
		/// returning int.MinValue cannot overflow on negation.
		/// </summary>
		private int CompareByNameDesc(VGIInformation x, VGIInformation y) {
			return string.Compare(((VGINamedInformation)y).Name, ((VGINamedInformation)x).Name, stringComparison);
		}
		private int CompareByReflectionAsc(VGIInformation x, VGIInformation y) {
			return string.Compare((string)prop.GetValue(x, null), (string)prop.GetValue(y, null), stringComparison);
		}

		private int CompareByReflectionDesc(VGIInformation x, VGIInformation y) {
			return string.Compare((string)prop.GetValue(y, null), (string)prop.GetValue(x, null), stringComparison);
		}
		private int CompareByTimeStampAsc(VGIInformation x, VGIInformation y) {
			return DateTime.Compare(x.TimeStamp, y.TimeStamp);
		}

		private int CompareByTimeStampDesc(VGIInformation x, VGIInformation y) {
			return DateTime.Compare(y.TimeStamp, x.TimeStamp);
		}

		private int CompareByRepositoryIdAsc(VGIInformation x, VGIInformation y) {
			// Uses the ordinal stringComparison set for this field.
			return string.Compare(x.RepositoryId, y.RepositoryId, stringComparison);
		}

		private int CompareByRepositoryIdDesc(VGIInformation x, VGIInformation y) {
			return string.Compare(y.RepositoryId, x.RepositoryId, stringComparison);
		}

		public int Compare(VGIInformation x, VGIInformation y) {
			// The null ordering matches the non-generic Compare, so both interfaces sort a list
			// the same way.
			if (object.ReferenceEquals(x, y)) return 0;
			else if (x == null) return sortDirection == ListSortDirection.Ascending ? -1 : 1;
			else if (y == null) return sortDirection == ListSortDirection.Ascending ? 1 : -1;

			return compare.Invoke(x, y);
		}
	}
}
