/*
 * Two comparers order any objects by their ToString text using culture-sensitive string.Compare.
 * The descending one swaps the arguments, and a null object throws.
 */
using System;
using System.Collections;

namespace TalreLor
{
	/// <summary>
	/// String IComparer
	/// </summary>
	public class StringComparerDescending : IComparer 
	{
		public int Compare( Object objA, Object objB )
		{
			return string.Compare(objB.ToString(),objA.ToString());
		}
	}

	/// <summary>
	/// String IComparer
	/// </summary>
	public class StringComparerAscending : IComparer 
	{
		public int Compare( Object objA, Object objB )
		{
			return string.Compare(objA.ToString(), objB.ToString());
		}
	}
}
