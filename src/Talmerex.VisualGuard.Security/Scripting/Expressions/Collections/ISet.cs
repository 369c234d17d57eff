using System;
using System.Collections;

namespace Talmerex.VisualGuard.Security.Scripting.Expressions.Collections
{
	/// <summary>
	/// Interface implemented by the collections instance created by a setLiteral.
	/// This is the same type of Set as created by JavaScript.
	/// </summary>
	internal interface ISet: ICollection, ICloneable {

		/// <summary>
		/// Each of these set operations returns a set; whether the receiver is also changed depends
		/// on the implementation.
		/// </summary>
		ISet Union(ISet setOne);

		ISet Intersect(ISet setOne);

		ISet Minus(ISet setOne);

		ISet ExclusiveOr(ISet setOne);

		/// <summary>
		/// Membership is the basis for the remaining set operations.
		/// </summary>
		bool Contains(object element) ;

		bool ContainsAll(ICollection collection) ;

		bool IsEmpty{get;}

		/// <summary>
		/// Returns false when the element is already in the set, so duplicates are not added.
		/// </summary>
		bool Add(object element) ;

		bool AddAll(ICollection collection) ;

		bool Remove(object element);

		bool RemoveAll(ICollection collection) ;

		bool RetainAll(ICollection collection);

		void Clear();
	}
}
